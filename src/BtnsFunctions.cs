/*
 * Runs one level's switch from driving to on-foot play, plus its fail state. Start reads the saved
 * "completeLevel" number to choose which target pair is active and hides the water button and
 * joystick. Staying inside a FinishLine trigger drains the progress image. When it empties, the
 * instruction panel opens and time stops. instructionok then resumes time, freezes and disables
 * the car, and turns on the man camera and fps objects for that level. Enemy, water and civilian
 * contacts schedule gmeover by name, which shows an ad and the game-over panel and pauses time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class BtnsFunctions : MonoBehaviour
{
    /// <summary>
    /// Panel shown by Settings and hidden again by Ok.
    /// </summary>
    public GameObject controls;
    /// <summary>
    /// Image whose fillAmount counts down while the car stays in a FinishLine trigger;
    /// OnTriggerExit hides it and refills it to 1.
    /// </summary>
    public Image progress;
    /// <summary>
    /// A separate object from progress; instructionok hides it when switching to on-foot play.
    /// </summary>
    public GameObject progresss;
    public GameObject instruction;
    /// <summary>
    /// fps is turned on for every level; for a saved level n from 2 to 17, instructionok also turns
    /// on fps(n-1), so level 5 uses fps4.
    /// </summary>
    public GameObject fps;
    public GameObject fps1;
    public GameObject fps2;
    public GameObject fps3;
    public GameObject fps4;
    public GameObject fps5;
    public GameObject fps6;
    public GameObject fps7;
    public GameObject fps8;
    public GameObject fps9;
    public GameObject fps10;
    public GameObject fps11;
    public GameObject fps12;
    public GameObject fps13;
    public GameObject fps14;
    public GameObject fps15;
    public GameObject fps16;
    public GameObject fps17;
    public GameObject fps18;
    public GameObject fps19;
    public GameObject fps20;
    public GameObject firefighter;
    public GameObject buttonpanel;
    /// <summary>
    /// Same numbering as fps: level n from 2 to 17 activates mancamera(n-1) alongside mancamera.
    /// </summary>
    public GameObject mancamera;
    public GameObject mancamera1;
    public GameObject mancamera2;
    public GameObject mancamera3;
    public GameObject mancamera4;
    public GameObject mancamera5;
    public GameObject mancamera6;
    public GameObject mancamera7;
    public GameObject mancamera8;
    public GameObject mancamera9;
    public GameObject mancamera10;
    public GameObject mancamera11;
    public GameObject mancamera12;
    public GameObject mancamera13;
    public GameObject mancamera14;
    public GameObject mancamera15;
    public GameObject mancamera16;
    public GameObject mancamera17;
    public GameObject mancamera18;
    public GameObject mancamera19;
    public GameObject mancamera20;
    /// <summary>
    /// Turned off by instructionok once the man cameras are on.
    /// </summary>
    public GameObject maincamera;
    public GameObject gameover;
    public GameObject waterbtn;
    public GameObject joyestick;
    /// <summary>
    /// finishpoint is activated in Start and deactivated in instructionok, together with
    /// finishpoint(n-1) for saved level n.
    /// </summary>
    public GameObject finishpoint;
    public GameObject finishpoint1;
    public GameObject finishpoint2;
    public GameObject finishpoint3;
    public GameObject finishpoint4;
    public GameObject finishpoint5;
    public GameObject finishpoint6;
    public GameObject finishpoint7;
    public GameObject finishpoint8;
    public GameObject finishpoint9;
    public GameObject finishpoint10;
    public GameObject finishpoint11;
    public GameObject finishpoint12;
    public GameObject finishpoint13;
    public GameObject finishpoint14;
    public GameObject finishpoint15;
    public GameObject finishpoint16;
    public GameObject finishpoint17;
    public GameObject finishpoint18;
    public GameObject finishpoint19;
    public GameObject finishpoint20;
    /// <summary>
    /// target1 and target2 are the active pair; Start may point them at target1X and target2X for
    /// level X, so level 10 uses target110 and target210.
    /// </summary>
    public GameObject target1;
    public GameObject target2;
    public GameObject target12;
    public GameObject target22;
    public GameObject target13;
    public GameObject target23;
    public GameObject target14;
    public GameObject target24;
    public GameObject target15;
    public GameObject target25;
    public GameObject target16;
    public GameObject target26;
    public GameObject target17;
    public GameObject target27;
    public GameObject target18;
    public GameObject target28;
    public GameObject target19;
    public GameObject target29;
    public GameObject target110;
    public GameObject target210;
    public GameObject target111;
    public GameObject target211;
    public GameObject target112;
    public GameObject target212;
    public GameObject target113;
    public GameObject target213;
    public GameObject target114;
    public GameObject target214;
    public GameObject target115;
    public GameObject target215;
    public GameObject target116;
    public GameObject target216;
    public GameObject target117;
    public GameObject target217;
    public GameObject target118;
    public GameObject target218;
    public GameObject target119;
    public GameObject target219;
    public GameObject target120;
    public GameObject target220;
    /// <summary>
    /// Overwritten in Start with this object's own Rigidbody, so any inspector value is replaced.
    /// </summary>
    public Rigidbody rb;
    /// <summary>
    /// Picks this level's pair of targets from the saved "completeLevel" value. Any level without a
    /// branch here, including 1, keeps target1 and target2 as assigned in the inspector.
    /// </summary>
    void Start()
    {
        // instructionok sets constraints on rb, so this object needs a Rigidbody before that
        // handler runs.
        rb = GetComponent<Rigidbody>();
        // The water button and joystick stay hidden until instructionok turns them on.
        waterbtn.SetActive(false);
        joyestick.SetActive(false);
        finishpoint.SetActive(true);
        // Each branch reads the saved value again; PlayerPrefs.GetInt returns 0 when the key is
        // absent, so no branch matches and the inspector pair stays.
        if (PlayerPrefs.GetInt("completeLevel") == 2)
        {
            target1 = target12;
            target2 = target22;

        }
        if (PlayerPrefs.GetInt("completeLevel") == 3)
        {
            target1 = target13;
            target2 = target23;

        }
       
         if (PlayerPrefs.GetInt("completeLevel") == 4)
        {
            target1 = target14;
            target2 = target24;

        }       
         if (PlayerPrefs.GetInt("completeLevel") == 5)
        {
            target1 = target15;
            target2 = target25;

        }
         if (PlayerPrefs.GetInt("completeLevel") == 6)
        {
            target1 = target16;
            target2 = target26;

        }
       
        if (PlayerPrefs.GetInt("completeLevel") == 7)
        {
            target1 = target17;
            target2 = target27;

        }
        if (PlayerPrefs.GetInt("completeLevel") == 8)
        {
            target1 = target18;
            target2 = target28;

        }
       
         if (PlayerPrefs.GetInt("completeLevel") == 9)
        {
            target1 = target19;
            target2 = target29;

        }
        
         if (PlayerPrefs.GetInt("completeLevel") == 10)
        {
            target1 = target110;
            target2 = target210;

        }        
         if (PlayerPrefs.GetInt("completeLevel") == 11)
        {
            target1 = target111;
            target2 = target211;

        }        
         if (PlayerPrefs.GetInt("completeLevel") == 12)
        {
            target1 = target112;
            target2 = target212;

        }        
         if (PlayerPrefs.GetInt("completeLevel") == 13)
        {
            target1 = target113;
            target2 = target213;

        }
        
         if (PlayerPrefs.GetInt("completeLevel") == 14)
        {
            target1 = target114;
            target2 = target214;

        }
        
         if (PlayerPrefs.GetInt("completeLevel") == 15)
        {
            target1 = target115;
            target2 = target215;

        }
       
         // Levels 16 and 17 borrow objects from other levels' pairs: 16 uses target115 with
         // target214, and 17 uses target114 with target213.
         if (PlayerPrefs.GetInt("completeLevel") == 16)
        {
            target1 = target115;
            target2 = target214;

        }        
         if (PlayerPrefs.GetInt("completeLevel") == 17)
        {
            target1 = target114;
            target2 = target213;

        }
    }
    void Update()
    {
        
    }

    public void Settings()
    {
        controls.SetActive(true);
    }
    public void Ok()
    {
        controls.SetActive(false);
    }
    /// <summary>
    /// Ends the pause that OnTriggerStay sets when the progress image empties, then hands control
    /// from the car to the on-foot setup.
    /// </summary>
    public void instructionok()
    {
        progresss.SetActive(false);
        // All three position axes are frozen so the parked car cannot move; rotation is left free.
        rb.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;

        instruction.SetActive(false);
        // Restoring the time scale also lets physics and any pending Invoke timers run again.
        Time.timeScale = 1f;
        fps.SetActive(true);
        // Disabling the car controller stops driving input while the on-foot objects take over.
        GetComponent<RCCCarControllerV2>().enabled = false;
        finishpoint.SetActive(false);
        buttonpanel.SetActive(false);
        // The base camera, fps and finishpoint objects are handled for every level, and the blocks
        // below add one numbered set; for example, level 5 enables mancamera4 and fps4 and
        // disables finishpoint4.
        mancamera.SetActive(true);
        if (PlayerPrefs.GetInt("completeLevel") == 2)
        {
            mancamera1.SetActive(true);
            finishpoint1.SetActive(false);
            fps1.SetActive(true);

        }
        if (PlayerPrefs.GetInt("completeLevel") == 3)
        {
            mancamera2.SetActive(true);
            finishpoint2.SetActive(false);
            fps2.SetActive(true);

        }
       
        if (PlayerPrefs.GetInt("completeLevel") == 4)
        {
            mancamera3.SetActive(true);
            finishpoint3.SetActive(false);
            fps3.SetActive(true);

        }
      
        if (PlayerPrefs.GetInt("completeLevel") == 5)
        {
            mancamera4.SetActive(true);
            finishpoint4.SetActive(false);
            fps4.SetActive(true);

        }
        if (PlayerPrefs.GetInt("completeLevel") == 6)
        {
            mancamera5.SetActive(true);
            finishpoint5.SetActive(false);
            fps5.SetActive(true);

        }
      
        if (PlayerPrefs.GetInt("completeLevel") == 7)
        {
            mancamera6.SetActive(true);
            finishpoint6.SetActive(false);
            fps6.SetActive(true);

        }
       
        if (PlayerPrefs.GetInt("completeLevel") == 8)
        {
            mancamera7.SetActive(true);
            finishpoint7.SetActive(false);
            fps7.SetActive(true);

        }
        
        if (PlayerPrefs.GetInt("completeLevel") == 9)
        {
            mancamera8.SetActive(true);
            finishpoint8.SetActive(false);
            fps8.SetActive(true);

        }
       
        if (PlayerPrefs.GetInt("completeLevel") == 10)
        {
            mancamera9.SetActive(true);
            finishpoint9.SetActive(false);
            fps9.SetActive(true);

        }
        
        if (PlayerPrefs.GetInt("completeLevel") == 11)
        {
            mancamera10.SetActive(true);
            finishpoint10.SetActive(false);
            fps10.SetActive(true);

        }
       
        if (PlayerPrefs.GetInt("completeLevel") == 12)
        {
            mancamera11.SetActive(true);
            finishpoint11.SetActive(false);
            fps11.SetActive(true);

        }       
        if (PlayerPrefs.GetInt("completeLevel") == 13)
        {
            mancamera12.SetActive(true);
            finishpoint12.SetActive(false);
            fps12.SetActive(true);

        }
        
        if (PlayerPrefs.GetInt("completeLevel") == 14)
        {
            mancamera13.SetActive(true);
            finishpoint13.SetActive(false);
            fps13.SetActive(true);

        }
        
        if (PlayerPrefs.GetInt("completeLevel") == 15)
        {
            mancamera14.SetActive(true);
            finishpoint14.SetActive(false);
            fps14.SetActive(true);

        }
      
        if (PlayerPrefs.GetInt("completeLevel") == 16)
        {
            mancamera15.SetActive(true);
            finishpoint15.SetActive(false);
            fps15.SetActive(true);

        }
        
        if (PlayerPrefs.GetInt("completeLevel") == 17)
        {
            mancamera16.SetActive(true);
            finishpoint16.SetActive(false);
            fps16.SetActive(true);

        }
        // The main camera is switched off only after the man cameras are on, and the on-foot
        // controls become visible.
        maincamera.SetActive(false);
        waterbtn.SetActive(true);
        joyestick.SetActive(true);


    }
    /// <summary>
    /// Enemy contact schedules gmeover after 1 second, and water or civilian contact after 0.5
    /// seconds; there is no IsInvoking check here, so each such collision schedules its own call.
    /// </summary>
    private void OnCollisionEnter(Collision coll)
    {
        if(coll.gameObject.tag == "enemy")
        {
            Invoke("gmeover",1f);
        }
        if (coll.gameObject.tag == "water")
        {
            Invoke("gmeover", 0.5f);
        }

        if (coll.gameObject.tag == "civilian")
        {
            Invoke("gmeover",0.5f);
        }
    }
    /// <summary>
    /// A "target1" tag destroys the first object of every pair from level 1 to 15, and a "target2"
    /// tag does the same for the second objects, whatever the current level is; target1 and target2
    /// may refer to one of those same objects.
    /// </summary>
    private void OnTriggerEnter(Collider col)
    {
        if(col.gameObject.tag== "target1")
        {
            Destroy(target1);
            Destroy(target12);
            Destroy(target13);
            Destroy(target14);
            Destroy(target15);
            Destroy(target16);
            Destroy(target17);
            Destroy(target18);
            Destroy(target19);
            Destroy(target110);
            Destroy(target111);
            Destroy(target112);
            Destroy(target113);
            Destroy(target114);
            Destroy(target115);
        }
       
        if (col.gameObject.tag == "target2")
        {
            Destroy(target2);
            Destroy(target22);
            Destroy(target23);
            Destroy(target24);
            Destroy(target25);
            Destroy(target26);
            Destroy(target27);
            Destroy(target28);
            Destroy(target29);
            Destroy(target210);
            Destroy(target211);
            Destroy(target212);
            Destroy(target213);
            Destroy(target214);
            Destroy(target215);
        }

    }
    /// <summary>
    /// Called on each physics step while this object overlaps a trigger, so the drain below adds up
    /// over the whole stay.
    /// </summary>
    private void OnTriggerStay(Collider col)
    {
        print("tomas");
        if(col.gameObject.tag == "FinishLine")
        {
         
            progress.gameObject.SetActive(true);
            // Inside a physics callback, Time.deltaTime gives the fixed step, so the drain is 0.5
            // per second; with a 0.02 step, each call removes 0.01, and a full bar empties after
            // 100 steps, about 2 seconds.
            progress.fillAmount -= Time.deltaTime * 0.5f;
            // fillAmount is clamped to the range 0 to 1, so repeated subtraction lands on exactly
            // 0 and this comparison can match.
            if (progress.fillAmount == 0)
            {
                print("tomas");
                instruction.SetActive(true);
                // With timeScale at 0, physics and scaled Invoke timers stop until instructionok
                // sets the scale back to 1.
                Time.timeScale = 0;

            }
        }
        // Staying inside a water trigger schedules one game-over call.
        if (col.gameObject.tag == "water" && !IsInvoking("gmeover"))
        {
            Invoke("gmeover", 1f);
        }
    }
    /// <summary>
    /// Runs on leaving any trigger, including target or water triggers, not only FinishLine, and
    /// always resets the bar to full and hidden.
    /// </summary>
    private void OnTriggerExit(Collider col)
    {
        progress.gameObject.SetActive(false);
        progress.fillAmount = 1;
    }
    /// <summary>
    /// Reached only by name through Invoke, so renaming this method breaks those string calls
    /// without a compile error.
    /// </summary>
    private void gmeover()
    {
        // Calls the ad through the AdsManager singleton before showing the game-over panel.
        AdsManager.Instance.ShowHeyzappadd();
        print("gameover ad");
        gameover.SetActive(true);
        // Pausing here stops any further scheduled gmeover calls from firing while the game-over
        // panel is open.
        Time.timeScale = 0;
    }
    }
