/*
 * Sets suuji0 at start, then picks one of six textures each frame by checking flags in priority
 * order: 106, then 107, then 108 (split by 95), then 109, falling back to suuji0.
 */
using UnityEngine;

public class item8_henka : MonoBehaviour {
    public Texture suuji0;
    public Texture suuji1;
    public Texture suuji2;
    public Texture suuji3;
    public Texture suuji4;
    public Texture suuji5;

    void Start () {
        GetComponent<Renderer>().material.mainTexture = suuji0;
    }
    
    void Update () {
		// Earlier checks win regardless of later flags, so with 106 and 109 both set, suuji5 is
		// shown.
		if (FlagManager.Instance.flags[106]){
            GetComponent<Renderer>().material.mainTexture = suuji5;
        }
		else if (FlagManager.Instance.flags[107]) {
            GetComponent<Renderer>().material.mainTexture = suuji4;
		}
		else if (FlagManager.Instance.flags[108] && FlagManager.Instance.flags[95]) {
            GetComponent<Renderer>().material.mainTexture = suuji3;
		}
		else if (FlagManager.Instance.flags[108] && (FlagManager.Instance.flags[95] == false)) {
            GetComponent<Renderer>().material.mainTexture = suuji2;
		}
		else if (FlagManager.Instance.flags[109]) {
            GetComponent<Renderer>().material.mainTexture = suuji1;
		}
		else {
            GetComponent<Renderer>().material.mainTexture = suuji0;
		}

	}
}
