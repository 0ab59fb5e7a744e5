/*
 * While flag 19 is set and 106 is not, a click sets 106 and 39, moves from now1 to go1 with item1
 * enabled and plays SE. Once 106 is set it won't run again.
 */
using UnityEngine;

public class item9use_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera item1;
    public AudioClip SE;
	
	void OnMouseDown () {
		if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[106] == false) {
			FlagManager.Instance.flags[106] = true;
			FlagManager.Instance.flags[39] = true;
            now1.enabled = false;
            go1.enabled = true;
            item1.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE);
		}
	}
}
