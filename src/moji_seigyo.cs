using UnityEngine;

public class moji_seigyo : MonoBehaviour {
		// Use this for initialization
		
		void Start ()
		{
				GetComponent<Renderer>().enabled = false;
		}
}
