/*
 * Runs pausing and level progression for a gameplay scene, with progress saved in PlayerPrefs. On
 * start it reads the saved "completeLevel" number, shows the matching level object, hides the
 * lower-numbered ones and writes that level's "lockN" key as "open". Pausing freezes
 * Time.timeScale and AudioListener and swaps the pause panel for the pause button. It can be
 * reached by Escape or by showPasuepanel, and the resume, restart and menu handlers undo it.
 * nextLevel2 relies on the "lockN" key that Start wrote: it moves "completeLevel" forward by one
 * and raises the "lock" key to at least the new level. The static isPause flag carries the pause
 * state between these handlers.
 */
using UnityEngine;

public class pause : MonoBehaviour {

	/// <summary>
	/// The two objects are always swapped together: pausepanel is visible only while paused, and
	/// pauseButton is visible only while running.
	/// </summary>
	public GameObject pausepanel,pauseButton; 
	/// <summary>
	/// Played on demand by sirefun.
	/// </summary>
	public AudioSource siren;
	/// <summary>
	/// Start shows one of lvl1 to lvl17, chosen by the saved "completeLevel" value; nextblock is
	/// hidden only when that value is 17.
	/// </summary>
	public GameObject lvl1,lvl2,lvl3,lvl4,lvl5,lvl6,lvl7,lvl8,lvl9,lvl10,lvl11,lvl12,lvl13,lvl14,lvl15,lvl16,lvl17,nextblock;
	/// <summary>
	/// Because it is static, every pause instance shares this flag; Start sets it back to false
	/// each time a scene with this component starts.
	/// </summary>
	public static bool isPause;
	/// <summary>
	/// Set to 0 in Start and in resumeButton.
	/// </summary>
	public int a1;

