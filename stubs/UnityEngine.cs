// Plain stand-in for the Unity engine and PlayMaker's namespace: only the members the project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object { public string name; }
	public class Sprite : Object { }
	public class TextAsset : Object { public string text; }

	public class GameObject : Object
	{
		static List<GameObject> all = new List<GameObject> ();
		List<Component> components = new List<Component> ();
		public bool activeSelf { get; private set; } = true;
		public Transform transform = new Transform ();
		public GameObject (string name) { this.name = name; all.Add (this); }
		/// <summary>
		/// Returns the most recently created active match, where Unity promises no such order.
		/// </summary>
		public static GameObject Find (string name) => all.FindLast (o => o.activeSelf && o.name == name);
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T { gameObject = this };
			components.Add (c);
			return c;
		}
		// As the engine does, enabling an inactive object calls its scripts' OnEnable.
		public void SetActive (bool value)
		{
			bool enabling = value && !activeSelf;
			activeSelf = value;
			if (enabling)
				foreach (Component c in components)
					c.GetType ().GetMethod ("OnEnable", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}
	public class MonoBehaviour : Component { }

	public class Transform
	{
		public Vector3 localPosition;
		public int childCount { get; private set; }
		/// <summary>
		/// Only counts the child; unlike Unity, nothing is reparented or moved.
		/// </summary>
		public void SetParent (Transform parent) { parent.childCount++; }
	}

	public struct Vector2 { public float x, y; public Vector2 (float x, float y) { this.x = x; this.y = y; } }
	public struct Vector3
	{
		public float x, y, z;
		public static float Distance (Vector3 a, Vector3 b) => System.Numerics.Vector3.Distance (new (a.x, a.y, a.z), new (b.x, b.y, b.z));
		public static implicit operator Vector3 (Vector2 v) => new Vector3 { x = v.x, y = v.y };
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory for the process, unlike Unity, which saves them.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int> ();
		public static void SetInt (string key, int value) => ints [key] = value;
		public static int GetInt (string key) => ints.GetValueOrDefault (key);
	}

	public static class Debug { public static void LogError (object message) => Console.Error.WriteLine (message); }
	public static class Random { public static int Range (int min, int max) => System.Random.Shared.Next (min, max); }

	// The Resources folder beside the program; a path names a file without its extension.
	public static class Resources
	{
		public static Object Load (string path, Type type)
		{
			string file = Path.Combine (AppContext.BaseDirectory, "Resources", path);
			string[] found = Directory.GetFiles (Path.GetDirectoryName (file), Path.GetFileName (file) + ".*");
			if (found.Length == 0)
				return null;
			if (type == typeof (TextAsset))
				return new TextAsset { text = File.ReadAllText (found [0]) };
			return new Sprite { name = Path.GetFileName (file) };
		}
	}

	public enum SystemLanguage { ChineseSimplified, English }
	public static class Application
	{
		public static int loadedLevel { get; private set; }
		/// <summary>
		/// Only records the index; unlike Unity, no scene is loaded.
		/// </summary>
		public static void LoadLevel (int index) => loadedLevel = index;
		/// <summary>
		/// Taken from the LANG environment variable here, where Unity asks the operating system.
		/// </summary>
		public static SystemLanguage systemLanguage => (Environment.GetEnvironmentVariable ("LANG") ?? "").StartsWith ("zh") ? SystemLanguage.ChineseSimplified : SystemLanguage.English;
	}
}

namespace UnityEngine.UI
{
	public class Text : Component { public string text; }
	public class Image : Component { public Sprite overrideSprite; }
	public class GridLayoutGroup : Component { public Vector2 cellSize; }
}

namespace HutongGames.PlayMaker
{
	class Placeholder { }
}
