/*
 * Clicks step the texture through suuji1 to suuji7 and back to suuji1, with SE on each step. Flag
 * 56 is set when the dial reaches suuji6 and cleared when it moves on to suuji7, so it marks this
 * dial resting on suuji6, which iro_botan requires along with flags 54, 55, 57 and 58.
 */
using UnityEngine;

public class iro1_3 : MonoBehaviour {

	public Texture suuji1;
	public Texture suuji2;
	public Texture suuji3;
	public Texture suuji4;
	public Texture suuji5;
	public Texture suuji6;
	public Texture suuji7;
	public AudioClip SE;
	
	void Start()
	{
		// The starting texture is forced to suuji1; flag 56 is not touched here.
		GetComponent<Renderer>().material.mainTexture = suuji1;
	}
	
	void OnMouseDown()
	{
		if(GetComponent<Renderer>().material.mainTexture == suuji1)
		{
			GetComponent<Renderer>().material.mainTexture = suuji2;
			GetComponent<AudioSource>().PlayOneShot(SE);
		}
		
		else if(GetComponent<Renderer>().material.mainTexture == suuji2)
		{
			GetComponent<Renderer>().material.mainTexture = suuji3;
			GetComponent<AudioSource>().PlayOneShot(SE);
		}
		
		else if(GetComponent<Renderer>().material.mainTexture == suuji3)
		{
			GetComponent<Renderer>().material.mainTexture = suuji4;
			GetComponent<AudioSource>().PlayOneShot(SE);
		}
		
		else if(GetComponent<Renderer>().material.mainTexture == suuji4)
		{
			GetComponent<Renderer>().material.mainTexture = suuji5;
			GetComponent<AudioSource>().PlayOneShot(SE);
		}
		
		else if(GetComponent<Renderer>().material.mainTexture == suuji5)
		{
			// Example: suuji5 to suuji6 sets flag 56, suuji6 to suuji7 clears it, and every other
			// step leaves it alone.
			FlagManager.Instance.flags[56] = true;
			GetComponent<Renderer>().material.mainTexture = suuji6;
			GetComponent<AudioSource>().PlayOneShot(SE);
		}
		
		else if(GetComponent<Renderer>().material.mainTexture == suuji6)
		{
			FlagManager.Instance.flags[56] = false;
			GetComponent<Renderer>().material.mainTexture = suuji7;
			GetComponent<AudioSource>().PlayOneShot(SE);
		}
		
		else if(GetComponent<Renderer>().material.mainTexture == suuji7)
		{
			GetComponent<Renderer>().material.mainTexture = suuji1;
			GetComponent<AudioSource>().PlayOneShot(SE);
		}
	}
}
