/*
 * Hides botan1 to botan3 at start. Each frame, reveals botan1, 2 or 3 once flag 144, 145 or 146 is
 * set.
 */
using UnityEngine;

public class gazou05box1seigyo : MonoBehaviour {

	public GameObject botan1;
	public GameObject botan2;
	public GameObject botan3;

	void Start(){
		
		botan1.GetComponent<Renderer> ().enabled = false;
		botan2.GetComponent<Renderer> ().enabled = false;
		botan3.GetComponent<Renderer> ().enabled = false;
	
	}

	void Update(){

		// Renderers are only ever turned on here, so a button stays visible even if its flag is
		// later cleared.
		if (FlagManager.Instance.flags[144]) {
			botan1.GetComponent<Renderer> ().enabled = true;
		}
		if (FlagManager.Instance.flags[145]) {
			botan2.GetComponent<Renderer> ().enabled = true;
		}
		if (FlagManager.Instance.flags[146]) {
			botan3.GetComponent<Renderer> ().enabled = true;
		}

	}
}
