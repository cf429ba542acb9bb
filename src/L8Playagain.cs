/*
 * Dragging hides this object's GUITexture and shows PA_C, and releasing restores both and fades
 * back into the Lev8 scene to start over.
 */
using System;
using UnityEngine;

[Serializable]
public class L8Playagain : MonoBehaviour
{
    public GameObject PA_C;

    public virtual void OnMouseDrag()
    {
        this.gameObject.guiTexture.enabled = false;
        PA_C.SetActive(true);
    }

    public virtual void OnMouseUp()
    {
        this.gameObject.guiTexture.enabled = true;
        PA_C.SetActive(false);
        AutoFade.LoadLevel("Lev8", 1f, 1f, Color.black);
    }

    public virtual void Main()
    {
    }
}
