/*
 * Picks one of twenty scene objects, waterfire through waterfire19, from the saved "completeLevel"
 * number when the scene starts, and lets UI events switch that one object on or off. Start
 * overwrites the waterfire field, so on and off act on whichever object it chose; when no branch
 * matches, they act on the object assigned to waterfire in the Inspector. The play methods in
 * mainmenu write the number that Start reads here.
 */
using UnityEngine;

public class gamecontroller : MonoBehaviour {

	public GameObject waterfire;
	public GameObject waterfire1;
	public GameObject waterfire2;
	public GameObject waterfire3;
	public GameObject waterfire4;
	public GameObject waterfire5;
	public GameObject waterfire6;
	public GameObject waterfire7;
	public GameObject waterfire8;
	public GameObject waterfire9;
	public GameObject waterfire10;
	public GameObject waterfire11;
	public GameObject waterfire12;
	public GameObject waterfire13;
	public GameObject waterfire14;
	public GameObject waterfire15;
	public GameObject waterfire16;
	public GameObject waterfire17;
	public GameObject waterfire18;
	public GameObject waterfire19;

	// Use this for initialization
	void Start () {

		// A saved N maps to waterfire(N-1): mainmenu.play4 saves 5, so waterfire becomes
		// waterfire4. Each test reads the preference again, but at most one can match; for 1, 0 or
		// anything above 20 the Inspector value stays.
		if (PlayerPrefs.GetInt ("completeLevel") == 2) {
			waterfire = waterfire1;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 3) {
			waterfire = waterfire2;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 4) {
			waterfire = waterfire3;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 5) {
			waterfire = waterfire4;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 6) {
			waterfire = waterfire5;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 7) {
			waterfire = waterfire6;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 8) {
			waterfire = waterfire7;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 9) {
			waterfire = waterfire8;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 10) {
			waterfire = waterfire9;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 11) {
			waterfire = waterfire10;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 12) {
			waterfire = waterfire11;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 13) {
			waterfire = waterfire12;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 14) {
			waterfire = waterfire13;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 15) {
			waterfire = waterfire14;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 16) {
			waterfire = waterfire15;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 17) {
			waterfire = waterfire16;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 18) {
			waterfire = waterfire17;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 19) {
			waterfire = waterfire18;
		}
		
		if (PlayerPrefs.GetInt ("completeLevel") == 20) {
			waterfire = waterfire19;
		}
		
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Acts on the object Start chose; if that field was left unassigned, SetActive throws instead
	/// of doing nothing.
	/// </summary>
	public void on(){

		waterfire.SetActive (true);

	}

	public void off(){

		waterfire.SetActive (false);
	}
}
