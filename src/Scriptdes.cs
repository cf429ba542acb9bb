/*
 * Removes the Kanchaplayer component from each of the six assigned marbles when Destroyscripts is
 * called, so the player cannot flick during the opponent's turn. Aiscript.ScriptBuilder adds the
 * components back afterwards.
 */
using System;
[Serializable]
public class Scriptdes : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject Kancha1;
    public UnityEngine.GameObject Kancha2;
    public UnityEngine.GameObject Kancha3;
    public UnityEngine.GameObject Kancha4;
    public UnityEngine.GameObject Kancha5;
    public UnityEngine.GameObject Kancha6;
    public virtual void Destroyscripts()
    {
        // Destroy takes effect at the end of the current frame, not at once.
        UnityEngine.Object.Destroy(Kancha1.GetComponent(typeof(Kanchaplayer)));
        UnityEngine.Object.Destroy(Kancha2.GetComponent(typeof(Kanchaplayer)));
        UnityEngine.Object.Destroy(Kancha3.GetComponent(typeof(Kanchaplayer)));
        UnityEngine.Object.Destroy(Kancha4.GetComponent(typeof(Kanchaplayer)));
        UnityEngine.Object.Destroy(Kancha5.GetComponent(typeof(Kanchaplayer)));
        UnityEngine.Object.Destroy(Kancha6.GetComponent(typeof(Kanchaplayer)));
    }
}
