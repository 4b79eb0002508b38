// Plain stand-in for the Unity engine: only what the project calls; the start plays the frames.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class Object { public string name; }

	public class Sprite : Object { }

	public class ContextMenuAttribute : System.Attribute
	{
		public ContextMenuAttribute(string itemName) { }
	}

	public static class Time { public static float deltaTime; }

	public static class Resources
	{
		public static T Load<T>(string path) where T : Object, new()
		{
			// Only checks for a .png under Resources beside the program; Unity loads assets packed
			// into the build.
			return File.Exists(Path.Combine(System.AppContext.BaseDirectory, "Resources", path + ".png")) ? new T { name = path } : null;
		}
	}

	public class GameObject : Object
	{
		public bool activeSelf = true;

		public GameObject(string name) { this.name = name; }

		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this };
			MonoBehaviour.behaviours.Add(component);
			component.Call("Awake");
			return component;
		}
	}

	public class MonoBehaviour : Object
	{
		internal static List<MonoBehaviour> behaviours = new();
		public GameObject gameObject;
		bool started;
		List<IEnumerator> coroutines = new();

		internal void Call(string method)
		{
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				coroutines.Add(routine);
		}

		public void StopAllCoroutines() { coroutines.Clear(); }

		// The player's frame
		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			foreach (MonoBehaviour behaviour in behaviours.ToArray())
			{
				if (!behaviour.started)
				{
					behaviour.started = true;
					behaviour.Call("Start");
				}
				// Runs Update even on inactive objects, unlike Unity, which skips behaviours on
				// inactive objects.
				behaviour.Call("Update");
				behaviour.coroutines.RemoveAll(routine => !routine.MoveNext());
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Object
	{
		public Sprite overrideSprite;

		// No renderer: nothing to size
		public void SetNativeSize() { }
	}

	public class Text : Object { public string text; }
}
