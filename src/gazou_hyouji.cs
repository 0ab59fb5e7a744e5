/*
 * Any left mouse release anywhere shows gazou1, whatever was clicked.
 */
using UnityEngine;

public class gazou_hyouji : MonoBehaviour {
	
	public GameObject gazou1;

	void Update () {
			
		if(Input.GetMouseButtonUp(0)){
				
			gazou1.GetComponent <Renderer> ().enabled = true;
			}
		}
		
	}
