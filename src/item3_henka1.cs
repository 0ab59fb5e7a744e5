/*
 * Puts suuji0 on this object's material at start, then each frame shows suuji1 when flags 82 and
 * 83 are set, or suuji0 when only 82 is.
 */
using UnityEngine;

public class item3_henka1 : MonoBehaviour {
    public Texture suuji0;
    public Texture suuji1;

    void Start () {
        GetComponent<Renderer>().material.mainTexture = suuji0;
    }
    
    void Update () {
		if (FlagManager.Instance.flags[82] && FlagManager.Instance.flags[83]){
            GetComponent<Renderer>().material.mainTexture = suuji1;
        }
		else if (FlagManager.Instance.flags[82] && (FlagManager.Instance.flags[83] == false)) {
            GetComponent<Renderer>().material.mainTexture = suuji0;
		}
	}
}
