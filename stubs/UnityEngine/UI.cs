// A plain stand-in for Unity's UI text and image: only the members the scripts call.
namespace UnityEngine.UI {
/// <summary>
/// A UI label.
/// </summary>
public class Text : Behaviour {
	public string text = "";
}

/// <summary>
/// A UI image; its fill amount is clamped to 0..1 and starts full.
/// </summary>
public class Image : Behaviour {
	float fill = 1f;

	public float fillAmount {
		get { return fill; }
		set { fill = System.Math.Clamp (value, 0f, 1f); }
	}
}
}
