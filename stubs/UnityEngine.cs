// Stand-in for the Unity engine, which runs only inside its own player: it holds just the members that
// the scripts in src/ and the host call. It draws nothing and runs no physics; the host sends Start,
// the button clicks and the trigger contacts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		// Every object of the scene that is loaded; the host empties it before it builds the next scene.
		public static readonly List<Object> sceneObjects = new List<Object> ();

		public Object () {
			sceneObjects.Add (this);
		}

		public static T FindObjectOfType<T> () where T : Object {
			return sceneObjects.OfType<T> ().FirstOrDefault ();
		}
	}

	public class GameObject : Object {
		public string name;
		public string tag = "Untagged";
		public bool activeSelf = true;
		private readonly List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			AddComponent (typeof (Transform));
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public Component AddComponent (Type type) {
			Component component = (Component) Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.GetComponent<Transform> (); } }
		public string name { get { return gameObject.name; } }
		public string tag { get { return gameObject.tag; } }
	}

	public class Transform : Component { }

	public class Collider : Component { }

	public class MonoBehaviour : Component { }

	public class Material : Object {
		public Color color;
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public static Color black { get { return new Color (0, 0, 0, 1); } }
		public static Color blue { get { return new Color (0, 0, 1, 1); } }
		public static Color white { get { return new Color (1, 1, 1, 1); } }
		public static Color cyan { get { return new Color (0, 1, 1, 1); } }
		public static Color gray { get { return new Color (0.5f, 0.5f, 0.5f, 1); } }
		public static Color green { get { return new Color (0, 1, 0, 1); } }
		public static Color magenta { get { return new Color (1, 0, 1, 1); } }
		public static Color red { get { return new Color (1, 0, 0, 1); } }
		public static Color yellow { get { return new Color (1, 1, 0, 1); } }

		// Index 0 to 3 is r, g, b, a.
		public float this [int index] {
			set {
				switch (index) {
				case 0: r = value; break;
				case 1: g = value; break;
				case 2: b = value; break;
				case 3: a = value; break;
				default: throw new IndexOutOfRangeException ("Color index " + index);
				}
			}
		}

		// Red reads "RGBA(1.000, 0.000, 0.000, 1.000)"; the build's invariant culture keeps the point.
		public override string ToString () {
			return string.Format ("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	// Saved values keep while the program runs, across level loads.
	public static class PlayerPrefs {
		private static readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public static int GetInt (string key, int defaultValue) {
			object value;
			return values.TryGetValue (key, out value) && value is int ? (int) value : defaultValue;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static string GetString (string key) {
			object value;
			return values.TryGetValue (key, out value) && value is string ? (string) value : "";
		}

		public static void SetString (string key, string value) {
			values[key] = value;
		}
	}

	public static class Application {
		public static int loadedLevel;
		// The level that a script asked for, by index or by name; the host loads it and sets this back to null.
		public static string levelToLoad;

		public static void LoadLevel (int index) {
			loadedLevel = index;
			levelToLoad = index.ToString ();
		}

		public static void LoadLevel (string name) {
			levelToLoad = name;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}

namespace UnityEngine.UI {

	// The scripts only hold a field of it.
	public class Button { }
}
