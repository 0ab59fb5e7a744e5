/*
 * While flag 13 is set, a click sets flag 112, switches rendering from now1 to go1 and plays SE1,
 * and otherwise does nothing.
 */
using UnityEngine;

public class item3use2_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public AudioClip SE1;
	
	void OnMouseDown () {
		if (FlagManager.Instance.flags[13]) {
			FlagManager.Instance.flags[112] = true;
            now1.enabled = false;
            go1.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE1);
		}
	}
}
