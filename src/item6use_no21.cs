/*
 * When flag 16 is set, a click sets 26 and 111, clears 16, plays SE and switches from now1 to go1.
 */
using UnityEngine;

public class item6use_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public AudioClip SE;
	void OnMouseDown () {
		if (FlagManager.Instance.flags[16]) {
			FlagManager.Instance.flags[26] = true;
			FlagManager.Instance.flags[111] = true;
			// Clearing 16 makes later clicks do nothing until 16 is set again.
			FlagManager.Instance.flags[16] = false;
            GetComponent<AudioSource>().PlayOneShot(SE);
            now1.enabled = false;
            go1.enabled = true;
		}
	}
}