	// Use this for initialization
	void Start () 
	{	

		// The banner ad is hidden while a level is being played.
		AdsManager.Instance.HideBanner();
		a1=0;
		// The new scene always starts unpaused, even if the previous one was left paused.
		isPause = false;
		pauseButton.SetActive(true);

		// Without a saved key the value is 1, so a fresh install shows lvl1. Each block below
		// tests one exact value, so at most one block runs. A value outside 1 to 17 activates no
		// level object.
		if(PlayerPrefs.GetInt("completeLevel",1) == 1)
		{
			// Level 1 only activates lvl1; it hides nothing and writes no lock key.
			lvl1.SetActive(true);

		}
		// Every block from 2 on follows one pattern for value N: hide lvl1 to lvl(N-1), show lvlN
		// and store "lockN" as "open". nextLevel2 needs that key before it will advance past N.
		// For example, 3 hides lvl1 and lvl2, shows lvl3 and writes lock3 = "open". Objects above
		// N are left as the scene set them up.
		if(PlayerPrefs.GetInt("completeLevel",1) == 2)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(true);		
			// nextLevel2 checks this key before it advances from 2 to 3.
			PlayerPrefs.SetString("lock2", "open");		
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 3)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(true);
			PlayerPrefs.SetString("lock3", "open");		
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 4)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(true);	
			PlayerPrefs.SetString("lock4", "open");	
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 5)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(true);	
			PlayerPrefs.SetString("lock5", "open");	
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 6)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(false);
			lvl6.SetActive(true);	
			PlayerPrefs.SetString("lock6", "open");		
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 7)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(false);
			lvl6.SetActive(false);
			lvl7.SetActive(true);	
			PlayerPrefs.SetString("lock7", "open");		
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 8)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(false);
			lvl6.SetActive(false);
			lvl7.SetActive(false);
			lvl8.SetActive(true);
			PlayerPrefs.SetString("lock8", "open");			
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 9)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(false);
			lvl6.SetActive(false);
			lvl7.SetActive(false);
			lvl8.SetActive(false);
			lvl9.SetActive(true);					
			PlayerPrefs.SetString("lock9", "open");	
		}
		// Same pattern: for 10, lvl1 to lvl9 are hidden, lvl10 is shown and lock10 is opened.
		if(PlayerPrefs.GetInt("completeLevel",1) == 10)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(false);
			lvl6.SetActive(false);
			lvl7.SetActive(false);
			lvl8.SetActive(false);
			lvl9.SetActive(false);
			lvl10.SetActive(true);		
			PlayerPrefs.SetString("lock10", "open");	
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 11)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(false);
			lvl6.SetActive(false);
			lvl7.SetActive(false);
			lvl8.SetActive(false);
			lvl9.SetActive(false);
			lvl10.SetActive(false);
			lvl11.SetActive(true);	
			PlayerPrefs.SetString("lock11", "open");	
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 12)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(false);
			lvl6.SetActive(false);
			lvl7.SetActive(false);
			lvl8.SetActive(false);
			lvl9.SetActive(false);
			lvl10.SetActive(false);
			lvl11.SetActive(false);
			lvl12.SetActive(true);		
			PlayerPrefs.SetString("lock12", "open");	
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 13)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(false);
			lvl6.SetActive(false);
			lvl7.SetActive(false);
			lvl8.SetActive(false);
			lvl9.SetActive(false);
			lvl10.SetActive(false);
			lvl11.SetActive(false);
			lvl12.SetActive(false);
			lvl13.SetActive(true);	
			PlayerPrefs.SetString("lock13", "open");	
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 14)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(false);
			lvl6.SetActive(false);
			lvl7.SetActive(false);
			lvl8.SetActive(false);
			lvl9.SetActive(false);
			lvl10.SetActive(false);
			lvl11.SetActive(false);
			lvl12.SetActive(false);
			lvl13.SetActive(false);
			lvl14.SetActive(true);		
			PlayerPrefs.SetString("lock14", "open");	
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 15)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(false);
			lvl6.SetActive(false);
			lvl7.SetActive(false);
			lvl8.SetActive(false);
			lvl9.SetActive(false);
			lvl10.SetActive(false);
			lvl11.SetActive(false);
			lvl12.SetActive(false);
			lvl13.SetActive(false);
			lvl14.SetActive(false);
			lvl15.SetActive(true);	
			PlayerPrefs.SetString("lock15", "open");		
		}
		if(PlayerPrefs.GetInt("completeLevel",1) == 16)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(false);
			lvl6.SetActive(false);
			lvl7.SetActive(false);
			lvl8.SetActive(false);
			lvl9.SetActive(false);
			lvl10.SetActive(false);
			lvl11.SetActive(false);
			lvl12.SetActive(false);
			lvl13.SetActive(false);
			lvl14.SetActive(false);
			lvl15.SetActive(false);
			lvl16.SetActive(true);		
			PlayerPrefs.SetString("lock16", "open");	
		}
		// The final level also hides nextblock; this is the only block that touches it.
		if(PlayerPrefs.GetInt("completeLevel",1) == 17)
		{		
			lvl1.SetActive(false);
			lvl2.SetActive(false);
			lvl3.SetActive(false);
			lvl4.SetActive(false);
			lvl5.SetActive(false);
			lvl6.SetActive(false);
			lvl7.SetActive(false);
			lvl8.SetActive(false);
			lvl9.SetActive(false);
			lvl10.SetActive(false);
			lvl11.SetActive(false);
			lvl12.SetActive(false);
			lvl13.SetActive(false);
			lvl14.SetActive(false);
			lvl15.SetActive(false);
			lvl16.SetActive(false);
			lvl17.SetActive(true);	
			nextblock.SetActive(false);	
			PlayerPrefs.SetString("lock17", "open");	
		}
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Escape toggles pause. On Android the hardware back button is reported to Unity as Escape
		// as well.
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			
			// The flag is flipped first, and the two checks below read the new value. Since
			// nothing changes it in between, exactly one of them runs.
			isPause = !isPause;
			
			if(isPause)
			{   
				print("escape ad");
				// A timeScale of 0 stops time-scaled motion and physics, but Update keeps running,
				// so Escape still works while paused.
				Time.timeScale = 0;
				// AudioListener.pause is global and silences every audio source in the scene.
				AudioListener.pause = true;
				pausepanel.SetActive(true);
				pauseButton.SetActive(false);
			}
			// This handles the unpause side of the toggle and reverses each step above.
			if(!isPause)
			{
				AudioListener.pause = false;
				Time.timeScale = 1;
				pausepanel.SetActive(false);
				pauseButton.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Looks up the first AudioSource on the siren's GameObject and plays it.
	/// </summary>
	public void sirefun()
	{
		siren.GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// Does the same freeze as the Escape path and also requests an ad. isPause is set to true
	/// outright, so the next Escape press resumes the game.
	/// </summary>
	public void showPasuepanel()
	{

		AdsManager.Instance.ShowHeyzappadd();
		print("pause ad");
		Time.timeScale = 0;
		AudioListener.pause = true;
		pauseButton.SetActive (false);		
		pausepanel.SetActive (true);	
		isPause = true;
	}

	/// <summary>
	/// timeScale and AudioListener.pause are global and stay set across scene loads. They are
	/// restored before reloading so the replayed level is not frozen or muted.
	/// </summary>
	public void restartButton()
	{		
	  Time.timeScale = 1;
	  AudioListener.pause = false;
      // This reloads the current scene, so Start runs again and clears isPause.
      Application.LoadLevel (Application.loadedLevel);
	}
	/// <summary>
	/// Exact reverse of the pause steps, leaving the game running with the pause button visible.
	/// </summary>
	public void resumeButton()
	{
		a1=0;
		Time.timeScale=1;
		AudioListener.pause = false;
		pausepanel.SetActive (false);
		pauseButton.SetActive (true);
		isPause = false;
	}
	/// <summary>
	/// Clears the global audio pause, then loads the scene named "mainmenu".
	/// </summary>
	public void manuButton()
	{		
	  AudioListener.pause = false;
	  Application.LoadLevel ("mainmenu");
	}

	/// <summary>
	/// Always loads the scene "level1". The code after the load call still runs in this frame, so
	/// it updates the saved progress and resets the global time and audio settings for the loaded
	/// scene.
	/// </summary>
	public void nextLevel2()
	{	

		// The progress saved below decides which level object that scene's Start activates.
		Application.LoadLevel ("level1");
		Time.timeScale = 1;
		// Resets the global volume to 1, since the level-complete handler in watercol sets it to
		// 0.
		AudioListener.volume = 1;
		AudioListener.pause = false;
		// No default is given here, so a missing key reads as 0. For example, with completeLevel 2
		// and lock2 "open" the value becomes 3. "lock" is then kept if it is above 3, or else set
		// to 3. Each branch therefore leaves "lock" at max(lock, N+1), so it never goes down. A
		// missing "lock" key reads as 0.
		if(PlayerPrefs.GetInt("completeLevel") == 2 && PlayerPrefs.GetString("lock2") == "open")
		{			
			PlayerPrefs.SetInt("completeLevel",3);
			if(PlayerPrefs.GetInt("lock") > 3)
			{
				// This writes back the value just read, so "lock" stays as it was.
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 3);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 3 && PlayerPrefs.GetString("lock3") == "open")
		{				
			PlayerPrefs.SetInt("completeLevel",4);
			if(PlayerPrefs.GetInt("lock") > 4)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 4);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 4 && PlayerPrefs.GetString("lock4") == "open")
		{				
			PlayerPrefs.SetInt("completeLevel",5);
			if(PlayerPrefs.GetInt("lock") > 5)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 5);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 5 && PlayerPrefs.GetString("lock5") == "open")
		{				
			PlayerPrefs.SetInt("completeLevel",6);
			if(PlayerPrefs.GetInt("lock") > 6)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 6);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 6 && PlayerPrefs.GetString("lock6") == "open")
		{				
			PlayerPrefs.SetInt("completeLevel",7);
			if(PlayerPrefs.GetInt("lock") > 7)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 7);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 7 && PlayerPrefs.GetString("lock7") == "open")
		{				
			PlayerPrefs.SetInt("completeLevel",8);
			if(PlayerPrefs.GetInt("lock") > 8)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 8);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 8 && PlayerPrefs.GetString("lock8") == "open")
		{				
			PlayerPrefs.SetInt("completeLevel",9);
			if(PlayerPrefs.GetInt("lock") > 9)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 9);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 9 && PlayerPrefs.GetString("lock9") == "open")
		{				
			PlayerPrefs.SetInt("completeLevel",10);
			if(PlayerPrefs.GetInt("lock") > 10)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 10);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 10 && PlayerPrefs.GetString("lock10") == "open")
		{				
			// The same step moves 10 to 11, provided lock10 was opened by Start.
			PlayerPrefs.SetInt("completeLevel",11);
			if(PlayerPrefs.GetInt("lock") > 11)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 11);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 11 && PlayerPrefs.GetString("lock11") == "open")
		{				
			PlayerPrefs.SetInt("completeLevel",12);
			if(PlayerPrefs.GetInt("lock") > 12)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 12);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 12 && PlayerPrefs.GetString("lock12") == "open")
		{				
			PlayerPrefs.SetInt("completeLevel",13);
			if(PlayerPrefs.GetInt("lock") > 13)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 13);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 13 && PlayerPrefs.GetString("lock13") == "open")
		{				
			PlayerPrefs.SetInt("completeLevel",14);
			if(PlayerPrefs.GetInt("lock") > 14)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 14);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 14 && PlayerPrefs.GetString("lock14") == "open")
		{				
			PlayerPrefs.SetInt("completeLevel",15);
			if(PlayerPrefs.GetInt("lock") > 15)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 15);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 15 && PlayerPrefs.GetString("lock15") == "open")
		{				
			PlayerPrefs.SetInt("completeLevel",16);
			if(PlayerPrefs.GetInt("lock") > 16)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 16);
			}
		}
		else if(PlayerPrefs.GetInt("completeLevel") == 16 && PlayerPrefs.GetString("lock16") == "open")
		{				
			// This is the last step forward: 16 becomes 17, the level whose Start block hides
			// nextblock.
			PlayerPrefs.SetInt("completeLevel",17);
			if(PlayerPrefs.GetInt("lock") > 17)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 17);
			}
		}
		else
		{			
			// Any value that matches no branch ends up here and is set to 2. That includes 0, 1,
			// 17 and any level whose lock key is not "open". "lock" is raised to at least 2.
			PlayerPrefs.SetInt("completeLevel",2);
			if(PlayerPrefs.GetInt("lock") > 2)
			{
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt("lock"));
			}
			else
			{
				PlayerPrefs.SetInt ("lock", 2);
			}
		}
	}
}
