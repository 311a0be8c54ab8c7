// A replacement for the touch-controls package's input manager. The on-screen joystick is not
// among the files, so SetAxes stands for a player's drag.
using System.Collections.Generic;

namespace TouchControlsKit {
/// <summary>
/// Holds one ControllerData per controller name and reads its axes.
/// </summary>
public static class InputManager {
	static Dictionary<string, ControllerData> controllers = new Dictionary<string, ControllerData> ();

	/// <summary>
	/// "Horizontal" is the X axis and "Vertical" the Y axis; anything unknown reads 0.
	/// </summary>
	public static float GetAxis (string controllerName, string axisName) {
		ControllerData data;
		if (!controllers.TryGetValue (controllerName, out data)) {
			return 0f;
		}
		if (axisName == "Horizontal") {
			return data.axisX;
		}
		if (axisName == "Vertical") {
			return data.axisY;
		}
		return 0f;
	}

	public static void SetAxes (string controllerName, float x, float y) {
		ControllerData data = new ControllerData ();
		data.myName = controllerName;
		data.axisX = x;
		data.axisY = y;
		controllers[controllerName] = data;
	}
}
}
