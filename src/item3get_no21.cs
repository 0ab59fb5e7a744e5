/*
 * On click, sets flags 3, 33, 13 and 81 with no check, disables now1, enables go1 and item1, and
 * plays SE through this object's AudioSource.
 */
using UnityEngine;

public class item3get_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera item1;
    public AudioClip SE;
	
	void OnMouseDown () {
		FlagManager.Instance.flags[3] = true;
		FlagManager.Instance.flags[33] = true;
		FlagManager.Instance.flags[13] = true;
		FlagManager.Instance.flags[81] = true;
        now1.enabled = false;
        go1.enabled = true;
        item1.enabled = true;
        GetComponent<AudioSource>().PlayOneShot(SE);
	}
}
