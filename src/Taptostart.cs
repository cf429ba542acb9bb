/*
 * Hides the score objects at start and, when a tap is released, activates the object assigned as
 * Round1.
 */
using System;
[Serializable]
public class Taptostart : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject PS;
    public UnityEngine.GameObject OS;
    public UnityEngine.GameObject Round1;
    public virtual void Start()
    {
        PS.SetActive(false);
        OS.SetActive(false);
    }
    public virtual void OnMouseUp()
    {
        Round1.SetActive(true);
    }
}
