/*
 * Works as a button: while dragged on, it hides its own texture and shows PA_C, and on mouse
 * release it restores both and reloads scene Lev7.
 */
using System;

[Serializable]
public class L7Playagain : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject PA_C;

	public virtual void OnMouseDrag()
	{
		gameObject.GetComponent<UnityEngine.GUITexture>().enabled = false;
		PA_C.SetActive(true);
	}

	public virtual void OnMouseUp()
	{
		gameObject.GetComponent<UnityEngine.GUITexture>().enabled = true;
		PA_C.SetActive(false);
		AutoFade.LoadLevel("Lev7", 1, 1, UnityEngine.Color.black);
	}

	public virtual void Main()
	{
	}
}
