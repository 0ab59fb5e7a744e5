/*
 * A click always sets 109, 17 and 37, plays SE and moves from now1 to go1, and flag 7 decides the
 * rest. If 7 was already set, the click also sets 110 and shows item2; if not, it sets 7 and shows
 * item1.
 */
using UnityEngine;

public class item7get2_no17 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera item1;
    public Camera item2;
    public AudioClip SE;
	
	void OnMouseDown () {
		if (FlagManager.Instance.flags[7]) {
			FlagManager.Instance.flags[109] = true;
			FlagManager.Instance.flags[110] = true;
			FlagManager.Instance.flags[17] = true;
			FlagManager.Instance.flags[37] = true;
            GetComponent<AudioSource>().PlayOneShot(SE);
            now1.enabled = false;
            go1.enabled = true;
            item2.enabled = true;
		} else {
			// This branch sets 7, so a second click takes the first branch and shows item2.
			FlagManager.Instance.flags[7] = true;
			FlagManager.Instance.flags[109] = true;
			FlagManager.Instance.flags[17] = true;
			FlagManager.Instance.flags[37] = true;
            GetComponent<AudioSource>().PlayOneShot(SE);
            now1.enabled = false;
            go1.enabled = true;
            item1.enabled = true;
		}	
	}
}
