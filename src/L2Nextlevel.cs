/*
 * While dragged, swaps its texture for NL_C; on release restores both and fades to Lev3.
 */
using UnityEngine;

public class L2Nextlevel : MonoBehaviour 
{
	public GameObject NL_C;
	void OnMouseDrag ()
	{
		this.gameObject.guiTexture.enabled = false;
		NL_C.SetActive(true);
	}

	void OnMouseUp ()
	{
		this.gameObject.guiTexture.enabled = true;
		NL_C.SetActive(false);
		AutoFade.LoadLevel ("Lev3",1,1, Color.black);
	}
}
