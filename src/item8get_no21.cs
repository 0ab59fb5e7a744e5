/*
 * On click, sets flags 8, 18, 38 and 87 with no precondition, plays SE, disables now1 and enables
 * go1 and item1.
 */
using UnityEngine;

public class item8get_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera item1;
    public AudioClip SE;
	
	void OnMouseDown () {
		FlagManager.Instance.flags[8] = true;
		FlagManager.Instance.flags[18] = true;
		FlagManager.Instance.flags[38] = true;
		FlagManager.Instance.flags[87] = true;
        GetComponent<AudioSource>().PlayOneShot(SE);
        now1.enabled = false;
        go1.enabled = true;
        item1.enabled = true;
	}
}
