/*
 * Sets suuji0 at start and picks the texture again every frame from flags 86 and 87: suuji2 when
 * both are set, suuji1 when only 87 is, and suuji0 when neither is.
 */
using UnityEngine;

public class item6_henka : MonoBehaviour {
    public Texture suuji0;
    public Texture suuji1;
    public Texture suuji2;

    void Start () {
        GetComponent<Renderer>().material.mainTexture = suuji0;
    }
    
    void Update () {
		if (FlagManager.Instance.flags[86] && FlagManager.Instance.flags[87]){
			GetComponent<Renderer>().material.mainTexture = suuji2;
		}
		else if (FlagManager.Instance.flags[86] == false && FlagManager.Instance.flags[87]) {
			GetComponent<Renderer>().material.mainTexture = suuji1;
		}
		else if (FlagManager.Instance.flags[86] == false && FlagManager.Instance.flags[87] == false) {
            GetComponent<Renderer>().material.mainTexture = suuji0;
		}
	}
}
