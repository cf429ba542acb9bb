/*
 * Replay button: while dragged it swaps its texture for PA_C; on release it swaps back and fades
 * to Lev1.
 */
using System;
[Serializable]
public class L1Playagain : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject PA_C;
    public virtual void OnMouseDrag()
    {
        gameObject.guiTexture.enabled = false;
        PA_C.SetActive(true);
    }
    public virtual void OnMouseUp()
    {
        gameObject.guiTexture.enabled = true;
        PA_C.SetActive(false);
        AutoFade.LoadLevel("Lev1", 1, 1, UnityEngine.Color.black);
    }
}
