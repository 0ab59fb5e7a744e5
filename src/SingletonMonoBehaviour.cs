/*
 * The first T to wake becomes Instance and outlives level loads; each later copy destroys its own
 * object.
 */
using UnityEngine;

public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour {

	static T instance;

	public static T Instance {
		get { return instance; }
	}

	protected virtual void Awake () {
		if (instance != null && instance != this) {
			Destroy (gameObject);
			return;
		}
		instance = this as T;
		DontDestroyOnLoad (gameObject);
	}
}
