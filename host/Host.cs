// Plays the engine's part for the scripts in src/: it builds the scene, sends Start, and turns each
// line read from standard input into a button click or a trigger contact, then prints the state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Host {

	static readonly Type[] scripts = { typeof (addgold), typeof (back4), typeof (dimcolor), typeof (dimprover),
		typeof (exit), typeof (newtock), typeof (restart), typeof (wheelcolor), typeof (wheelprover), typeof (zadanie) };
	// The panels that a job shows start hidden.
	static readonly string[] hidden = { "exit.convas2", "newtock.next", "zadanie.proval", "zadanie.vkltxt" };

	public static Material body, wheels;
	static string level = "0";
	static readonly List<GameObject> panels = new List<GameObject> ();

	public static void Main () {
		Load ();
		for (string line; (line = Console.ReadLine ()) != null; )
			Run (line);
	}

	// The scene replaces the one before; every GameObject field gets an object named for its role.
	public static void Build () {
		Object.sceneObjects.Clear ();
		panels.Clear ();
		new GameObject ("vehicle").AddComponent (typeof (VehicleParent));
		new GameObject ("wheel").AddComponent (typeof (wheel));
		body = new Material ();
		wheels = new Material ();
		foreach (Type type in scripts) {
			Component script = new GameObject (type.Name).AddComponent (type);
			foreach (FieldInfo field in type.GetFields ()) {
				if (field.FieldType == typeof (Material))
					field.SetValue (script, field.Name == "dim" ? body : wheels);
				if (field.FieldType != typeof (GameObject))
					continue;
				GameObject panel = new GameObject (type.Name + "." + field.Name);
				panel.SetActive (!hidden.Contains (panel.name));
				panels.Add (panel);
				field.SetValue (script, panel);
			}
		}
	}

	public static void Start (MonoBehaviour script) {
		MethodInfo start = script.GetType ().GetMethod ("Start", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
		if (start != null)
			Call (script, start);
	}

	public static void Load () {
		Build ();
		foreach (MonoBehaviour script in Object.sceneObjects.OfType<MonoBehaviour> ().ToList ())
			Start (script);
		Console.WriteLine (State ());
	}

	// "COMPONENT METHOD" clicks a button; "COMPONENT METHOD TAG" is a trigger contact with a collider tagged TAG.
	public static void Run (string line) {
		string[] words = line.Split (' ');
		MonoBehaviour script = Object.sceneObjects.OfType<MonoBehaviour> ().FirstOrDefault (s => s.GetType ().Name == words[0]);
		MethodInfo method = script == null || words.Length < 2 ? null
			: script.GetType ().GetMethod (words[1], words.Length > 2 ? new[] { typeof (Collider) } : Type.EmptyTypes);
		if (method == null)
			Console.WriteLine ("No component or method of the scene: " + line);
		else if (words.Length > 2)
			Call (script, method, new GameObject (words[2]) { tag = words[2] }.AddComponent (typeof (Collider)));
		else
			Call (script, method);
		if (Application.levelToLoad != null) {
			level = Application.levelToLoad;
			Application.levelToLoad = null;
			Console.WriteLine ("Level " + level + " loaded");
			Load ();
		} else
			Console.WriteLine (State ());
	}

	// An exception thrown by a script is printed, and the host goes on.
	static void Call (MonoBehaviour script, MethodInfo method, params object[] args) {
		try {
			method.Invoke (script, args);
		} catch (Exception e) {
			Exception thrown = e.InnerException ?? e;
			Console.WriteLine (thrown.GetType ().Name + ": " + thrown.Message);
		}
	}

	static string State () {
		return "level " + level + " | TotalGold " + PlayerPrefs.GetInt ("TotalGold", 0) + " | TotalCoins " + PlayerPrefs.GetInt ("TotalCoins", 0)
			+ " | dim " + body.color + " | ojjs " + wheels.color + " | active: " + string.Join (" ", panels.Where (p => p.activeSelf).Select (p => p.name));
	}
}
