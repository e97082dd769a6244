// A stand-in for the Unity engine: only what these scripts call.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		protected static List<Component> live = new();

		/// <summary>
		/// This stub removes the object's components at once, unlike Unity, which delays
		/// destruction until after the current frame's update loop.
		/// </summary>
		public static void Destroy(GameObject gameObject) => live.RemoveAll(c => c.gameObject == gameObject);

		public static T FindObjectOfType<T>() => live.OfType<T>().FirstOrDefault();
	}

	public class GameObject : Object
	{
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		private Component[] components => live.Where(c => c.gameObject == this).ToArray();

		public T AddComponent<T>() where T : Component, new()
		{
			live.Add(new T { name = name, gameObject = this });
			return (T)live[^1];
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in components)
			{
				// A message that no component handles is silently skipped here, unlike Unity's
				// default SendMessage, which logs an error.
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value == null ? [] : [value]);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public AudioSource audio => gameObject.GetComponent<AudioSource>();

		public void SendMessage(string methodName) => gameObject.SendMessage(methodName);

		public T[] GetComponentsInChildren<T>() => live.Where(c => IsAtOrAbove(c.transform)).OfType<T>().ToArray();

		private bool IsAtOrAbove(Transform t) => t != null && (t == transform || IsAtOrAbove(t.parent));
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 position;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Collider : Component { }

	public class Collision
	{
		public Collider collider;
	}

	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip) => Debug.Log("[AUDIO] " + clip.name);
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Mathf
	{
		public static int FloorToInt(float f) => (int)System.MathF.Floor(f);
	}

	public static class Debug
	{
		public static void Log(object message) => System.Console.WriteLine(message);
	}

	public static class Vector3Extensions
	{
		extension(Vector3 vector)
		{
			public float magnitude => vector.Length();
		}
	}
}
