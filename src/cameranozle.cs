using UnityEngine;
using TouchControlsKit;
public class cameranozle : MonoBehaviour {
	public float yRotation = 400f;
	public float xRotation = 20f;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Joystick axes are added raw each frame with no deltaTime, so turn speed scales with
		// frame rate; pushing up lowers the pitch value, tilting the view upward.
		xRotation -=  InputManager.GetAxis("Joystick0","Vertical");
		yRotation += InputManager.GetAxis("Joystick0","Horizontal");
		// Angles accumulate without clamping, so pitch can pass straight up or down and flip the
		// view.
		transform.eulerAngles = new Vector3(xRotation, yRotation, 0.0f);	
	}
}
