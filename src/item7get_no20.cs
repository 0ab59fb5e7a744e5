/*
 * On click, sets flags 7, 88, 17 and 37 with no condition, plays SE, disables now1 and enables go1
 * and item1.
 */
using UnityEngine;

public class item7get_no20 : MonoBehaviour {
    public Camera now1;
    public Camera go1;
    public Camera item1;
    public AudioClip SE;
	
	void OnMouseDown () {
		FlagManager.Instance.flags[7] = true;
		FlagManager.Instance.flags[88] = true;
		FlagManager.Instance.flags[17] = true;
		FlagManager.Instance.flags[37] = true;
        GetComponent<AudioSource>().PlayOneShot(SE);
        now1.enabled = false;
        go1.enabled = true;
        item1.enabled = true;
    }
}
