// A plain stand-in for the Unity engine's math, physics, particle, light and audio types:
// only the members the scripts call. Nothing is simulated or rendered; sound is printed.
using System;

namespace UnityEngine {
/// <summary>
/// A point or a set of angles.
/// </summary>
public struct Vector3 {
	public float x;
	public float y;
	public float z;

	public Vector3 (float x, float y, float z) {
		this.x = x;
		this.y = y;
		this.z = z;
	}
}

/// <summary>
/// Marks a private field that the Inspector links.
/// </summary>
[AttributeUsage (AttributeTargets.Field)]
public class SerializeField : Attribute {
}

/// <summary>
/// A light; only its transform is used.
/// </summary>
public class Light : Behaviour {
}

/// <summary>
/// A particle effect; only its start size is used.
/// </summary>
public class ParticleSystem : Component {
	public float startSize;
}

[Flags]
public enum RigidbodyConstraints {
	None = 0,
	FreezePositionX = 2,
	FreezePositionY = 4,
	FreezePositionZ = 8
}

/// <summary>
/// A physics body; only its constraints are kept.
/// </summary>
public class Rigidbody : Component {
	public RigidbodyConstraints constraints;
}

/// <summary>
/// The other side of a trigger contact.
/// </summary>
public class Collider : Component {
}

/// <summary>
/// The other side of a collision.
/// </summary>
public class Collision {
	public GameObject gameObject;
}

/// <summary>
/// A sound asset, known by its name.
/// </summary>
public class AudioClip : Object {
}

/// <summary>
/// Plays sounds by printing what it plays.
/// </summary>
public class AudioSource : Behaviour {
	public void PlayOneShot (AudioClip clip) {
		Console.WriteLine ("sound " + clip.name);
	}

	public void Play () {
		Console.WriteLine ("sound " + gameObject.name);
	}
}
}

namespace UnityEngine.SceneManagement {
}
