/*
 * Every frame, once flag 23 is set, turns off the renderers of item03 and saku03, and clearing the
 * flag later does not restore them.
 */
using UnityEngine;

public class item_kesi23 : MonoBehaviour {
    public GameObject item03;
    public GameObject saku03;

    void Update()
    {
        if (FlagManager.Instance.flags[23])
        {
            item03.GetComponent<Renderer>().enabled = false;
            saku03.GetComponent<Renderer>().enabled = false;
        }
    }
}
