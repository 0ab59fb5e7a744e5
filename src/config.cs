/*
 * Clicking this object's collider enables camera01 and leaves every other camera as it was.
 */
using UnityEngine;

public class config : MonoBehaviour {
	
	public Camera camera01;

	void OnMouseDown(){

		camera01.enabled = true;

	}
}
