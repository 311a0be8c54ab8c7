/*
 * Runs the main menu scene: Start restores the saved sound setting and level locks from
 * PlayerPrefs and requests ads through AdsManager, and the public methods answer UI buttons. Three
 * private flags record which overlay is open; Update reads them to decide whether Escape toggles
 * the quit dialog or reloads the scene, and a reload runs Start again, which clears them. The play
 * methods save a completeLevel number that gamecontroller reads in level1, while the nextlevel
 * methods load a scene by name without touching it. The static adShow flag outlives scene loads
 * and ties the first play of a run to later interstitials.
 */
using UnityEngine;
using UnityEngine.UI;
using TouchControlsKit;

public class mainmenu : MonoBehaviour {
	public GameObject quitdialog;
	public GameObject helpdialog;
	/// <summary>
	/// The start, sound, more and help buttons are hidden by exit and by Escape while the quit
	/// dialog shows, and shown again by no or a second Escape.
	/// </summary>
	public GameObject strtbtn;
	public GameObject soundOn;
	public GameObject soundOff;
	public AudioClip bubbleClick;
	public GameObject morebtn;
	public GameObject helpbtn;
	public GameObject levelselection;
	/// <summary>
	/// Panel shown by the play methods and by nextlevel just before they load level1.
	/// </summary>
	public GameObject loading;

	/// <summary>
	/// Lock covers for levels 2 to 17; Start hides lock2 up to the saved "lock" number.
	/// </summary>
	public GameObject lock2;
	public GameObject lock3;
	public GameObject lock4;
	public GameObject lock5;
	public GameObject lock6;
	public GameObject lock7;
	public GameObject lock8;
	public GameObject lock9;
	public GameObject lock10;
	public GameObject lock11;
	public GameObject lock12;
	public GameObject lock13;
	public GameObject lock14;
	public GameObject lock15;
	public GameObject lock16;
	public GameObject lock17;
	
	/// <summary>
	/// Overlay flags read by Update; Start clears them, so they only hold for the life of this
	/// scene instance.
	/// </summary>
	private bool islevelselection;
	private bool isQuit;
	private bool ishelp;

