/*
 * Clicking clears flag 115, which end2 needs to load the ending, and switches now1 to go1 with
 * SE1.
 */
using UnityEngine;

public class idou20_off : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public AudioClip SE1;

	void OnMouseDown () {

		FlagManager.Instance.flags[115] = false;
		now1.enabled = false;
		go1.enabled = true;
		GetComponent <AudioSource> ().PlayOneShot (SE1);
		}
	}
