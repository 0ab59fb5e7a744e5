/*
 * Every frame shows suuji1 while flag 82 is set and suuji0 otherwise, so the texture follows the
 * flag in both directions.
 */
using UnityEngine;

public class item2_henka : MonoBehaviour {

	public Texture suuji0;
	public Texture suuji1;
	
	void Start()
	{
		GetComponent<Renderer>().material.mainTexture = suuji0;
	}
	
	void Update()
	{
		if(FlagManager.Instance.flags[82])
		{
			GetComponent<Renderer>().material.mainTexture = suuji1;
		}
		else {
			GetComponent<Renderer>().material.mainTexture = suuji0;
		}
	}
}
