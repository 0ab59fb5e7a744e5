/*
 * A click works only while flag 104 is unset. It sets 104, then sets 106 if flag 3 was already
 * set, or sets 3 if not, and moves the view from now1 to go1 with SE.
 */
using UnityEngine;

public class item3get_denti2 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public AudioClip SE;
	
	void OnMouseDown () {
		// For example, with 3 already set the click sets 104 and 106, and with 3 unset it sets 104
		// and 3, leaving 106 unchanged.
		if (FlagManager.Instance.flags[3] && (FlagManager.Instance.flags[104] == false)) {
			FlagManager.Instance.flags[104] = true;
			FlagManager.Instance.flags[106] = true;
            now1.enabled = false;
            go1.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE);
		} else if (FlagManager.Instance.flags[3] == false && (FlagManager.Instance.flags[104] == false)) {
			FlagManager.Instance.flags[104] = true;
			FlagManager.Instance.flags[3] = true;
            now1.enabled = false;
            go1.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE);
		}
	}
}
