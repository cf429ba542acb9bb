/*
 * A play-again button: dragging hides its texture and shows PA_C, and releasing reverts both and
 * reloads Lev9.
 */
using UnityEngine;

[System.Serializable]
public class L9Playagain : MonoBehaviour {
	
	public GameObject PA_C;
	
	public void OnMouseDrag()
	{
		gameObject.guiTexture.enabled = false;
		PA_C.SetActive(true);
	}
	
	public void OnMouseUp()
	{
		gameObject.guiTexture.enabled = true;
		PA_C.SetActive(false);
		AutoFade.LoadLevel ("Lev9", 1, 1, Color.black);
	}
}
