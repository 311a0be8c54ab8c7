/*
 * Holds a controller's name and its X and Y axis values, visible inside the assembly only.
 */
using UnityEngine;

namespace TouchControlsKit {
public struct ControllerData {
	
	internal string
		myName;
	internal float
		axisX,
		axisY;
}
}
