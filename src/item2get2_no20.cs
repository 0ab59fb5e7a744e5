/*
 * On click, sets flags 82, 32 and 12 and clears flag 22 in the shared FlagManager array, then
 * switches rendering from now1 to go1, enables item1 and plays SE.
 */
using UnityEngine;

public class item2get2_no20 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera item1;
    public AudioClip SE;
	
	void OnMouseDown () {
		FlagManager.Instance.flags[82] = true;
		FlagManager.Instance.flags[22] = false;
		FlagManager.Instance.flags[32] = true;
		FlagManager.Instance.flags[12] = true;
        now1.enabled = false;
        go1.enabled = true;
        item1.enabled = true;
        GetComponent<AudioSource>().PlayOneShot(SE);
	}
}
