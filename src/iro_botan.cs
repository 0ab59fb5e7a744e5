/*
 * Pressing checks that flags 54 to 58 are all set, meaning iro1_1 to iro1_5 show suuji2, suuji5,
 * suuji6, suuji7 and suuji4 respectively; if so it hides botan1 and moves from now1 to go1 with
 * SE1, otherwise it hides botan1 and plays SE2.
 */
using UnityEngine;

public class iro_botan : MonoBehaviour {

	public GameObject botan1;
	public Camera now1, go1;
	public AudioClip SE1, SE2;

	void Start()
	{
		botan1.GetComponent<Renderer>().enabled = true;
	}

	void OnMouseDown()
	{
		if(FlagManager.Instance.flags[54] && FlagManager.Instance.flags[55] && FlagManager.Instance.flags[56]
		   && FlagManager.Instance.flags[57] && FlagManager.Instance.flags[58])
		{
			botan1.GetComponent<Renderer>().enabled = false;
			now1.enabled = false;
			go1.enabled = true;
			
			GetComponent<AudioSource>().PlayOneShot(SE1);
		}
		
		else 
		{
			// A failed press also hides botan1 but leaves the view unchanged.
			botan1.GetComponent<Renderer>().enabled = false;
			GetComponent<AudioSource>().PlayOneShot(SE2);
		}
	}
}
