/*
 * Clicking sets flag 111, which idou20_mikisa and idou21_9pass branch on, then switches now1 to
 * go1 with SE1.
 */
using UnityEngine;

public class idou20_kakuhan : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public AudioClip SE1;

	void OnMouseDown () {
		
		FlagManager.Instance.flags[111] = true;
		now1.enabled = false;
		go1.enabled = true;
		GetComponent <AudioSource> ().PlayOneShot (SE1);
		}
	}
