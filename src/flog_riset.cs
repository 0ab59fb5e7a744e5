/*
 * On Start, calls FlagManager's ResetFlags once as this object initialises.
 */
using UnityEngine;

public class flog_riset : MonoBehaviour {
	
	
	void Start () {
		
		FlagManager.Instance.ResetFlags ();

	}
}
