/*
 * Holds the 147 shared flags, indices 0 to 146; ResetFlags clears all.
 */
using UnityEngine;

public class FlagManager : SingletonMonoBehaviour<FlagManager> {

	public bool[] flags = new bool[147];

	public void ResetFlags () {
		for (int i = 0; i < flags.Length; i++) {
			flags[i] = false;
		}
	}
}
