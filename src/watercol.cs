/*
 * Shrinks a fire particle system whenever particles collide with an object tagged "fire", turns on
 * smoke once the fire's start size drops below 3, and ends the level when the size nears zero.
 */
using UnityEngine;

public class watercol : MonoBehaviour {
	public GameObject fire1,smoke,complete;
	public bool t;

	// Use this for initialization
	void Start () 
	{
		t = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(fire1.GetComponent<ParticleSystem> ().startSize < 3)
		{   
			smoke.SetActive(true);
		}
		// t is set to true inside lvlcomplete, so the completion runs only once.
		if(fire1.GetComponent<ParticleSystem> ().startSize< 0.001f && !t)
		{
			Invoke("lvlcomplete",0f);
		}
	}
	void OnParticleCollision(GameObject col)
	{  
		if(col.tag == "fire")
		{
			print("collision occur");
			// Each hit takes 0.008 off the start size, so it takes 125 hits to lower it by 1.
			fire1.GetComponent<ParticleSystem> ().startSize -= 0.008f;
		}
	}
	void lvlcomplete()
	{   
		AdsManager.Instance.ShowHeyzappadd();
		print("levelcomplete ad");
		complete.SetActive(true);
		// Both the volume of 0 and the timeScale of 0 are global. They stay in effect until
		// another script, such as pause.nextLevel2, sets them back.
		AudioListener.volume = 0;
		t = true;
		Time.timeScale = 0;
	}
}
