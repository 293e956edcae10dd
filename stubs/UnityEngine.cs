// Stand-in for the Unity engine: only the members the scripts call, plus what the start (example/)
// needs to play the engine's part. No frame clock, renderer or sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public class GameObject
	{
		/// <summary>The objects of the loaded scene; the host clears it to unload the scene.</summary>
		public static List<GameObject> scene = new List<GameObject>();

		public string name;
		public bool activeSelf = true;
		public Transform transform;
		List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		/// <summary>Finds an object of the loaded scene by name, active or not.</summary>
		public static GameObject Find(string name)
		{
			return scene.Find(g => g.name == name);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(c => c is T);
		}

		/// <summary>
		/// Calls the named method, private or not, on each script of the object; a method that
		/// returns IEnumerator runs as a coroutine, waiting out each WaitForSeconds.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method == null)
					continue;
				received = true;
				object result = method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
				IEnumerator routine = result as IEnumerator;
				while (routine != null && routine.MoveNext())
				{
					WaitForSeconds wait = routine.Current as WaitForSeconds;
					if (wait != null)
						Thread.Sleep(TimeSpan.FromSeconds(wait.seconds));
				}
			}
			if (!received)
				Debug.Log("SendMessage " + methodName + " has no receiver on " + name);
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Transform parent;
		List<Transform> children = new List<Transform>();

		public void SetParent(Transform newParent)
		{
			parent = newParent;
			newParent.children.Add(this);
		}

		public Transform Find(string name)
		{
			return children.Find(t => t.gameObject.name == name);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Camera : Behaviour
	{
	}

	public class Sprite
	{
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public enum RuntimePlatform { Android }

	public enum KeyCode { None, Escape }

	public static class Application
	{
		/// <summary>The scene LoadLevel asked for, or -1; the host switches at the end of the frame.</summary>
		public static int requestedLevel = -1;
		public static bool hasQuit;

		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.Android; }
		}

		public static void LoadLevel(int index)
		{
			requestedLevel = index;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}

		public static void Quit()
		{
			Debug.Log("Quit");
			hasQuit = true;
		}
	}

	public static class Input
	{
		/// <summary>The key the host holds down for this frame.</summary>
		public static KeyCode heldKey;

		public static bool GetKey(KeyCode key)
		{
			return key == heldKey;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue = 0)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public class WWW
	{
		public static string EscapeURL(string s)
		{
			return System.Net.WebUtility.UrlEncode(s);
		}
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}

namespace UnityEngine.UI
{
	public class Button : Behaviour
	{
	}
}

namespace UnityEngine.EventSystems
{
}
