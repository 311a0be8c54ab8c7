using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using TouchControlsKit;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Starts each test as a new run of the program from empty prefs, and plays typed commands
/// through the example.
/// </summary>
public class Play {
	StringWriter output = new StringWriter ();

	public Play () {
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
		AudioListener.pause = false;
		Engine.quit = false;
		InputManager.SetAxes ("Joystick0", 0f, 0f);
		// A new run: no level started yet.
		typeof (mainmenu).GetField ("adShow", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, false);
		Console.SetOut (output);
		Program.Begin ();
	}

	/// <summary>
	/// Plays each command and fails on an error line.
	/// </summary>
	protected void Do (params string[] lines) {
		foreach (string line in lines) {
			Program.Do (line);
			Assert.DoesNotContain ("error:", output.ToString ());
		}
	}

	/// <summary>
	/// What was printed since the last call.
	/// </summary>
	protected string Said () {
		string said = output.ToString ();
		output.GetStringBuilder ().Clear ();
		return said;
	}

	/// <summary>
	/// Starts the menu, plays level n (play for 1, play(n-1) for n) and runs its first frame.
	/// </summary>
	protected void Level (int n) {
		Program.Begin ();
		Do ("click play" + (n == 1 ? "" : (n - 1).ToString ()), "run 0.02");
	}

	protected static GameObject Find (string name) {
		return Program.Find (name);
	}

	protected static bool Shown (string name) {
		return Find (name).activeSelf;
	}

	protected static bool Gone (string name) {
		return !Engine.scene.Exists (go => go.name == name);
	}

	protected static T Get<T> (string name) {
		return Find (name).GetComponent<T> ();
	}

	protected static Vector3 Angles (string name) {
		return Find (name).transform.eulerAngles;
	}
}
