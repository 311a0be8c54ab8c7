/*
 * Turns this object each frame by adding the "Joystick0" touch joystick's axes to stored pitch and
 * yaw angles, with roll fixed at 95. While flag b is set, which happens when Down arrow is held or
 * a trigger is entered, the yaw also drifts down at 15 degrees per second.
 */
using UnityEngine;
using TouchControlsKit;

public class rotatee : MonoBehaviour {

	public bool b;
	public float yRotation = -130;
	public float xRotation = -80;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		{
			// Axis values are added once per frame without deltaTime, so the turning speed depends
			// on frame rate.
			xRotation += InputManager.GetAxis("Joystick0", "Vertical");
			yRotation +=InputManager.GetAxis("Joystick0", "Horizontal");
			transform.eulerAngles = new Vector3(xRotation, yRotation, 95f);
		}
		if (b)
		{
				// This change is applied after eulerAngles was set, so it only shows up on the
				// next frame.
				yRotation -= 15 * Time.deltaTime;
		}
	
		if(Input.GetKey(KeyCode.DownArrow))
		{
			b = true;

		}
		if(Input.GetKeyUp(KeyCode.DownArrow))
		{
			b = false;
			
		}
	}
	public void OnTriggerEnter()
	{
		b = true;

	}
	public void OnTriggerExit()
	{
		b = false;

	}
}
