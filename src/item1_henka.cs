/*
 * Each frame, once flag 78 is set, shows suuji1 if flag 79 is set and suuji0 if not; there is no
 * Start, so before flag 78 the material keeps its own texture.
 */
using UnityEngine;

public class item1_henka : MonoBehaviour {

	public Texture suuji0;
	public Texture suuji1;

	void Update()
	{
		if(FlagManager.Instance.flags[78] && FlagManager.Instance.flags[79])
		{
			GetComponent<Renderer>().material.mainTexture = suuji1;
		}
		else if(FlagManager.Instance.flags[78] && !FlagManager.Instance.flags[79])
		{
			GetComponent<Renderer>().material.mainTexture = suuji0;
		}
	}
}
