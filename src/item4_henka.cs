/*
 * Starts this object's material on suuji0, and every frame shows suuji1 when flags 84 and 85 are
 * set or suuji0 when only 84 is.
 */
using UnityEngine;

public class item4_henka : MonoBehaviour {
    public Texture suuji0;
    public Texture suuji1;

    void Start () {
        GetComponent<Renderer>().material.mainTexture = suuji0;
    }
    
    void Update () {
		if (FlagManager.Instance.flags[84] && FlagManager.Instance.flags[85]){
            GetComponent<Renderer>().material.mainTexture = suuji1;
        }
		else if (FlagManager.Instance.flags[84] && (FlagManager.Instance.flags[85] == false)) {
            GetComponent<Renderer>().material.mainTexture = suuji0;
		}
	}
}
