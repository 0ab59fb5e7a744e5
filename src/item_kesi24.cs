/*
 * Every frame, once flag 24 is set, turns off the renderers of item04 and saku04; clearing the
 * flag later does not turn them back on.
 */
using UnityEngine;

public class item_kesi24 : MonoBehaviour {
    public GameObject item04;
    public GameObject saku04;

	void Update () {
		if (FlagManager.Instance.flags[24]){
            item04.GetComponent<Renderer>().enabled = false;
            saku04.GetComponent<Renderer>().enabled = false;
		}
	}
}
