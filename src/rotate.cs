using UnityEngine;

/// <summary>
/// This component has no behaviour; it does nothing when attached.
/// </summary>
public class rotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
