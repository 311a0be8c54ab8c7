// The example: it does Unity's part. It builds the scenes as the Inspector would link them, runs
// frames at 50 a second and turns typed commands into clicks, keys, touches and contacts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using TouchControlsKit;

/// <summary>
/// Loads mainmenu, runs its first frame, then plays the commands read from standard input.
/// </summary>
public class Program {
	const float step = 0.02f;
	static Regex hidden = new Regex (@"^(quitdialog|helpdialog|soundOff|levelselection|loading|controls|progress|instruction|fps\d*|mancamera\d*|gameover|pausepanel|lvl\d+|gameoverdialog|waterfire\d*|smoke|complete)$");
	static List<KeyValuePair<GameObject, Collider>> stays = new List<KeyValuePair<GameObject, Collider>> ();

	public static void Main () {
		Begin ();
		string line;
		while (!Engine.quit && (line = Console.ReadLine ()) != null) {
			Do (line);
		}
	}

	/// <summary>
	/// Loads mainmenu and runs its first frame.
	/// </summary>
	public static void Begin () {
		Engine.build = Build;
		Engine.physics = Stay;
		Application.LoadLevel ("mainmenu");
		Engine.LoadPending ();
		Engine.Frame (step);
	}

	static void Build (string sceneName) {
		Console.WriteLine ("scene " + sceneName);
		stays.Clear ();
		if (sceneName == "mainmenu") {
			Make ("menu", typeof (AudioSource), typeof (mainmenu));
			return;
		}
		Make ("truck", typeof (Rigidbody), typeof (RCCCarControllerV2), typeof (BtnsFunctions));
		Make ("level", typeof (pause), typeof (Timer), typeof (gamecontroller));
		Make ("water", typeof (watercol));
		Make ("nozzle", typeof (rotatee));
		Make ("camera", typeof (cameranozle));
		GameObject lights = Make ("lights", typeof (sireneffect));
		typeof (sireneffect).GetField ("speed", BindingFlags.Instance | BindingFlags.NonPublic).SetValue (lights.GetComponent<sireneffect> (), 100);
	}

	/// <summary>
	/// Makes an object with these components and links each of their Inspector fields.
	/// </summary>
	static GameObject Make (string name, params Type[] types) {
		GameObject go = new GameObject (name);
		foreach (Type type in types) {
			Component c = go.AddComponent (type);
			foreach (FieldInfo f in type.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
				if (f.IsPublic || f.IsDefined (typeof (SerializeField), false)) {
					Link (c, f);
				}
			}
		}
		return go;
	}

	/// <summary>
	/// A clip, object or component field gets its own object named after it, shown as on load.
	/// </summary>
	static void Link (Component c, FieldInfo f) {
		if (f.FieldType == typeof (AudioClip)) {
			AudioClip clip = new AudioClip ();
			clip.name = f.Name;
			f.SetValue (c, clip);
		} else if (f.FieldType == typeof (GameObject) || f.FieldType.IsSubclassOf (typeof (Component))) {
			GameObject go = new GameObject (f.Name);
			go.SetActive (!hidden.IsMatch (f.Name));
			f.SetValue (c, f.FieldType == typeof (GameObject) ? (object)go : go.AddComponent (f.FieldType));
			if (f.Name == "fire1") {
				go.AddComponent<ParticleSystem> ().startSize = 5f;
			}
		}
	}

	/// <summary>
	/// Plays one typed command; a line that can't be read gets a one-line error.
	/// </summary>
	public static void Do (string line) {
		string[] w = line.Split ((char[])null, StringSplitOptions.RemoveEmptyEntries);
		try {
			if (w.Length == 0) {
				return;
			}
			if (w[0] == "click") {
				Click (w[1]);
			} else if (w[0] == "key") {
				Key (w[1], true);
				Key (w[1], false);
			} else if (w[0] == "hold" || w[0] == "release") {
				Key (w[1], w[0] == "hold");
			} else if (w[0] == "joystick") {
				InputManager.SetAxes (w[1], Number (w[2]), Number (w[3]));
			} else if (w[0] == "run") {
				for (int i = (int)Math.Round (Number (w[1]) / step); i > 0; i--) {
					Engine.Frame (step);
				}
			} else if (w[0] == "enter") {
				Collider other = Other (w[2]).AddComponent<Collider> ();
				GameObject go = Find (w[1]);
				go.SendMessage ("OnTriggerEnter", other);
				stays.Add (new KeyValuePair<GameObject, Collider> (go, other));
			} else if (w[0] == "exit") {
				GameObject go = Find (w[1]);
				foreach (KeyValuePair<GameObject, Collider> stay in stays.ToArray ()) {
					if (stay.Key == go) {
						stays.Remove (stay);
						go.SendMessage ("OnTriggerExit", stay.Value);
					}
				}
			} else if (w[0] == "hit") {
				Collision collision = new Collision ();
				collision.gameObject = Other (w[2]);
				Find (w[1]).SendMessage ("OnCollisionEnter", collision);
			} else if (w[0] == "spray") {
				GameObject go = Find (w[1]);
				GameObject other = Other (w[2]);
				for (int i = int.Parse (w[3]); i > 0; i--) {
					go.SendMessage ("OnParticleCollision", other);
				}
			} else if (w[0] == "show") {
				Show ();
			} else {
				throw new ArgumentException ("unknown command");
			}
		} catch (Exception e) {
			if (e is TargetInvocationException) {
				e = e.InnerException;
			}
			Console.WriteLine ("error: " + line + ": " + e.Message);
		}
	}

