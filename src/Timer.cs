/*
 * Counts down a per-level time limit and ends the game when it runs out. Start picks the starting
 * seconds from the saved "completeLevel" value. Update lowers the count each frame while the game
 * is not paused and shows the whole seconds in the text. When the count reaches zero, Update
 * schedules gmover, which shows the game-over dialog, freezes time and audio, and asks the ad
 * manager for an ad.
 */
using UnityEngine;
using UnityEngine.UI;




public class Timer : MonoBehaviour
{

    public Text mytime;
    public GameObject gameoverdialog;

    /// <summary>
    /// Any saved level outside 1 to 17 keeps this default, including 0 when the key was never set.
    /// </summary>
    public float myTimer = 100f;
    void Start()
    {
        if (PlayerPrefs.GetInt("completeLevel") == 1) 
        {
            myTimer = 100;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 2)
        {
            myTimer = 130;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 3)
        {
            myTimer = 110;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 4)
        {
            myTimer = 100;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 5)
        {
            myTimer = 100;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 6)
        {
            myTimer = 170;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 7)
        {
            myTimer = 120;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 8)
        {
            myTimer = 140;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 9)
        {
            myTimer = 140;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 10)
        {
            myTimer = 70;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 11)
        {
            myTimer = 100;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 12)
        {
            myTimer = 80;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 13)
        {
            myTimer = 140;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 14)
        {
            myTimer = 80;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 15)
        {
            myTimer = 70;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 16)
        {
            myTimer = 65;
        }
        if (PlayerPrefs.GetInt("completeLevel") == 17)
        {
            myTimer = 60;
        }

    }

    void Update()
    {


        if (!pause.isPause)
        {


            // Scaled seconds, so the countdown also halts while the time scale is 0.
            myTimer -= Time.deltaTime;
            // The cast truncates toward zero, so 12.7 shows as 12 and -0.5 still shows as 0.
            mytime.text = " " + (int)myTimer;

            // The IsInvoking check stops each frame of the 0.2 s delay from queuing another call.
            if (myTimer <= 0 && !IsInvoking("gmover"))
            {

                // Fires 0.2 s of scaled time after reaching zero, once.
                Invoke("gmover", 0.2f);
            }

        }

    }

    public void gmover()
    {
        gameoverdialog.SetActive(true);
        // A time scale of 0 makes deltaTime zero, which stops the countdown after game over.
        Time.timeScale = 0;
        AudioListener.pause = true;
        AdsManager.Instance.ShowHeyzappadd();

        print("timer ad");

   }
}
