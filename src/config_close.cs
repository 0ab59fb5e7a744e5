/*
 * Clicking disables camera01 and hides the save1 object's renderer, so both close together.
 */
using UnityEngine;

public class config_close : MonoBehaviour {

	public Camera camera01;
	public GameObject save1;
	

	void OnMouseDown(){

		camera01.enabled = false;

		save1.GetComponent<Renderer> ().enabled = false;
	}
}
