/*
 * Icon that hides itself, shows Home2 and fades to LoadingScreenWithoutAds as soon as a drag is
 * reported.
 */
using System;
[Serializable]
public class Home : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject Home2;
    public virtual void OnMouseDrag()
    {
        gameObject.guiTexture.enabled = false;
        Home2.SetActive(true);
        AutoFade.LoadLevel("LoadingScreenWithoutAds", 1, 1, UnityEngine.Color.black);
    }
}
