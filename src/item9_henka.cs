/*
 * Each frame, shows suuji1 while flag 106 is set and suuji0 otherwise, so the texture is first
 * assigned on the first Update.
 */
using UnityEngine;

public class item9_henka : MonoBehaviour {
    public Texture suuji0;
    public Texture suuji1;

    void Update () {
		if (FlagManager.Instance.flags[106]){
            GetComponent<Renderer>().material.mainTexture = suuji1;
        } else {
            GetComponent<Renderer>().material.mainTexture = suuji0;
		}
	}
}
