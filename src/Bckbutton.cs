/*
 * Back button: while dragged it hides its own texture and shows the pressed image; on release it
 * restores the texture and fades to MainMenu.
 */
using System;
[Serializable]
public class Bckbutton : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject backb2;
    public virtual void OnMouseDrag()
    {
        gameObject.guiTexture.enabled = false;
        backb2.SetActive(true);
    }
    public virtual void OnMouseUp()
    {
        gameObject.guiTexture.enabled = true;
        backb2.SetActive(false);
        AutoFade.LoadLevel("MainMenu", 1, 1, UnityEngine.Color.black);
    }
}
