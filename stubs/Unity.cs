// Stand-in for Unity and NGUI's UILabel: only what the scripts and the start call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}
	public class MonoBehaviour : Component { }
	public class Transform : Component
	{
		public Quaternion localRotation;
		List<Transform> children = new ();
		public Transform FindChild (string name) => children.Find (c => c.gameObject.name == name);
		public void SetParent (Transform parent) => parent.children.Add (this);
	}
	public class Camera : Component { public float fieldOfView = 60; }
	public class GameObject
	{
		public string name;
		public Transform transform;
		List<Component> components = new ();
		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
		}
		public T AddComponent<T> () where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
		public T GetComponent<T> () => (T)(object)components.Find (c => c is T);
		/// <summary>
		/// A component without the method is skipped silently here, whereas Unity logs an error by
		/// default.
		/// </summary>
		public void SendMessage (string methodName)
		{
			foreach (var c in components)
				c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, null);
		}
	}
	public record struct Vector2 (float x, float y);
	public record struct Vector3 (float x, float y, float z);
	public record struct Touch (Vector2 position);
	/// <summary>
	/// Euler angles are stored as given, so eulerAngles may be negative, unlike Unity, which
	/// returns them in 0 to 360.
	/// </summary>
	public record struct Quaternion (Vector3 eulerAngles)
	{
		public static Quaternion Euler (float x, float y, float z) => new (new (x, y, z));
	}
	public static class Mathf
	{
		public const float Rad2Deg = 57.29578f;
		public static float Atan2 (float y, float x) => (float)System.Math.Atan2 (y, x);
		public static float Clamp (float value, float min, float max) => System.Math.Clamp (value, min, max);
		public static float Lerp (float a, float b, float t) => a + (b - a) * t;
	}
	public static class Screen { public static int width = 800, height = 600; }
	public static class Debug
	{
		public static void Log (object message) => System.Console.WriteLine (message);
	}
}

public class UILabel : UnityEngine.MonoBehaviour
{
	public string text;
}
