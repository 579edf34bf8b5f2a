// A plain stand-in for Unity and for the game's Android activity with its ads: it runs the scripts, and writes to the console what would leave the game.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Removes the object from the scene at once, unlike Unity, which destroys it after the
		/// current Update loop; a component passed here is not removed, unlike Unity.
		/// </summary>
		public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
		internal static void Out(string name, params object[] args) => Console.WriteLine(name + "(" + string.Join(", ", args) + ")");
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new List<GameObject>();
		List<Component> components = new List<Component>();
		public Transform transform = new Transform();
		public GameObject() => scene.Add(this);
		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Only prints the value, unlike Unity, which changes whether the object is active.
		/// </summary>
		public void SetActive(bool value) => Out("SetActive", value);

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			Run(component, "Awake");
			return component;
		}

		public static void Frame(float deltaTime, params KeyCode[] keysDown)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Input.keysDown = keysDown;
			foreach (GameObject obj in scene.ToArray())
				foreach (MonoBehaviour script in obj.components.OfType<MonoBehaviour>().ToArray())
				{
					if (!script.started)
					{
						script.started = true;
						Run(script, "Start");
					}
					Run(script, "Update");
					script.coroutines.RemoveAll(routine => !(routine.Current is WaitForSeconds wait && Time.time < wait.end) && !routine.MoveNext());
				}
		}

		static void Run(object script, string method) => script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
		internal List<IEnumerator> coroutines = new List<IEnumerator>();
		public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) coroutines.Add(routine); }
	}

	public class WaitForSeconds
	{
		internal float end;
		public WaitForSeconds(float seconds) => end = Time.time + seconds;
	}

	public static class Time { public static float deltaTime, time; }

	public enum KeyCode { Escape = 27 }

	public static class Input
	{
		internal static KeyCode[] keysDown = { };
		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
	}

	public class Transform
	{
		public Vector3 position, localScale = new Vector3(1, 1, 1);

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			// Only the sign of axis.z is used, so the rotation stays in the x-y plane, unlike
			// Unity, which rotates about the full axis.
			double a = angle * Math.PI / 180 * Math.Sign(axis.z), x = position.x - point.x, y = position.y - point.y;
			position = new Vector3((float)(point.x + x * Math.Cos(a) - y * Math.Sin(a)), (float)(point.y + x * Math.Sin(a) + y * Math.Cos(a)), position.z);
		}
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public class Sprite { }
	public class AudioClip { }
	public class SpriteRenderer : Component { public Sprite sprite; public int sortingOrder; }

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip) => Out("PlayOneShot", clip);
		public void Stop() => Out("Stop");
	}

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
	public static class Screen { public static void SetResolution(int width, int height, bool fullscreen) => Object.Out("SetResolution", width, height, fullscreen); }
	public static class Application { public static void LoadLevelAsync(string name) => Object.Out("LoadLevelAsync", name); }

	public static class PlayerPrefs
	{
		public static void SetInt(string key, int value) => Object.Out("SetInt", key, value);
		public static void Save() => Object.Out("Save");
	}

	public class AndroidJavaObject { public void Call(string methodName, params object[] args) => Object.Out(methodName, args); }

	public class AndroidJavaClass
	{
		public AndroidJavaClass(string className) { }
		/// <summary>
		/// Ignores the field name and returns a new object, unlike Unity, which reads the Java
		/// static field.
		/// </summary>
		public T GetStatic<T>(string fieldName) where T : new() => new T();
	}
}

namespace UnityEngine.UI
{
	public class Button : MonoBehaviour
	{
		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		public class ButtonClickedEvent
		{
			Action listeners;
			public void AddListener(Action call) => listeners += call;
			public void Invoke() => listeners?.Invoke();
		}
	}
}
