/*
 * Chooses among four click outcomes from flags 107, 10 and 12. Once 107 is set, flag 10 decides
 * whether the view moves from now1 to go2 or to go1. Before that, holding 12 only sets 107, and
 * any other state just plays SE3.
 */
using UnityEngine;

public class item2use_no21 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera go2;
    public AudioClip SE1;
    public AudioClip SE2;
    public AudioClip SE3;
	
	void OnMouseDown () {
		if (FlagManager.Instance.flags[107] && FlagManager.Instance.flags[10]) {
            now1.enabled = false;
            go1.enabled = false;
            go2.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE1);
		}
		else if (FlagManager.Instance.flags[107] && (FlagManager.Instance.flags[10] == false)) {
            now1.enabled = false;
            go2.enabled = false;
            go1.enabled = true;
            GetComponent<AudioSource>().PlayOneShot(SE1);
		}
		else if (FlagManager.Instance.flags[12] && (FlagManager.Instance.flags[107] == false)) {
			FlagManager.Instance.flags[107] = true;
            GetComponent<AudioSource>().PlayOneShot(SE2);		
		}
        else {
            GetComponent<AudioSource>().PlayOneShot(SE3);		
        }
	}
}
