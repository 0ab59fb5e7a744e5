/*
 * On click, sets flags 6, 84, 36 and 16 with no check, plays SE, then disables now1 and enables
 * go1 and item1.
 */
using UnityEngine;

public class item6get_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera item1;
    public AudioClip SE;
	void OnMouseDown () {
		FlagManager.Instance.flags[6] = true;
		FlagManager.Instance.flags[84] = true;
		FlagManager.Instance.flags[36] = true;
		FlagManager.Instance.flags[16] = true;
        GetComponent<AudioSource>().PlayOneShot(SE);
        now1.enabled = false;
        go1.enabled = true;
        item1.enabled = true;
    }
}
