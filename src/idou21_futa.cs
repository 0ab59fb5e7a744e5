/*
 * Clicking sets flag 108, switches from now1 to go1 and plays SE.
 */
using UnityEngine;

public class idou21_futa : MonoBehaviour {
	
	public Camera now1;
	public Camera go1;
	public AudioClip SE;

	void OnMouseDown () {
		
		FlagManager.Instance.flags[108] = true;
		now1.enabled = false;
		go1.enabled = true;
	GetComponent <AudioSource> ().PlayOneShot (SE);
	}
	}
