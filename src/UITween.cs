/*
 * Keeps objects by name from Awake so ShowTween can activate one; a reused name replaces the
 * earlier one.
 */
using System.Collections.Generic;
using UnityEngine;

public class UITween : MonoBehaviour
{
	static Dictionary<string, GameObject> _tweens = new();

	void Awake()
	{
		_tweens[gameObject.name] = gameObject;
	}

	public static void ShowTween(string tweenName)
	{
		_tweens[tweenName].SetActive(true);
	}
}
