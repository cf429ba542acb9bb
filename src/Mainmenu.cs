/*
 * Main-menu button with the same pressed-image swap on drag, using Mainmenu_C; release restores
 * its own texture and fades to MainMenu.
 */
using System;
[Serializable]
public class Mainmenu :UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject Mainmenu_C;
    public virtual void OnMouseDrag()
    {
        gameObject.guiTexture.enabled = false;
        Mainmenu_C.SetActive(true);
    }
    public virtual void OnMouseUp()
    {
        gameObject.guiTexture.enabled = true;
        Mainmenu_C.SetActive(false);
        AutoFade.LoadLevel("MainMenu", 1, 1, UnityEngine.Color.black);
    }
}
