/*
 * A click succeeds only when flags 12 and 104 are both set, and a failed click hides bo1's
 * renderer instead of changing any flags.
 */
using UnityEngine;

public class item2use2_no19 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera item1;
    public GameObject bo1;
    public AudioClip SE1;
	
	void OnMouseDown () {
		// On success, sets 3, 83 and 32, clears 23, and moves the view from now1 to go1 with item1
		// also shown.
		if (FlagManager.Instance.flags[12] && FlagManager.Instance.flags[104]) {
			FlagManager.Instance.flags[3] = true;
			FlagManager.Instance.flags[83] = true;
			FlagManager.Instance.flags[32] = true;
			FlagManager.Instance.flags[23] = false;
            now1.enabled = false;
            go1.enabled = true;
            item1.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE1);
		}
		else {
            // A failed click writes no flags, so a later click with both flags set still succeeds,
            // but nothing here turns bo1's renderer back on.
            bo1.GetComponent<Renderer>().enabled = false;
		}
	}
}
