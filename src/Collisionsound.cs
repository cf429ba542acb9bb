/*
 * Switches this object's AudioSource on for two seconds whenever a marble tagged Kancha or
 * Kanchaopp hits it, then switches it off.
 */
using System.Collections;
using System;
[Serializable]
public class Collisionsound : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Each hit runs as its own coroutine, so an earlier timer still switches the source off on
    /// schedule.
    /// </summary>
    public virtual IEnumerator OnCollisionEnter(UnityEngine.Collision collision)
    {
        if (collision.gameObject.tag == "Kancha")
        {
            gameObject.GetComponent<UnityEngine.AudioSource>().enabled = true;
            yield return new UnityEngine.WaitForSeconds(2);
            gameObject.GetComponent<UnityEngine.AudioSource>().enabled = false;
        }
        if (collision.gameObject.tag == "Kanchaopp")
        {
            gameObject.GetComponent<UnityEngine.AudioSource>().enabled = true;
            yield return new UnityEngine.WaitForSeconds(2);
            gameObject.GetComponent<UnityEngine.AudioSource>().enabled = false;
        }
    }
}
