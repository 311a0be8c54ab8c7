/*
 * Each fact starts from Play's fresh run with empty prefs, drives the menu and levels with typed
 * commands, and checks prefs, shown objects, volume and the level timer.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The rules and branches the jobs rest on that no job's test reaches.
/// </summary>
public class Rules : Play {
	[Fact]
	public void MenuStartRestoresSoundOnAndIgnoresLocksOutOfRange () {
		Do ("click soundOnButtonMethod", "click soundOffButtonMethod");
		// The sound is off and the volume is zeroed, so Begin must restore both.
		AudioListener.volume = 0f;
		// 1 and 18 lie just outside the lock range 2 to 17, so every lock image stays shown.
		foreach (int value in new int[] { 1, 18 }) {
			PlayerPrefs.SetInt ("lock", value);
			Program.Begin ();
			Assert.True (Shown ("soundOn"));
			Assert.False (Shown ("soundOff"));
			Assert.Equal (1f, AudioListener.volume);
			for (int i = 2; i <= 17; i++) {
				Assert.True (Shown ("lock" + i));
			}
		}
	}

	[Fact]
	public void NextLevelNeedsTheLevelOpenAndKeepsAHigherLock () {
		Do ("click play4", "click nextLevel2");
		Assert.Equal (2, PlayerPrefs.GetInt ("completeLevel"));
		Assert.Equal (2, PlayerPrefs.GetInt ("lock"));
		PlayerPrefs.SetInt ("lock", 10);
		// With lock 10, next level records 4 but leaves the higher lock alone.
		Level (3);
		Do ("click nextLevel2");
		Assert.Equal (4, PlayerPrefs.GetInt ("completeLevel"));
		Assert.Equal (10, PlayerPrefs.GetInt ("lock"));
	}

	[Fact]
	public void LevelPastTheLastShowsNoLevelAndKeepsTheTimeLimit () {
		// There are 17 levels, so 18 is past the last.
		Level (18);
		for (int i = 1; i <= 17; i++) {
			Assert.False (Shown ("lvl" + i));
		}
		Assert.True (Shown ("nextblock"));
		Assert.Equal (" 99", Get<Text> ("mytime").text);
	}

	[Fact]
	public void TimerStopsWhilePaused () {
		Level (1);
		Timer timer = Get<Timer> ("level");
		foreach (string pausing in new string[] { "key Escape", "click showPasuepanel" }) {
			Do (pausing);
			float left = timer.myTimer;
			Do ("run 1");
			Assert.Equal (left, timer.myTimer);
			Do ("click resumeButton", "run 1");
			// Three decimal places allow for frame steps.
			Assert.Equal (left - 1f, timer.myTimer, 3);
		}
	}
}
