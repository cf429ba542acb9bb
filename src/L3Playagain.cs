/*
 * While dragged, hides this GUI texture and shows PA_C; on release restores both and fades back to
 * Lev3.
 */
using UnityEngine;

public class L3Playagain : MonoBehaviour {

public GameObject PA_C;

void OnMouseDrag ()
{
    guiTexture.enabled = false;
    PA_C.SetActive(true);
}

void OnMouseUp ()
{
    guiTexture.enabled = true;
    PA_C. SetActive(false);
    AutoFade.LoadLevel ("Lev3", 1, 1, Color.black);

}
}
