// A plain stand-in for the car physics asset: it drives nothing here.
using UnityEngine;

/// <summary>
/// The truck's car controller, which instructionok disables.
/// </summary>
public class RCCCarControllerV2 : MonoBehaviour {
}
