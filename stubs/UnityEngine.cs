// Stand-in for the Unity engine: only what src/ and the example call.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool(Object o) => o != null;
		/// <summary>
		/// This copies only this Transform, and shallowly, unlike Unity, which clones the whole
		/// object with its components.
		/// </summary>
		public static Transform Instantiate(Transform original, Vector3 position, Quaternion rotation)
		{
			var clone = (Transform)original.MemberwiseClone();
			clone.position = position;
			clone.rotation = rotation;
			return clone;
		}
	}
	public class GameObject : Object { public bool activeInHierarchy => true; }
	public class Component : Object
	{
		public GameObject gameObject = new();
		/// <summary>
		/// Unlike Unity, this calls only the first matching method on this object and returns its
		/// result, and it does nothing when none is found.
		/// </summary>
		public object SendMessage(string methodName, object value)
		{
			var method = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault(m => m.Name == methodName);
			return method?.Invoke(this, method.GetParameters().Length == 1 ? new[] { value } : null);
		}
	}
	public class Transform : Component { public Vector3 position; public Quaternion rotation; }
	public class MonoBehaviour : Component
	{
		Dictionary<string, IEnumerator> coroutines = new();
		public void StartCoroutine(string methodName, object value)
		{
			var routine = (IEnumerator)SendMessage(methodName, value);
			if (routine.MoveNext()) coroutines[methodName] = routine;
		}
		public void StopCoroutine(string methodName) => coroutines.Remove(methodName);
		public void StepCoroutines()
		{
			foreach (var c in coroutines.ToList())
				if (!c.Value.MoveNext()) coroutines.Remove(c.Key);
		}
	}
	public struct Vector3 { public float x, y, z; }
	public struct Quaternion
	{
		public Vector3 eulerAngles;
		public static Quaternion Euler(float x, float y, float z) => new() { eulerAngles = new() { x = x, y = y, z = z } };
	}
	public enum KeyCode { None, Escape }
	public static class Input
	{
		public static KeyCode keyDown;
		public static bool GetKeyDown(KeyCode key) => key == keyDown;
	}
	public static class Random
	{
		static System.Random random = new();
		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
	}
	public static class Time { public static float deltaTime = .02f; }
	public static class Mathf { public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f); }
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.UI
{
	public class Text { public string text; }
}
