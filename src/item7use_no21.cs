/*
 * While flag 17 is set, a click switches from now1 to go1 and plays SE1 the first time, setting
 * flag 121, then SE2 on every later click. Without 17 nothing happens.
 */
using UnityEngine;

public class item7use_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public AudioClip SE1;
    public AudioClip SE2;
	void OnMouseDown () {
		if (FlagManager.Instance.flags[17] && (FlagManager.Instance.flags[121] == false)) {
			FlagManager.Instance.flags[121] = true;
            now1.enabled = false;
            go1.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE1);
		} else if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[121]) {
            now1.enabled = false;
            go1.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE2);
		}
	}
}