	/// <summary>
	/// Static, so it keeps its value across scene loads for the whole run of the app: false until
	/// the first play method runs, then true from then on.
	/// </summary>
	static bool adShow = false;
	// Use this for initialization
	void Start () {
		// Time.timeScale is global and survives scene loads, so this undoes any freeze left by a
		// previous scene.
		Time.timeScale = 1f;
		PlayerPrefs.GetString ("isVolume");
		// The icons and volume follow the saved string; if it holds anything but "on" or "off",
		// neither branch runs and both icons and the volume keep their scene settings.
		if (PlayerPrefs.GetString ("isVolume") == "off") {
			
			// AudioListener.volume scales every audio source, so the click sounds this menu plays
			// are silenced as well.
			soundOn.SetActive(false);
			soundOff.SetActive(true);
			AudioListener.volume = 0f;
		}
		
		if (PlayerPrefs.GetString ("isVolume") == "on") {
			
			soundOn.SetActive(true);
			soundOff.SetActive(false);
			AudioListener.volume = 1f;
		}
		
		isQuit = false;
		ishelp = false;
		islevelselection = false;



		// The chain unlocks cumulatively: a saved value of 5 hides lock2, lock3, lock4 and lock5.
		// Values below 2 or above 17 match no branch, so every lock stays shown.
		if (PlayerPrefs.GetInt ("lock") == 2) {

			lock2.SetActive(false);
		}

		else if (PlayerPrefs.GetInt ("lock") == 3) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
		}
		else if (PlayerPrefs.GetInt ("lock") == 4) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt ("lock") == 5) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt ("lock") == 6) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			lock6.SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt ("lock") == 7) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			lock6.SetActive(false);
			lock7.SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt ("lock") == 8) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			lock6.SetActive(false);
			lock7.SetActive(false);
			lock8.SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt ("lock") == 9) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			lock6.SetActive(false);
			lock7.SetActive(false);
			lock8.SetActive(false);
			lock9.SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt ("lock") == 10) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			lock6.SetActive(false);
			lock7.SetActive(false);
			lock8.SetActive(false);
			lock9.SetActive(false);
			lock10.SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt ("lock") == 11) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			lock6.SetActive(false);
			lock7.SetActive(false);
			lock8.SetActive(false);
			lock9.SetActive(false);
			lock10.SetActive(false);
			lock11.SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt ("lock") == 12) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			lock6.SetActive(false);
			lock7.SetActive(false);
			lock8.SetActive(false);
			lock9.SetActive(false);
			lock10.SetActive(false);
			lock11.SetActive(false);
			lock12.SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt ("lock") == 13) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			lock6.SetActive(false);
			lock7.SetActive(false);
			lock8.SetActive(false);
			lock9.SetActive(false);
			lock10.SetActive(false);
			lock11.SetActive(false);
			lock12.SetActive(false);
			lock13.SetActive(false);
			
		}
		
		
		else if (PlayerPrefs.GetInt ("lock") == 14) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			lock6.SetActive(false);
			lock7.SetActive(false);
			lock8.SetActive(false);
			lock9.SetActive(false);
			lock10.SetActive(false);
			lock11.SetActive(false);
			lock12.SetActive(false);
			lock13.SetActive(false);
			lock14.SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt ("lock") == 15) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			lock6.SetActive(false);
			lock7.SetActive(false);
			lock8.SetActive(false);
			lock9.SetActive(false);
			lock10.SetActive(false);
			lock11.SetActive(false);
			lock12.SetActive(false);
			lock13.SetActive(false);
			lock14.SetActive(false);
			lock15.SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt ("lock") == 16) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			lock6.SetActive(false);
			lock7.SetActive(false);
			lock8.SetActive(false);
			lock9.SetActive(false);
			lock10.SetActive(false);
			lock11.SetActive(false);
			lock12.SetActive(false);
			lock13.SetActive(false);
			lock14.SetActive(false);
			lock15.SetActive(false);
			lock16.SetActive(false);
			
		}
		else if (PlayerPrefs.GetInt ("lock") == 17) {
			
			lock2.SetActive(false);
			lock3.SetActive(false);
			lock4.SetActive(false);
			lock5.SetActive(false);
			lock6.SetActive(false);
			lock7.SetActive(false);
			lock8.SetActive(false);
			lock9.SetActive(false);
			lock10.SetActive(false);
			lock11.SetActive(false);
			lock12.SetActive(false);
			lock13.SetActive(false);
			lock14.SetActive(false);
			lock15.SetActive(false);
			lock16.SetActive(false);
			lock17.SetActive(false);
			
		}

		// adShow only becomes true once a play method has run in this run of the app, so the
		// interstitial shows on each return to the menu but not at the first launch.
		if (adShow) {
			AdsManager.Instance.ShowInterstitial();
			
		}

		// The banner is requested on every Start, including each reload by Escape or menu.
		AdsManager.Instance.ShowBannerAtBottom();


	}	

	/// <summary>
	/// Handler for the sound-on icon: saves "off" so later Starts also mute, sets the global
	/// listener volume to zero and swaps to the sound-off icon.
	/// </summary>
	public void soundOnButtonMethod()
	{
		PlayerPrefs.GetString ("isVolume");
		
		PlayerPrefs.SetString ("isVolume", "off");
		AudioListener.volume = 0f;
		
		soundOn.SetActive(false);
		soundOff.SetActive(true);
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
	}
	
	/// <summary>
	/// Mirror of soundOnButtonMethod: saves "on", restores full volume and swaps the icons back.
	/// </summary>
	public void soundOffButtonMethod()
	{
		PlayerPrefs.GetString ("isVolume");
		
		PlayerPrefs.SetString ("isVolume", "on");
		AudioListener.volume = 1f;
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		soundOn.SetActive(true);
		soundOff.SetActive(false);
	}

	// Update is called once per frame
	void Update () {
		// With no help or level selection open, Escape toggles the quit dialog and hides or
		// restores the main buttons around it. With either one open, it reloads this scene, whose
		// Start clears the flags and returns the panels to their scene state.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			if (!ishelp && !islevelselection) {
				isQuit = !isQuit;
				if (isQuit) {
					GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
					quitdialog.SetActive (true);
					strtbtn.gameObject.SetActive (false);
					soundOn.gameObject.SetActive(false);
					soundOff.gameObject.SetActive(false);
					morebtn.gameObject.SetActive(false);
					helpbtn.gameObject.SetActive(false);
					
				} else {
					GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
					quitdialog.SetActive (false);
					isQuit = false;
					strtbtn.gameObject.SetActive (true);
					// The sound icons follow the saved setting, as in Start.
					soundOn.gameObject.SetActive (PlayerPrefs.GetString ("isVolume") != "off");
					soundOff.gameObject.SetActive (PlayerPrefs.GetString ("isVolume") == "off");
					morebtn.gameObject.SetActive (true);
					helpbtn.gameObject.SetActive (true);
				}
			} else if (ishelp) {
				// Reloading is how help and level selection close under Escape; nothing here hides
				// those panels directly.
				Application.LoadLevel ("mainmenu");
			}else if(islevelselection){

				Application.LoadLevel ("mainmenu");
			}
				
		}

	
		
	}

	/// <summary>
	/// Opens level selection and sets the flag, so the next Escape reloads the menu instead of
	/// opening the quit dialog.
	/// </summary>
	public void start(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		islevelselection = true;
		levelselection.SetActive(true);

	}

	/// <summary>
	/// Opens the same panel as start but leaves islevelselection false, so Escape while it is open
	/// toggles the quit dialog rather than leaving the panel.
	/// </summary>
	public void lvlselect(){
		
		levelselection.SetActive(true);
		
	}

	/// <summary>
	/// Every play method loads the level1 scene and saves a completeLevel number one above its own
	/// suffix: play saves 1, play1 saves 2, play17 saves 18. gamecontroller in that scene turns the
	/// number into the object it switches.
	/// </summary>
	public void play(){

		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		// The statements below still run in this call after LoadLevel returns.
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 1); 

		// Shows an interstitial only on the first play of a run; after that adShow stays true and
		// the ad shows from Start whenever the menu loads again.
		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}

	/// <summary>
	/// Same as play but saves 2, which gamecontroller maps to waterfire1.
	/// </summary>
	public void play1(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 2); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}


	/// <summary>
	/// Saves 3, which gamecontroller maps to waterfire2.
	/// </summary>
	public void play2(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 3); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}

	public void play3(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 4); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}

	public void play4(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 5); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}
	/// <summary>
	/// Saves 6, which gamecontroller maps to waterfire5.
	/// </summary>
	public void play5(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 6); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}
	public void play6(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 7); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}
	public void play7(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 8); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}
	public void play8(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 9); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}
	public void play9(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 10); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}
	public void play10(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 11); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}
	/// <summary>
	/// Saves 12, which gamecontroller maps to waterfire11.
	/// </summary>
	public void play11(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 12); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}

	public void play12(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 13); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}

	public void play13(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 14); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}

	public void play14(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 15); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}

	public void play15(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 16); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}

	public void play16(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 17); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}
	
	/// <summary>
	/// Highest of the play methods: saves 18, so gamecontroller picks waterfire17; no method in
	/// this class saves 19 or 20.
	/// </summary>
	public void play17(){
		
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		loading.SetActive (true);
		Time.timeScale = 1f;
		Application.LoadLevel("level1");
		PlayerPrefs.SetInt ("completeLevel", 18); 

		if (!adShow) {
			adShow = true;
			AdsManager.Instance.ShowInterstitial();
		}
		
		
	}


	


	/// <summary>
	/// Hands a fixed address to Application.OpenURL, which opens it outside the game.
	/// </summary>
	public void moregames(){
		
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Developer");
	}

	/// <summary>
	/// Shows the quit dialog and sets isQuit, so the next Escape press closes it.
	/// </summary>
	public void exit(){
		
		isQuit = true;
		quitdialog.SetActive (true);
		strtbtn.gameObject.SetActive (false);
		soundOn.gameObject.SetActive(false);
		soundOff.gameObject.SetActive(false);
		morebtn.gameObject.SetActive(false);
		helpbtn.gameObject.SetActive(false);
		
	}

	/// <summary>
	/// Like exit, this sets the flag so Escape closes the dialog, but it leaves the other menu
	/// buttons visible.
	/// </summary>
	public void showquit() {
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		isQuit = true;
		quitdialog.SetActive (true);
	}
	
	/// <summary>
	/// Application.Quit ends a built player; it has no effect when running in the Editor.
	/// </summary>
	public void yes() {
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		Application.Quit ();
	}
	
	/// <summary>
	/// Closes the quit dialog and restores the buttons that exit or Escape hid, picking which sound
	/// icon to show from the saved setting, just as the Escape branch in Update does.
	/// </summary>
	public void no() {
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		quitdialog.SetActive (false);
		isQuit = false;
		strtbtn.gameObject.SetActive (true);
		soundOn.gameObject.SetActive (PlayerPrefs.GetString ("isVolume") != "off");
		soundOff.gameObject.SetActive (PlayerPrefs.GetString ("isVolume") == "off");
		morebtn.gameObject.SetActive (true);
		helpbtn.gameObject.SetActive (true);
	}

	/// <summary>
	/// Sets ishelp, so Escape while help is shown reloads the scene rather than toggling the quit
	/// dialog.
	/// </summary>
	public void showhelp() {
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		ishelp = true;
		helpdialog.SetActive (true);
	}
	
	/// <summary>
	/// The scene reload that follows runs Start, which clears ishelp and the other flags.
	/// </summary>
	public void menu() {
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		helpdialog.SetActive (false);
		Application.LoadLevel ("mainmenu");
	}


	/// <summary>
	/// Each nextlevel method clears AudioListener.pause and resets Time.timeScale, both global and
	/// kept across scene loads, before loading. This one loads level1 without writing
	/// completeLevel, so gamecontroller reuses the last saved number, and it is the only one that
	/// shows the loading panel.
	/// </summary>
	public void nextlevel(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		loading.SetActive (true);
		Application.LoadLevel("level1");
	}

	/// <summary>
	/// nextlevelK loads the scene named level(K+1): nextlevel1 loads level2, and nextlevel16 loads
	/// level17.
	/// </summary>
	public void nextlevel1(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level2");
	}

	public void nextlevel2(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level3");
	}

	public void nextlevel3(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level4");
	}

	public void nextlevel4(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level5");
	}


	public void nextlevel5(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level6");
	}

	public void nextlevel6(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level7");
	}

	public void nextlevel7(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level8");
	}

	public void nextlevel8(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level9");
	}

	public void nextlevel9(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level10");
	}

	public void nextlevel10(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level11");
	}

	public void nextlevel11(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level12");
	}

	public void nextlevel12(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level13");
	}
	public void nextlevel13(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level14");
	}

	public void nextlevel14(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level15");
	}

	public void nextlevel15(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level16");
	}

	/// <summary>
	/// Last of the series; it loads level17, the highest scene these methods name.
	/// </summary>
	public void nextlevel16(){
		GetComponent<AudioSource> ().PlayOneShot (bubbleClick);
		
		AudioListener.pause = false;
		Time.timeScale =1f;
		Application.LoadLevel("level17");
	}
		

}
