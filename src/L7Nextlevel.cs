/*
 * Works as a button: while the mouse drags on it, its texture hides and NL_C shows; on release
 * both revert and scene Lev8 loads.
 */
using System;

[Serializable]
public class L7Nextlevel : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject NL_C;

	public virtual void OnMouseDrag()
	{
		gameObject.GetComponent<UnityEngine.GUITexture>().enabled = false;
		NL_C.SetActive(true);
	}

	public virtual void OnMouseUp()
	{
		gameObject.GetComponent<UnityEngine.GUITexture>().enabled = true;
		NL_C.SetActive(false);
		AutoFade.LoadLevel("Lev8", 1, 1, UnityEngine.Color.black);
	}

	public virtual void Main()
	{
	}
}
