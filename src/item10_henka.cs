/*
 * Shows suuji0 at start and, each frame once flag 91 is set, shows suuji1 or suuji0 depending on
 * flag 80.
 */
using UnityEngine;

public class item10_henka : MonoBehaviour {

	public Texture suuji0;
	public Texture suuji1;

	void Start()
	{
		GetComponent<Renderer>().material.mainTexture = suuji0;
	}

	void Update()
	{
		if(FlagManager.Instance.flags[91] && FlagManager.Instance.flags[80])
		{
			GetComponent<Renderer>().material.mainTexture = suuji1;
		}
		else if(FlagManager.Instance.flags[91] && !FlagManager.Instance.flags[80])
		{
			GetComponent<Renderer>().material.mainTexture = suuji0;
		}
	}
}
