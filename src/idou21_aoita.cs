/*
 * Clicking leaves now1 for go2 when flag 110 is set, otherwise for go1. SE plays only for go2.
 */
using UnityEngine;

public class idou21_aoita : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;
	public AudioClip SE;

	void OnMouseDown () {

		if (FlagManager.Instance.flags[110]) {

			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
			
		GetComponent <AudioSource> ().PlayOneShot (SE);
		
	}
		else {
			
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
		}
	}
}
