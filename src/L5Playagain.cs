/*
 * Works as a replay button: dragging hides its texture, shows PA_C and enables its AudioSource.
 * Release reverses that and fades to Lev5.
 */
using UnityEngine;

public class L5Playagain: MonoBehaviour {

	public GameObject PA_C;
	
	void OnMouseDrag ()
	{	
	gameObject.guiTexture.enabled = false;
	PA_C.SetActive(true);
	gameObject.GetComponent<AudioSource>().enabled = true;
	}	
	
	void OnMouseUp ()
	{
	gameObject.GetComponent<AudioSource>().enabled = false;
	gameObject.guiTexture.enabled = true;
	PA_C.SetActive(false);
AutoFade.LoadLevel ("Lev5", 1, 1, Color.black);	
}	
}
