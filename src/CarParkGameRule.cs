using UnityEngine;

public class CarParkGameRule : MonoBehaviour
{
	// The level's time left, set in the scene
	public float time;

	void Update()
	{
		time -= Time.deltaTime;
	}
}
