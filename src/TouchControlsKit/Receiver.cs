/*
 * Serializable pairing of a GameObject with an enabled flag for the Inspector.
 */
using UnityEngine;


namespace TouchControlsKit
{
	[System.Serializable]
	public class Receiver
	{
		public GameObject receiver;
		public bool enabled = true;

	}



}
