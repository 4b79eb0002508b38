using UnityEngine;

public class Garage : MonoBehaviour
{
	// The current car's number
	public int carNumber;

	public void BuyCarDragEnd(int number)
	{
		carNumber = number;
	}
}
