/*
 * Clicking leaves now1 and enables go2 if flag 107 is set, otherwise go1. The other target is
 * disabled, and SE plays either way.
 */
using UnityEngine;

public class goto3_no19 : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;
	public AudioClip SE;
	void OnMouseDown () {

		if (FlagManager.Instance.flags[107]) {

			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;

			GetComponent <AudioSource> ().PlayOneShot (SE);

		} else {

			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;

			GetComponent <AudioSource> ().PlayOneShot (SE);
		
		}
	}
}
