/*
 * Dragging hides this object's GUITexture and shows NL_C, and releasing swaps them back and fades
 * into the Lev9 scene.
 */
using System;
using UnityEngine;

[Serializable]
public class L8Nextlevel : MonoBehaviour
{
    public GameObject NL_C;

    public virtual void OnMouseDrag()
    {
        this.gameObject.guiTexture.enabled = false;
        NL_C.SetActive(true);
    }

    public virtual void OnMouseUp()
    {
        this.gameObject.guiTexture.enabled = true;
        NL_C.SetActive(false);
        AutoFade.LoadLevel("Lev9", 1f, 1f, Color.black);
    }

    public virtual void Main()
    {
    }
}
