/*
 * When flags 12 and 82 are set and flag 142 is not, a click sets 142 and 22, clears 12 and plays
 * SE1 and SE2 together.
 */
using UnityEngine;

public class item2use4_no16 : MonoBehaviour {
    public AudioClip SE1;
    public AudioClip SE2;
	
	void OnMouseDown () {
		if (FlagManager.Instance.flags[12] && (FlagManager.Instance.flags[142] == false) && FlagManager.Instance.flags[82]) {
			// Setting 142 here blocks every repeat of this branch.
			FlagManager.Instance.flags[142] = true;
			FlagManager.Instance.flags[12] = false;
			FlagManager.Instance.flags[22] = true;
            GetComponent<AudioSource>().PlayOneShot(SE1);
            GetComponent<AudioSource>().PlayOneShot(SE2);
		}
	}
		
}
