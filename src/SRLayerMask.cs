/*
 * Bit-mask constants for Unity layers, each a power of two equal to 1 shifted left by a layer
 * index, so masks combine with bitwise OR; the class only holds these constants.
 */
using UnityEngine;

public sealed class SRLayerMask
{
	private const string _tsInternal = "1.2.1-Unity4";

	/// <summary>
	/// int.MaxValue sets bits 0 to 30, so layer 31 is left out of this mask.
	/// </summary>
	public const int  All = int.MaxValue;
	
	public const int  None = 0;
	
	public const int  Default = 1;
	
	public const int  TransparentFX = 2;
	
	public const int  Ignore_Raycast = 4;
	
	public const int  Water = 16;
	
	public const int  UI = 32;
	
	public const int  Vehicle = 256;

	public const int  Wheel = 512;

	/// <summary>
	/// Ground is 1 &lt;&lt; 10; Ground | Terrain gives 1024 + 4194304 = 4195328.
	/// </summary>
	public const int  Ground = 1024;

	public const int DontWithDefault = 2048;

	public const int GlobalProjectorLayer = 4096;

	public const int  DontWithVehicle = 8192;
	
	public const int  Trigger = 16384;
	
	public const int  Build = 32768;

    public const int Goods = 65536;

    public const int  SmallItem = 131072;

    public const int Tree = 262144;

    public const int CarCreatTrigger = 524288;

    public const int  TallBuilding = 1048576;

    public const int  CarTriggerPoint = 2097152;

    public const int Terrain = 4194304;

    public const int Oil = 8388608;

    public const int NpcCar = 16777216;

    /// <summary>
    /// 车库
    /// </summary>
    public const int Garage = 33554432;

    /// <summary>
    /// 检查点
    /// </summary>
    public const int CheckPoint = 67108864;

    /// <summary>
    /// The private constructor keeps the class from being instantiated.
    /// </summary>
    private SRLayerMask() 
	{
	}
}
