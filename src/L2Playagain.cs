/*
 * While dragged, swaps its texture for PA_C; on release restores both and fades back to Lev2.
 */
using UnityEngine;

public class L2Playagain : MonoBehaviour 
{
	public GameObject PA_C;

	void OnMouseDrag ()
	{
		this.gameObject.guiTexture.enabled = false;
		PA_C.SetActive(true);
	}
	
	void OnMouseUp ()
	{
		this.gameObject.guiTexture.enabled = true;
		PA_C.SetActive(false);
		AutoFade.LoadLevel ("Lev2",1,1, Color.black);
	}
}
