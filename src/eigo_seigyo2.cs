/*
 * Each frame, swaps two pairs of renderers by flag 117: nihon1 and nihon2 show while the flag is
 * clear, eigo1 and eigo2 show while it is set, and the other pair is hidden.
 */
using UnityEngine;

public class eigo_seigyo2 : MonoBehaviour {

	public GameObject nihon1;
	public GameObject nihon2;
	public GameObject eigo1;
	public GameObject eigo2;

	void Update(){
		
		if (!FlagManager.Instance.flags[117]) {
			nihon1.GetComponent<Renderer> ().enabled = true;
			nihon2.GetComponent<Renderer> ().enabled = true;
			eigo1.GetComponent<Renderer> ().enabled = false;
			eigo2.GetComponent<Renderer> ().enabled = false;
		}
		else {
			nihon1.GetComponent<Renderer> ().enabled = false;
			nihon2.GetComponent<Renderer> ().enabled = false;
			eigo1.GetComponent<Renderer> ().enabled = true;
			eigo2.GetComponent<Renderer> ().enabled = true;
		}
	}
}
