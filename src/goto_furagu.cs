/*
 * Clicking moves from now1 to go2 when flag 111 is set, otherwise to go1, with SE either way.
 */
using UnityEngine;

public class goto_furagu : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;
	public AudioClip SE;

	void OnMouseDown () {
		
		if (FlagManager.Instance.flags[111]) {

		// The flag is consumed here, so a repeat click goes to go1.
		FlagManager.Instance.flags[111] = false;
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
