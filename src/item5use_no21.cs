/*
 * When flag 15 is set, a click sets flag 113, switches from now1 to go1 and plays SE1, and without
 * it the click is ignored.
 */
using UnityEngine;

public class item5use_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public AudioClip SE1;
	
	void OnMouseDown () {
		if (FlagManager.Instance.flags[15]) {
			FlagManager.Instance.flags[113] = true;
            now1.enabled = false;
            go1.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE1);
		}
	}
}
