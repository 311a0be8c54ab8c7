// A plain stand-in for the Unity engine's player loop, time, input, scene loading, saved prefs
// and audio listener. Engine is not a Unity class: it is what the player does, driven by a host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {
/// <summary>
/// Runs frames over the loaded scene: Start once, physics, Update, then due Invokes and a
/// pending scene load. The host hands in how a scene is built and what physics sends.
/// </summary>
public static class Engine {
	public static List<GameObject> scene = new List<GameObject> ();
	public static Action<string> build;
	public static Action physics;
	public static bool quit;
	internal static string pending;
	static double clock;
	static List<Delayed> delayed = new List<Delayed> ();

	/// <summary>
	/// A method waiting for Invoke's delay.
	/// </summary>
	class Delayed {
		public MonoBehaviour target;
		public string method;
		public double due;
	}

	/// <summary>
	/// Runs one frame of step seconds; physics is skipped while time stands still.
	/// </summary>
	public static void Frame (float step) {
		Time.deltaTime = step * Time.timeScale;
		clock += Time.deltaTime;
		foreach (MonoBehaviour b in Running ()) {
			if (!b.started && Runs (b)) {
				b.started = true;
				Call (b, "Start");
			}
		}
		if (physics != null && Time.timeScale > 0) {
			physics ();
		}
		foreach (MonoBehaviour b in Running ()) {
			if (b.started && Runs (b)) {
				Call (b, "Update");
			}
		}
		foreach (Delayed d in delayed.ToArray ()) {
			if (d.due <= clock) {
				delayed.Remove (d);
				Call (d.target, d.method);
			}
		}
		Input.down.Clear ();
		Input.up.Clear ();
		LoadPending ();
	}

	/// <summary>
	/// Loads the scene that Application.LoadLevel asked for, if any.
	/// </summary>
	public static void LoadPending () {
		if (pending == null) {
			return;
		}
		string name = pending;
		pending = null;
		scene.Clear ();
		delayed.Clear ();
		Application.loadedLevel = name == "mainmenu" ? 0 : int.Parse (name.Substring (5));
		Application.loadedLevelName = name;
		build (name);
	}

	public static void Press (KeyCode key) {
		Input.held.Add (key);
		Input.down.Add (key);
	}

	public static void Release (KeyCode key) {
		Input.held.Remove (key);
		Input.up.Add (key);
	}

	internal static void Later (MonoBehaviour target, string method, float delay) {
		Delayed d = new Delayed ();
		d.target = target;
		d.method = method;
		d.due = clock + delay;
		delayed.Add (d);
	}

	internal static bool Waiting (MonoBehaviour target, string method) {
		return delayed.Exists (d => d.target == target && d.method == method);
	}

	static List<MonoBehaviour> Running () {
		List<MonoBehaviour> list = new List<MonoBehaviour> ();
		foreach (GameObject go in scene.ToArray ()) {
			list.AddRange (go.GetComponents<MonoBehaviour> ());
		}
		return list;
	}

	static bool Runs (MonoBehaviour b) {
		return b.enabled && b.gameObject.activeSelf && scene.Contains (b.gameObject);
	}

	static void Call (MonoBehaviour b, string method) {
		MethodInfo m = b.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
		if (m != null) {
			m.Invoke (b, null);
		}
	}
}

/// <summary>
/// Frame time; deltaTime is the frame's step times timeScale.
/// </summary>
public static class Time {
	public static float timeScale = 1f;
	public static float deltaTime;
}

public enum KeyCode {
	Escape,
	DownArrow
}

/// <summary>
/// Keys: down and up hold only for the frame in which they happened.
/// </summary>
public static class Input {
	internal static HashSet<KeyCode> held = new HashSet<KeyCode> ();
	internal static HashSet<KeyCode> down = new HashSet<KeyCode> ();
	internal static HashSet<KeyCode> up = new HashSet<KeyCode> ();

	public static bool GetKey (KeyCode key) {
		return held.Contains (key);
	}

	public static bool GetKeyDown (KeyCode key) {
		return down.Contains (key);
	}

	public static bool GetKeyUp (KeyCode key) {
		return up.Contains (key);
	}
}

/// <summary>
/// Scene loading by name or build index (mainmenu 0, levelN N), taking effect once the current
/// frame or click has ended.
/// </summary>
public static class Application {
	public static int loadedLevel;
	public static string loadedLevelName;

	public static void LoadLevel (string name) {
		Engine.pending = name;
	}

	public static void LoadLevel (int index) {
		LoadLevel (index == 0 ? "mainmenu" : "level" + index);
	}

	/// <summary>
	/// There is no browser here, so the address is printed.
	/// </summary>
	public static void OpenURL (string url) {
		Console.WriteLine ("open " + url);
	}

	public static void Quit () {
		Engine.quit = true;
	}
}

/// <summary>
/// Saved ints and strings, kept in a file beside the program so that the next start reads them.
/// </summary>
public static class PlayerPrefs {
	static string file = Path.Combine (AppContext.BaseDirectory, "playerprefs.txt");

	internal static SortedDictionary<string, object> Read () {
		SortedDictionary<string, object> prefs = new SortedDictionary<string, object> (StringComparer.Ordinal);
		if (File.Exists (file)) {
			foreach (string line in File.ReadAllLines (file)) {
				string[] parts = line.Split ('\t');
				prefs[parts[0]] = parts[1] == "i" ? (object)int.Parse (parts[2]) : parts[2];
			}
		}
		return prefs;
	}

	static void Set (string key, object value) {
		SortedDictionary<string, object> prefs = Read ();
		prefs[key] = value;
		List<string> lines = new List<string> ();
		foreach (KeyValuePair<string, object> p in prefs) {
			lines.Add (p.Key + "\t" + (p.Value is int ? "i" : "s") + "\t" + p.Value);
		}
		File.WriteAllLines (file, lines);
	}

	public static int GetInt (string key) {
		return GetInt (key, 0);
	}

	public static int GetInt (string key, int defaultValue) {
		object value;
		if (Read ().TryGetValue (key, out value) && value is int) {
			return (int)value;
		}
		return defaultValue;
	}

	public static string GetString (string key) {
		object value;
		if (Read ().TryGetValue (key, out value) && value is string) {
			return (string)value;
		}
		return "";
	}

	public static void SetInt (string key, int value) {
		Set (key, value);
	}

	public static void SetString (string key, string value) {
		Set (key, value);
	}

	public static void DeleteAll () {
		File.Delete (file);
	}
}

/// <summary>
/// The global volume and audio pause.
/// </summary>
public static class AudioListener {
	public static float volume = 1f;
	public static bool pause;
}
}
