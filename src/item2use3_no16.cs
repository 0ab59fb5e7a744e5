/*
 * When flags 12 and 81 are set and flag 129 is not, a click sets 129 and 22, clears 12 and 32, and
 * plays SE1 and SE2 together.
 */
using UnityEngine;

public class item2use3_no16 : MonoBehaviour {
    public AudioClip SE1;
    public AudioClip SE2;
	
	void OnMouseDown () {
		if (FlagManager.Instance.flags[12] && (FlagManager.Instance.flags[129] == false) && FlagManager.Instance.flags[81]) {
			// Setting 129 first makes the guard fail on every later click, so this runs at most
			// once while 129 stays set.
			FlagManager.Instance.flags[129] = true;
			FlagManager.Instance.flags[12] = false;
			FlagManager.Instance.flags[22] = true;
			FlagManager.Instance.flags[32] = false;
            GetComponent<AudioSource>().PlayOneShot(SE1);
            GetComponent<AudioSource>().PlayOneShot(SE2);
		}
	}
		
}
