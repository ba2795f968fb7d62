// Stand-in for Unity, Android's Java bridge and Boo's runtime: what src/ and example/ call.
using System;
using System.Collections.Generic;

namespace Boo.Lang.Runtime
{
}

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public class Object
	{
		/// <summary>
		/// Only a null reference converts to false here, unlike Unity, where a destroyed object
		/// also does.
		/// </summary>
		public static implicit operator bool(Object o) => o is not null;
	}

	public class GameObject : Object
	{
		static List<GameObject> all = new();
		List<Component> components = new();
		public string tag;
		public Transform transform;
		public Camera camera => GetComponent<Camera>();

		public GameObject()
		{
			all.Add(this);
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
		public static GameObject FindGameObjectWithTag(string tag) => all.FindLast(o => o.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class MonoBehaviour : Component
	{
		public bool enabled = true;
		public static void print(object message) => Console.WriteLine(message);
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class Camera : Component
	{
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			// This uses a fixed 60-degree vertical field of view and ignores rotation, unlike
			// Unity, which uses the camera's own settings.
			float perPixel = 2 * p.z * MathF.Tan(MathF.PI / 6) / Screen.height;
			var eye = transform.position;
			return new Vector3(eye.x + (p.x - Screen.width / 2f) * perPixel, eye.y + (p.y - Screen.height / 2f) * perPixel, eye.z + p.z);
		}
	}

	public static class Screen
	{
		public static int width = 800, height = 600;
	}

	public static class Time
	{
		public static float deltaTime, timeScale = 1;
	}

	public class AndroidJavaObject
	{
		string className;

		public AndroidJavaObject(string className) => Console.WriteLine("new " + (this.className = className));
		public T GetStatic<T>(string field) => field == "SHUTTER_CLICK" ? (T)(object)0 : throw new MissingFieldException(field);
		public void Call(string method, params object[] args) => Console.WriteLine($"{className}.{method}({string.Join(", ", args)})");
	}
}
