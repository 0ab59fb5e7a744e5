/*
 * While flag 14 is set, a click sets flag 120, moves rendering from now1 to go1 and plays SE,
 * leaving flag 14 set.
 */
using UnityEngine;

public class item4use_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public AudioClip SE;
	
	void OnMouseDown () {
		if (FlagManager.Instance.flags[14]) {
			FlagManager.Instance.flags[120] = true;
            now1.enabled = false;
            go1.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE);
		}
	}
}
