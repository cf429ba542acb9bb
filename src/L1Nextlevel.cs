/*
 * Next-level button: dragging shows the pressed image NL_C in place of its own texture; releasing
 * restores the texture and fades to Lev2.
 */
using System;
[Serializable]
public class L1Nextlevel : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject NL_C;
    public virtual void OnMouseDrag()
    {
        gameObject.guiTexture.enabled = false;
        NL_C.SetActive(true);
    }
    public virtual void OnMouseUp()
    {
        gameObject.guiTexture.enabled = true;
        NL_C.SetActive(false);
        AutoFade.LoadLevel("Lev2", 1, 1, UnityEngine.Color.black);
    }
}
