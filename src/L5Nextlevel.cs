/*
 * Acts as a button: dragging swaps its texture for NL_C, and release restores it and fades to
 * Lev6.
 */
using UnityEngine;

public class L5Nextlevel: MonoBehaviour {

	public GameObject NL_C;
	
	void OnMouseDrag ()
	{	
	gameObject.guiTexture.enabled = false;
	NL_C.SetActive(true);	
	}	
	
	void OnMouseUp ()
	{
	gameObject.guiTexture.enabled = true;
	NL_C.SetActive(false);
	AutoFade.LoadLevel ("Lev6", 1, 1, Color.black);	
	}	
	}
