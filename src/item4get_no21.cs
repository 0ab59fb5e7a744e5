/*
 * On click, sets flags 4, 14, 34 and 82 with no precondition, disables now1, enables go1 and
 * item1, and plays SE; repeated clicks repeat the same writes.
 */
using UnityEngine;

public class item4get_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera item1;
    public AudioClip SE;
	
	void OnMouseDown () {
		FlagManager.Instance.flags[4] = true;
		FlagManager.Instance.flags[14] = true;
		FlagManager.Instance.flags[34] = true;
		FlagManager.Instance.flags[82] = true;
        now1.enabled = false;
        go1.enabled = true;
        item1.enabled = true;
        GetComponent<AudioSource>().PlayOneShot(SE);
	}
}
