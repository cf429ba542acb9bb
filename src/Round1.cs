/*
 * Round banner that, two seconds after it becomes active, shows the score objects PS and OS and
 * then deactivates itself.
 */
using System.Collections;
using System;
[Serializable]
public class Round1 : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject PS;
    public UnityEngine.GameObject OS;
    public UnityEngine.GameObject TTS;
    public virtual IEnumerator Start()
    {
        yield return new UnityEngine.WaitForSeconds(2);
        PS.SetActive(true);
        OS.SetActive(true);
        gameObject.SetActive(false);
    }
}
