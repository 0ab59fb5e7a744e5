/*
 * On click, sets flags 2, 80, 32 and 12 with no precondition, disables now1, enables go1 and
 * item1, and plays SE through the AudioSource on this object.
 */
using UnityEngine;

public class item2get_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera item1;
    public AudioClip SE;
	
	void OnMouseDown () {
		FlagManager.Instance.flags[2] = true;
		FlagManager.Instance.flags[80] = true;
		FlagManager.Instance.flags[32] = true;
		FlagManager.Instance.flags[12] = true;
        now1.enabled = false;
        go1.enabled = true;
        item1.enabled = true;
        GetComponent<AudioSource>().PlayOneShot(SE);
	}
}
