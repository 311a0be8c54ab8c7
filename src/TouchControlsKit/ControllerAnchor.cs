/*
 * Nine anchor positions in a three-by-three grid of rows and columns, stored as bytes.
 */
using UnityEngine;

namespace TouchControlsKit {
public enum ControllerAnchor : byte {

	UpperLeft,
	UpperCenter,
	UpperRight,

	MiddleLeft,
	MiddleCenter,
	MiddleRight,

	LowerLeft,
	LowerCenter,
	LowerRight
}
}
