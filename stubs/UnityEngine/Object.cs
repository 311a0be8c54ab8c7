// A plain stand-in for the Unity engine's object model: objects, components and behaviours.
// Only the members the scripts call; Engine.cs runs their frames.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
/// <summary>
/// Base of everything in a scene.
/// </summary>
public class Object {
	public string name;

	/// <summary>
	/// Removes a GameObject from its scene; null does nothing.
	/// </summary>
	public static void Destroy (Object obj) {
		GameObject go = obj as GameObject;
		if (go != null) {
			Engine.scene.Remove (go);
		}
	}
}

/// <summary>
/// An object of the scene, holding its components; new ones join the loaded scene.
/// </summary>
public class GameObject : Object {
	public string tag = "Untagged";
	public Transform transform;
	List<Component> components = new List<Component> ();
	bool active = true;

	public GameObject (string name) {
		this.name = name;
		transform = AddComponent<Transform> ();
		Engine.scene.Add (this);
	}

	public GameObject gameObject {
		get { return this; }
	}

	public bool activeSelf {
		get { return active; }
	}

	public void SetActive (bool value) {
		active = value;
	}

	public T GetComponent<T> () {
		foreach (Component c in components) {
			if (c is T) {
				return (T)(object)c;
			}
		}
		return default (T);
	}

	public T[] GetComponents<T> () {
		List<T> found = new List<T> ();
		foreach (Component c in components) {
			if (c is T) {
				found.Add ((T)(object)c);
			}
		}
		return found.ToArray ();
	}

	public T AddComponent<T> () where T : Component {
		return (T)AddComponent (typeof (T));
	}

	public Component AddComponent (System.Type type) {
		Component c = (Component)System.Activator.CreateInstance (type);
		c.gameObject = this;
		components.Add (c);
		return c;
	}

	/// <summary>
	/// Calls the method on each behaviour that has it, with the value where it takes one.
	/// </summary>
	public void SendMessage (string methodName, object value) {
		foreach (MonoBehaviour b in GetComponents<MonoBehaviour> ()) {
			MethodInfo m = b.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) {
				m.Invoke (b, m.GetParameters ().Length == 0 ? null : new object[] { value });
			}
		}
	}
}

/// <summary>
/// A part of a GameObject.
/// </summary>
public class Component : Object {
	public GameObject gameObject;

	public Transform transform {
		get { return gameObject.transform; }
	}

	public T GetComponent<T> () {
		return gameObject.GetComponent<T> ();
	}
}

/// <summary>
/// A component that can be switched off.
/// </summary>
public class Behaviour : Component {
	public bool enabled = true;
}

/// <summary>
/// Base of the scripts: Engine calls their Start and Update.
/// </summary>
public class MonoBehaviour : Behaviour {
	internal bool started;

	/// <summary>
	/// Calls the named method once delay seconds of scaled time have passed.
	/// </summary>
	public void Invoke (string methodName, float time) {
		Engine.Later (this, methodName, time);
	}

	/// <summary>
	/// Whether a call of the named method is still waiting.
	/// </summary>
	public bool IsInvoking (string methodName) {
		return Engine.Waiting (this, methodName);
	}

	public static void print (object message) {
		System.Console.WriteLine (message);
	}
}

/// <summary>
/// Orientation of an object, as angles with no quaternions.
/// </summary>
public class Transform : Component {
	public Vector3 eulerAngles;
}
}
