/*
 * Plays the game's jobs through the example's commands, clicks and frames, then checks what the
 * scene shows, the saved prefs, the time scale, the audio state and the printed sound and ad
 * lines. PlayerPrefs are kept in a file, and Time and AudioListener are static, so a value set in
 * one step carries into the next Program.Begin. Several tests use that to reload mainmenu with
 * chosen prefs. A GameObject found before a click that loads a scene can still be read afterwards,
 * because LoadPending only clears the scene list.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One test a job of the game, played through the example's scenes and commands.
/// </summary>
public class Jobs : Play {
	/// <summary>
	/// Seventeen time limits, one for each level from 1 to 17, read at index n - 1.
	/// </summary>
	static readonly int[] limits = { 100, 130, 110, 100, 100, 170, 120, 140, 140, 70, 100, 80, 140, 80, 70, 65, 60 };

	[Fact]
	public void MenuStart () {
		// The pref goes to the prefs file before the menu is loaded again, so the menu starts with
		// the sound off.
		PlayerPrefs.SetString ("isVolume", "off");
		Do ("click play", "run 0.02", "click showPasuepanel", "click manuButton");
		Said ();
		Do ("run 0.02");
		string said = Said ();
		Assert.Equal (1f, Time.timeScale);
		Assert.False (Shown ("soundOn"));
		Assert.True (Shown ("soundOff"));
		Assert.Equal (0f, AudioListener.volume);
		Assert.Contains ("ad: banner at bottom", said);
		Assert.Contains ("ad: interstitial", said);
		// Each pass saves lock n and reloads mainmenu with Program.Begin. Lock i should then be
		// shown only when i is above n; for example, with n = 5, lock6 to lock17 show and lock2 to
		// lock5 don't.
		for (int n = 2; n <= 17; n++) {
			PlayerPrefs.SetInt ("lock", n);
			Program.Begin ();
			for (int i = 2; i <= 17; i++) {
				Assert.Equal (i > n, Shown ("lock" + i));
			}
		}
	}

	[Fact]
	public void SoundButtons () {
		Do ("click soundOnButtonMethod");
		Assert.Equal ("off", PlayerPrefs.GetString ("isVolume"));
		Assert.Equal (0f, AudioListener.volume);
		Assert.False (Shown ("soundOn"));
		Assert.True (Shown ("soundOff"));
		Assert.Contains ("sound bubbleClick", Said ());
		AudioListener.volume = 1f;
		Program.Begin ();
		Assert.Equal (0f, AudioListener.volume);
		Assert.True (Shown ("soundOff"));
		Do ("click soundOffButtonMethod");
		Assert.Equal ("on", PlayerPrefs.GetString ("isVolume"));
		Assert.Equal (1f, AudioListener.volume);
		Assert.True (Shown ("soundOn"));
		Assert.False (Shown ("soundOff"));
		Assert.Contains ("sound bubbleClick", Said ());
	}

	static readonly string[] menuButtons = { "strtbtn", "soundOn", "soundOff", "morebtn", "helpbtn" };

	/// <summary>
	/// While the quit dialog shows, none of the menu buttons may show. While it is hidden, every
	/// button shows except soundOff, whose name the example's hidden pattern makes start inactive.
	/// </summary>
	void QuitDialogShown (bool shown) {
		Assert.Equal (shown, Shown ("quitdialog"));
		foreach (string button in menuButtons) {
			Assert.Equal (!shown && button != "soundOff", Shown (button));
		}
	}

	[Fact]
	public void QuitDialog () {
		Do ("key Escape");
		QuitDialogShown (true);
		Do ("key Escape");
		QuitDialogShown (false);
		Do ("click exit");
		QuitDialogShown (true);
		Do ("click no");
		QuitDialogShown (false);
		Do ("click showquit");
		Assert.True (Shown ("quitdialog"));
		Assert.False (Engine.quit);
		// Only yes sets Engine.quit, which ends Program.Main's read loop.
		Do ("click yes");
		Assert.True (Engine.quit);
	}

	[Fact]
	public void Help () {
		Do ("click showhelp");
		Assert.True (Shown ("helpdialog"));
		Said ();
		Do ("key Escape");
		Assert.Contains ("scene mainmenu", Said ());
		Assert.False (Shown ("quitdialog"));
		Do ("click showhelp");
		// The dialog is fetched before the click because the menu reload clears Engine.scene, and
		// Find searches only that list.
		GameObject help = Find ("helpdialog");
		Do ("click menu");
		Assert.False (help.activeSelf);
		Assert.Contains ("scene mainmenu", Said ());
	}

	[Fact]
	public void LevelSelection () {
		Do ("click start");
		Assert.True (Shown ("levelselection"));
		Said ();
		Do ("key Escape");
		Assert.Contains ("scene mainmenu", Said ());
		Assert.False (Shown ("levelselection"));
		Do ("click lvlselect");
		Assert.True (Shown ("levelselection"));
		Do ("key Escape");
		// A second Escape from the level selection opens the quit dialog instead of reloading
		// mainmenu, so no "scene mainmenu" line may be printed.
		Assert.DoesNotContain ("scene mainmenu", Said ());
		Assert.True (Shown ("quitdialog"));
		Do ("key Escape");
		Assert.False (Shown ("quitdialog"));
	}

	[Fact]
	public void PlayALevel () {
		for (int n = 0; n <= 17; n++) {
			Program.Begin ();
			GameObject loading = Find ("loading");
			// The time scale is stopped before the click so the assertion after it shows that the
			// click itself sets the scale back to 1.
			Time.timeScale = 0f;
			Said ();
			// The methods are play, play1 and on up to play17. Click calls LoadPending right away,
			// so every one of them must already have loaded level1 when the next line runs.
			Do ("click play" + (n == 0 ? "" : n.ToString ()));
			string said = Said ();
			Assert.True (loading.activeSelf);
			Assert.Equal (1f, Time.timeScale);
			Assert.Equal (n + 1, PlayerPrefs.GetInt ("completeLevel"));
			Assert.Equal ("level1", Application.loadedLevelName);
			Assert.Contains ("sound bubbleClick", said);
			Assert.Equal (n == 0, said.Contains ("ad: interstitial"));
		}
	}

	[Fact]
	public void MoreGames () {
		Do ("click moregames");
		Assert.Contains ("open https://play.google.com/store/apps/developer?id=Example+Developer", Said ());
	}

	[Fact]
	public void NextLevelFromTheMenu () {
		for (int n = 0; n <= 16; n++) {
			Program.Begin ();
			GameObject loading = Find ("loading");
			AudioListener.pause = true;
			Time.timeScale = 0f;
			// Clicks nextlevel to nextlevel16. Level n + 1 must load, audio must be unpaused and
			// time must run again, while loading is shown only for the first button.
			Do ("click nextlevel" + (n == 0 ? "" : n.ToString ()));
			Assert.False (AudioListener.pause);
			Assert.Equal (1f, Time.timeScale);
			Assert.Equal (n == 0, loading.activeSelf);
			Assert.Equal ("level" + (n + 1), Application.loadedLevelName);
		}
	}

	[Fact]
	public void LevelStart () {
		Do ("click nextlevel");
		Said ();
		Do ("run 0.02");
		Assert.Contains ("ad: hide banner", Said ());
		Assert.True (Shown ("pauseButton"));
		Assert.True (Shown ("lvl1"));
		for (int n = 2; n <= 17; n++) {
			Level (n);
			// Only the marker for the level that was just entered may show; for example, Level (4)
			// shows lvl4 alone.
			for (int i = 1; i <= 17; i++) {
				Assert.Equal (i == n, Shown ("lvl" + i));
			}
			Assert.Equal ("open", PlayerPrefs.GetString ("lock" + n));
			// The last level, 17, has no next level, so nextblock is hidden there.
			Assert.Equal (n != 17, Shown ("nextblock"));
		}
	}

	[Fact]
	public void Pause () {
		Level (1);
		Do ("key Escape");
		Assert.Equal (0f, Time.timeScale);
		Assert.True (AudioListener.pause);
		Assert.True (Shown ("pausepanel"));
		Assert.False (Shown ("pauseButton"));
		Do ("key Escape");
		Assert.Equal (1f, Time.timeScale);
		Assert.False (AudioListener.pause);
		Assert.False (Shown ("pausepanel"));
		Assert.True (Shown ("pauseButton"));
		Said ();
		// Unlike Escape, the pause button also asks for an ad and sets the static pause.isPause.
		Do ("click showPasuepanel");
		Assert.Contains ("ad: heyzapp ad", Said ());
		Assert.Equal (0f, Time.timeScale);
		Assert.True (pause.isPause);
		Assert.True (Shown ("pausepanel"));
		Do ("click resumeButton");
		Assert.Equal (1f, Time.timeScale);
		Assert.False (pause.isPause);
		Assert.False (Shown ("pausepanel"));
		Assert.True (Shown ("pauseButton"));
	}

	[Fact]
	public void Restart () {
		Level (3);
		Do ("click showPasuepanel");
		Said ();
		Do ("click restartButton");
		// Every level is built as the one scene named level1, so a restart reloads that scene with
		// build index 1 and keeps completeLevel at 3.
		Assert.Contains ("scene level1", Said ());
		Assert.Equal (1, Application.loadedLevel);
		Assert.Equal (1f, Time.timeScale);
		Assert.False (AudioListener.pause);
		Assert.Equal (3, PlayerPrefs.GetInt ("completeLevel"));
	}

	[Fact]
	public void BackToMenu () {
		Level (1);
		Do ("click showPasuepanel", "click manuButton");
		Assert.False (AudioListener.pause);
		Assert.Equal ("mainmenu", Application.loadedLevelName);
	}

	[Fact]
	public void NextLevel () {
		// The sound is switched on once before the loop, and each next level must keep the volume
		// at 1.
		Do ("click soundOnButtonMethod");
		for (int n = 2; n <= 16; n++) {
			Level (n);
			Do ("click showPasuepanel", "click nextLevel2");
			Assert.Equal ("level1", Application.loadedLevelName);
			Assert.Equal (1f, Time.timeScale);
			Assert.Equal (1f, AudioListener.volume);
			Assert.False (AudioListener.pause);
			Assert.Equal (n + 1, PlayerPrefs.GetInt ("completeLevel"));
			Assert.Equal (n + 1, PlayerPrefs.GetInt ("lock"));
		}
		// Without the pause panel, nextLevel2 on level 1 sets completeLevel to 2 and leaves lock
		// at 17 from the loop's last pass.
		Level (1);
		Do ("click nextLevel2");
		Assert.Equal (2, PlayerPrefs.GetInt ("completeLevel"));
		Assert.Equal (17, PlayerPrefs.GetInt ("lock"));
	}

	[Fact]
	public void SirenSound () {
		Level (1);
		Said ();
		Do ("click sirefun");
		Assert.Contains ("sound siren", Said ());
	}

	[Fact]
	public void Countdown () {
		for (int n = 1; n <= 17; n++) {
			Level (n);
			// Right after a level starts, the timer shows a leading space and one second less than
			// that level's limit; for level 1 that is " 99".
			Assert.Equal (" " + (limits[n - 1] - 1), Get<Text> ("mytime").text);
		}
		// A slower device: ten frames of 0.1 s take a second off.
		for (int i = 0; i < 10; i++) {
			// Engine.Frame makes deltaTime 0.1 times the time scale, so these frames add one
			// second of game time, the same as fifty frames of 0.02.
			Engine.Frame (0.1f);
		}
		Assert.Equal (" 58", Get<Text> ("mytime").text);
		// Plays Math.Round (58.9 / 0.02) = 2945 frames. The timer reaches " 0" without the game
		// over dialog yet, and "run 0.3" then plays the 15 frames in which it must appear.
		Do ("run 58.9");
		Assert.Equal (" 0", Get<Text> ("mytime").text);
		Assert.False (Shown ("gameoverdialog"));
		Said ();
		Do ("run 0.3");
		Assert.True (Shown ("gameoverdialog"));
		Assert.Equal (0f, Time.timeScale);
		Assert.True (AudioListener.pause);
		Assert.Contains ("ad: heyzapp ad", Said ());
	}

	[Fact]
	public void TruckStart () {
		Level (2);
		BtnsFunctions truck = Get<BtnsFunctions> ("truck");
		// Link creates a separate object for each inspector field and names it after the field, so
		// Find returns the first object with that name. On level 2 the truck's targets must be
		// target12 and target22.
		Assert.Same (Find ("target12"), truck.target1);
		Assert.Same (Find ("target22"), truck.target2);
		Assert.False (Shown ("waterbtn"));
		Assert.False (Shown ("joyestick"));
		Assert.True (Shown ("finishpoint"));
	}

	[Fact]
	public void Settings () {
		Level (1);
		Do ("click Settings");
		Assert.True (Shown ("controls"));
		Do ("click Ok");
		Assert.False (Shown ("controls"));
	}

	[Fact]
	public void FinishZone () {
		Level (1);
		// "enter" sends OnTriggerEnter once and keeps the contact in the stays list, so each of
		// the 50 frames of "run 1" also sends OnTriggerStay while time runs.
		Do ("enter truck FinishLine", "run 1");
		Assert.True (Shown ("progress"));
		Assert.Equal (0.5f, Get<Image> ("progress").fillAmount, 3);
		Assert.False (Shown ("instruction"));
		Do ("run 1.1");
		Assert.Equal (0f, Get<Image> ("progress").fillAmount);
		Assert.True (Shown ("instruction"));
		// Once time stops, Frame skips physics and OnTriggerStay stops; only "exit" then removes
		// the contact and sends OnTriggerExit.
		Assert.Equal (0f, Time.timeScale);
		Do ("exit truck");
		Assert.False (Shown ("progress"));
		Assert.Equal (1f, Get<Image> ("progress").fillAmount);
	}

	[Fact]
	public void OnFoot () {
		for (int n = 1; n <= 17; n++) {
			Level (n);
			Do ("click showPasuepanel", "click instructionok");
			// For every level, instructionok leaves the truck. Its body is frozen on all three
			// axes and its car controller is disabled, and only the camera, fps object and finish
			// point numbered n - 1 change; for example, level 3 shows mancamera2 and fps2 and
			// hides finishpoint2.
			foreach (string hidden in new string[] { "progresss", "instruction", "finishpoint", "buttonpanel", "maincamera" }) {
				Assert.False (Shown (hidden));
			}
			foreach (string shown in new string[] { "fps", "mancamera", "waterbtn", "joyestick" }) {
				Assert.True (Shown (shown));
			}
			Assert.Equal (1f, Time.timeScale);
			Assert.Equal (RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ, Get<Rigidbody> ("truck").constraints);
			Assert.False (Get<RCCCarControllerV2> ("truck").enabled);
			for (int i = 1; i <= 17; i++) {
				Assert.Equal (i == n - 1, Shown ("mancamera" + i));
				Assert.Equal (i == n - 1, Shown ("fps" + i));
				Assert.Equal (i != n - 1, Shown ("finishpoint" + i));
			}
		}
	}

	[Fact]
	public void Hazards () {
		string[] hazards = { "hit truck enemy", "hit truck water", "hit truck civilian", "enter truck water" };
		float[] delays = { 1f, 0.5f, 0.5f, 1f };
		for (int i = 0; i < hazards.Length; i++) {
			Level (1);
			// The first run stops 0.1 s before the hazard's delay and the second ends 0.1 s after
			// it; for the 0.5 s hazards that is 20 frames and then 10 more, so game over must fall
			// between them.
			Do (hazards[i], "run " + (delays[i] - 0.1f));
			Assert.False (Shown ("gameover"));
			Said ();
			Do ("run 0.2");
			Assert.True (Shown ("gameover"), hazards[i]);
			Assert.Equal (0f, Time.timeScale);
			Assert.Contains ("ad: heyzapp ad", Said ());
		}
	}

	[Fact]
	public void Targets () {
		Level (1);
		Do ("enter truck target1");
		for (int k = 1; k <= 15; k++) {
			// The first name is the object without a number, target1, followed by target12 to
			// target115; target116 must stay.
			Assert.True (Gone ("target1" + (k == 1 ? "" : k.ToString ())));
			Assert.False (Gone ("target2" + (k == 1 ? "" : k.ToString ())));
		}
		Assert.False (Gone ("target116"));
		Do ("enter truck target2");
		for (int k = 1; k <= 15; k++) {
			Assert.True (Gone ("target2" + (k == 1 ? "" : k.ToString ())));
		}
	}

	[Fact]
	public void WaterOnAndOff () {
		for (int n = 0; n <= 21; n++) {
			Program.Begin ();
			PlayerPrefs.SetInt ("completeLevel", n);
			Do ("click nextlevel", "run 0.02", "click on");
			// The water effect follows the saved completeLevel. From 2 to 20 it is the numbered
			// one below it, for example 5 gives waterfire4, and any other value uses plain
			// waterfire.
			string water = n >= 2 && n <= 20 ? "waterfire" + (n - 1) : "waterfire";
			Assert.True (Shown (water));
			Do ("click off");
			Assert.False (Shown (water));
		}
	}

	[Fact]
	public void PutOutTheFire () {
		Level (1);
		// Link starts fire1 at start size 5. Ten sprays on a wall and 300 on the fire must bring
		// it to 2.6 while the level is still incomplete.
		Do ("spray water wall 10", "spray water fire 300", "run 0.02");
		Assert.Equal (2.6f, Get<ParticleSystem> ("fire1").startSize, 3);
		Assert.True (Shown ("smoke"));
		Assert.False (Shown ("complete"));
		Said ();
		Do ("spray water fire 330", "run 0.02", "run 0.02");
		Assert.True (Shown ("complete"));
		Assert.Equal (0f, AudioListener.volume);
		Assert.Equal (0f, Time.timeScale);
		string said = Said ();
		// IndexOf equals LastIndexOf only when the ad line is printed at most once after the fire
		// is out.
		Assert.Equal (said.IndexOf ("ad: heyzapp ad"), said.LastIndexOf ("ad: heyzapp ad"));
	}

	[Fact]
	public void CameraAim () {
		// The joystick command replaces the stored axes of controller Joystick0 with X 1 and Y
		// 0.5, and "run 0.1" plays five frames with them.
		Do ("click play", "joystick Joystick0 1 0.5", "run 0.1");
		Assert.Equal (17.5f, Angles ("camera").x, 3);
		Assert.Equal (405f, Angles ("camera").y, 3);
	}

	[Fact]
	public void NozzleAimAndSpin () {
		Do ("click play", "joystick Joystick0 1 0.5", "run 0.1");
		Assert.Equal (-77.5f, Angles ("nozzle").x, 3);
		Assert.Equal (-125f, Angles ("nozzle").y, 3);
		Assert.Equal (95f, Angles ("nozzle").z);
		// "hold" runs a frame of its own with the key down, so the spin runs for that frame and
		// the 50 of "run 1".
		Do ("joystick Joystick0 0 0", "hold DownArrow", "run 1");
		Assert.Equal (-139.7f, Angles ("nozzle").y, 3);
		Do ("release DownArrow", "run 1");
		Assert.Equal (-140.3f, Angles ("nozzle").y, 3);
		// "enter" keeps the smoke contact until "exit", so OnTriggerStay reaches the nozzle on
		// every frame of the first run and on none of the second.
		Do ("enter nozzle smoke", "run 1");
		Assert.Equal (-155f, Angles ("nozzle").y, 3);
		Do ("exit nozzle", "run 1");
		Assert.Equal (-155.3f, Angles ("nozzle").y, 3);
	}

	[Fact]
	public void SirenLights () {
		// Build sets the lights' private speed to 100 by reflection, and the two lights are then
		// read after 50 frames.
		Do ("click play", "run 1");
		Assert.Equal (100f, Angles ("blueLigth").y, 1);
		Assert.Equal (80f, Angles ("redLigth").y, 1);
	}
}
