/*
 * The first click while flag 85 is unset sets 85, 34 and 14, clears 24, enables item1 and plays
 * SE.
 */
using UnityEngine;

public class item4get2_no19 : MonoBehaviour {
    public Camera item1;
    public AudioClip SE;
	void OnMouseDown () {
		if (FlagManager.Instance.flags[85] == false) {
			// Setting 85 makes the guard fail on every later click.
			FlagManager.Instance.flags[85] = true;
			FlagManager.Instance.flags[24] = false;
			FlagManager.Instance.flags[34] = true;
			FlagManager.Instance.flags[14] = true;
            item1.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE);
		}
	}
}
