using UnityEngine;

/// <summary>
/// Turns the red and blue siren lights around Y; the red light turns at 0.8 times the blue speed,
/// so the two drift out of phase.
/// </summary>
public class sireneffect : MonoBehaviour {
	
	[SerializeField] private Light redLigth;
	[SerializeField] private Light blueLigth;
	Vector3 redTemp;
	Vector3 blueTemp;
	[SerializeField] private int speed;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// With speed 100, red gains 80 and blue gains 100 degrees per second.
		redTemp.y += 0.8f * speed * Time.deltaTime;
		blueTemp.y += speed * Time.deltaTime;
		redLigth.transform.eulerAngles = redTemp;
		blueLigth.transform.eulerAngles = blueTemp;
	}
}