	/// <summary>
	/// The scene's object of that name.
	/// </summary>
	public static GameObject Find (string name) {
		foreach (GameObject go in Engine.scene) {
			if (go.name == name) {
				return go;
			}
		}
		throw new ArgumentException ("no object " + name);
	}

	/// <summary>
	/// A UI button: calls the public method on the scene's behaviour that has it.
	/// </summary>
	static void Click (string method) {
		foreach (GameObject go in Engine.scene.ToArray ()) {
			foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour> ()) {
				MethodInfo m = b.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null) {
					m.Invoke (b, null);
					Engine.LoadPending ();
					return;
				}
			}
		}
		throw new ArgumentException ("no button " + method);
	}

	/// <summary>
	/// A key goes down or up and stays so for a frame.
	/// </summary>
	static void Key (string name, bool down) {
		KeyCode key = (KeyCode)Enum.Parse (typeof (KeyCode), name, true);
		if (down) {
			Engine.Press (key);
		} else {
			Engine.Release (key);
		}
		Engine.Frame (step);
	}

	static float Number (string text) {
		return float.Parse (text, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The other side of a contact: a tagged object outside the scene.
	/// </summary>
	static GameObject Other (string tag) {
		GameObject go = new GameObject (tag);
		go.tag = tag;
		Engine.scene.Remove (go);
		return go;
	}

	/// <summary>
	/// Each physics step, everything still inside a trigger gets OnTriggerStay.
	/// </summary>
	static void Stay () {
		foreach (KeyValuePair<GameObject, Collider> stay in stays) {
			stay.Key.SendMessage ("OnTriggerStay", stay.Value);
		}
	}

	/// <summary>
	/// Prints the scene, time, audio and prefs, then what a player sees of each shown object.
	/// </summary>
	static void Show () {
		Console.WriteLine ("scene " + Application.loadedLevelName + ", time scale " + Time.timeScale + ", volume " + AudioListener.volume + (AudioListener.pause ? ", audio paused" : ""));
		string prefs = "prefs:";
		foreach (KeyValuePair<string, object> p in PlayerPrefs.Read ()) {
			prefs += " " + p.Key + "=" + p.Value;
		}
		Console.WriteLine (prefs);
		foreach (GameObject go in Engine.scene) {
			if (!go.activeSelf) {
				continue;
			}
			string seen = "  " + go.name;
			Vector3 a = go.transform.eulerAngles;
			if (a.x != 0 || a.y != 0 || a.z != 0) {
				seen += ", angles " + a.x + " " + a.y + " " + a.z;
			}
			Text text = go.GetComponent<Text> ();
			Image image = go.GetComponent<Image> ();
			ParticleSystem particles = go.GetComponent<ParticleSystem> ();
			Rigidbody body = go.GetComponent<Rigidbody> ();
			if (text != null) {
				seen += ", text \"" + text.text + "\"";
			}
			if (image != null) {
				seen += ", fill " + image.fillAmount;
			}
			if (particles != null) {
				seen += ", start size " + particles.startSize;
			}
			if (body != null && body.constraints != RigidbodyConstraints.None) {
				seen += ", frozen " + body.constraints;
			}
			foreach (Behaviour b in go.GetComponents<Behaviour> ()) {
				if (!b.enabled) {
					seen += ", " + b.GetType ().Name + " disabled";
				}
			}
			Console.WriteLine (seen);
		}
	}
}
