// A plain stand-in for the Unity engine: only the members that the project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public static void Destroy(Object obj) {
			// This stub only removes a component at once and leaves a GameObject as it is, unlike
			// Unity, which destroys both kinds at the end of the frame.
			if (obj is Component) ((Component)obj).gameObject.components.Remove((Component)obj);
		}

		public static implicit operator bool(Object obj) {
			// Only a null reference is false here, while in Unity a destroyed object also converts
			// to false.
			return (object)obj != null;
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		public readonly Transform transform = new Transform();
		public readonly Animation animation = new Animation();
		public bool activeSelf = true;

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component component in components)
				if (component is T) return (T)component;
			return null;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// Calls the method on each component, private ones included, as the engine calls Start.
		public void SendMessage(string methodName) {
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) method.Invoke(component, null);
			}
		}
	}

	public class Transform {
		public Vector3 forward = new Vector3 { z = 1 };
	}

	public class Animation {
		public void Play(string animation) {
			Debug.Log("Play " + animation);
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public static Vector3 operator *(Vector3 a, float d) {
			a.x *= d;
			a.y *= d;
			a.z *= d;
			return a;
		}

		public override string ToString() {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct RaycastHit {
		public Vector3 point;
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public static class Random {
		public static int Range(int min, int max) {
			return new System.Random().Next(min, max);
		}
	}

	public static class Application {
		// No browser here: prints the address.
		public static void OpenURL(string url) {
			Console.WriteLine("OpenURL " + url);
		}
	}

	// A small file a key in the working folder, so that values last between launches.
	public static class PlayerPrefs {
		public static int GetInt(string key) {
			return File.Exists(key + ".pref") ? int.Parse(File.ReadAllText(key + ".pref")) : 0;
		}

		public static void SetInt(string key, int value) {
			File.WriteAllText(key + ".pref", value.ToString());
		}
	}
}

namespace UnityEngine.UI {
}
