/*
 * Clicking needs flag 121 to move at all: with flag 80 also set it goes to go2, without it to go1,
 * both with SE1. Without flag 121, only SE2 plays and the view stays.
 */
using UnityEngine;

public class idou21_akakey : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;
	public AudioClip SE1;
	public AudioClip SE2;

	void OnMouseDown () {

		if (FlagManager.Instance.flags[121] && FlagManager.Instance.flags[80]) {

			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
			
			GetComponent <AudioSource> ().PlayOneShot (SE1);
			
		}
		else if (FlagManager.Instance.flags[121] && !FlagManager.Instance.flags[80]) {
			
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
			GetComponent <AudioSource> ().PlayOneShot (SE1);

		}
		else{
			GetComponent <AudioSource> ().PlayOneShot (SE2);
			}
		}
	}
