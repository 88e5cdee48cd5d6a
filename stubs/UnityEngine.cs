// A plain stand-in for the Unity engine: the members the scripts call; what a player sees and
// hears is printed.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		public static void Destroy (Object obj) => Console.WriteLine(obj.name + " destroyed");
	}

	public class GameObject : Object {
		public Transform transform;
		List<Component> components = new();

		public GameObject () => transform = new Transform { gameObject = this };

		public T AddComponent<T> () where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			call(component, "Awake");
			return component;
		}

		public T GetComponent<T> () => (T)(object)components.Find(component => component is T);

		public void SetActive (bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));

		/// <summary>
		/// A message that no component handles is silently skipped here, unlike Unity, whose
		/// default options log an error.
		/// </summary>
		public void SendMessage (string methodName) => components.ForEach(component => call(component, methodName));

		static void call (Component component, string methodName) =>
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class Transform : Component {
		public Transform parent;
	}

	public class MonoBehaviour : Component {}

	public class SpriteRenderer : Component {}

	public class AudioClip : Object {}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop;

		public void Play () => Console.WriteLine((loop ? "looping: " : "playing: ") + clip.name);

		public void PlayOneShot (AudioClip clip) => Console.WriteLine("played once: " + clip.name);
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine(message);
	}

	public static class PlayerPrefs {
		static Dictionary<string, object> prefs = new();

		public static void SetInt (string key, int value) => prefs[key] = value;

		public static void SetString (string key, string value) => prefs[key] = value;

		/// <summary>
		/// A key that was never set throws KeyNotFoundException in this stub, unlike Unity, which
		/// returns an empty string.
		/// </summary>
		public static string GetString (string key) => (string)prefs[key];

		public static void Save () => Console.WriteLine("prefs saved: " + string.Join(", ", prefs));
	}
}
