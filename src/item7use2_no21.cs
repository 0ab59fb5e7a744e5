/*
 * Routes a click by flag 17: with it set, the view goes from now1 to go2, and with it unset, from
 * now1 to go1. Flag 121 only decides whether SE1 plays.
 */
using UnityEngine;

public class item7use2_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera go2;
    public AudioClip SE1;
	void OnMouseDown () {
		if (FlagManager.Instance.flags[17] && (FlagManager.Instance.flags[121] == false)) {
			// Setting 121 here sends later clicks with 17 set to the silent branch below.
			FlagManager.Instance.flags[121] = true;
            now1.enabled = false;
            go1.enabled = false;
            go2.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE1);
		} else if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[121]) {
            now1.enabled = false;
            go1.enabled = false;
            go2.enabled = true;
        } else {
            now1.enabled = false;
            go2.enabled = false;
            go1.enabled = true;
        }

	}
}
