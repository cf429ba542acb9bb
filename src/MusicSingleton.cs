/*
 * Keeps one music object across scene loads: the first Awake claims the static slot, and later
 * copies destroy themselves.
 */
using UnityEngine;

[System.Serializable]
public class MusicSingleton : MonoBehaviour {
	
	static MusicSingleton instance;

	public void Awake ()
	{
		if (instance!=null && instance!=this)
			Destroy(this.gameObject);
		else
		{
			instance = this;
			DontDestroyOnLoad(this.gameObject);
		}
	}
	
	public static MusicSingleton GetInstance ()
	{
		return instance;
	}
}
