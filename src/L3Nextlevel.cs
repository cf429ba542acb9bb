/*
 * While dragged, hides this GUI texture and shows NL_C; on release restores both and fades to
 * Lev4.
 */
using UnityEngine;

public class L3Nextlevel : MonoBehaviour {

public GameObject NL_C;

void OnMouseDrag ()
{
    guiTexture.enabled = false;
    NL_C.SetActive(true);
}

void OnMouseUp ()
{
    guiTexture.enabled = true;
    NL_C. SetActive(false);
    AutoFade.LoadLevel ("Lev4", 1, 1, Color.black);

}
}
