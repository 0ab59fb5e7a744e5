/*
 * When flag 18 is set, a click sets 85, 7, 37 and 17, moves from now1 to go1 with item1 shown, and
 * plays SE1. Flag 18 stays set, so the click can repeat.
 */
using UnityEngine;

public class item8use2_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera item1;
    public AudioClip SE1;
	
	void OnMouseDown () {
		if (FlagManager.Instance.flags[18]) {
			FlagManager.Instance.flags[85] = true;
			FlagManager.Instance.flags[7] = true;
			FlagManager.Instance.flags[37] = true;
			FlagManager.Instance.flags[17] = true;
            now1.enabled = false;
            go1.enabled = true;
            item1.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE1);
		}

	}
}
