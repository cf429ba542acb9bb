/*
 * Runs the opponent's turn and hands control back to the player. Attack waits three seconds, picks
 * a random marble tagged Kanchaopp and a random marble tagged Kancha, and flicks the first
 * straight at the second. ScriptBuilder then adds Kanchaplayer back to the six assigned marbles,
 * which lets the player drag and shoot again. Kanchaplayer's release sends Attack here, which
 * closes the turn loop.
 */
using System.Collections.Generic;
using System.Collections;
using System;
[Serializable]
public class Aiscript : UnityEngine.MonoBehaviour
{
    public int moveSpeed = 5;
    public UnityEngine.GameObject[] Marbles;
    public UnityEngine.GameObject currMarble;
    public int index;
    public UnityEngine.GameObject[] Marblesblue;
    public UnityEngine.GameObject currMarbleblue;
    public int indexblue;
    public UnityEngine.GameObject ScriptDestroyer;
    public UnityEngine.GameObject Kancha1;
    public UnityEngine.GameObject Kancha2;
    public UnityEngine.GameObject Kancha3;
    public UnityEngine.GameObject Kancha4;
    public UnityEngine.GameObject Kancha5;
    public UnityEngine.GameObject Kancha6;
    public virtual IEnumerator Attack()
    {
        yield return new UnityEngine.WaitForSeconds(3);
        Marbles = UnityEngine.GameObject.FindGameObjectsWithTag("Kanchaopp");
        // Range with int bounds excludes the upper one, so with four tagged marbles index runs
        // from 0 to 3; with none tagged, index is 0 and the array access throws.
        index = UnityEngine.Random.Range(0, Marbles.Length);
        currMarble = Marbles[index];
        print("Green marble is - " + currMarble.name);
        Marblesblue = UnityEngine.GameObject.FindGameObjectsWithTag("Kancha");
        indexblue = UnityEngine.Random.Range(0, Marblesblue.Length);
        currMarbleblue = Marblesblue[indexblue];
        print("Blue marble is - " + currMarbleblue.name);
        // One push, like the player's flick: a unit direction times moveSpeed, applied as a speed
        // change, so the marble leaves at moveSpeed whatever its mass.
        currMarble.rigidbody.AddForce((currMarbleblue.transform.position - currMarble.transform.position).normalized * moveSpeed, UnityEngine.ForceMode.VelocityChange);
        ScriptBuilder();
    }
    public virtual void ScriptBuilder()
    {
        // Kanchaplayer requires a Collider and a Rigidbody, so Unity adds them here to any marble
        // that lacks them.
        Kancha1.AddComponent(typeof(Kanchaplayer));
        Kancha2.AddComponent(typeof(Kanchaplayer));
        Kancha3.AddComponent(typeof(Kanchaplayer));
        Kancha4.AddComponent(typeof(Kanchaplayer));
        Kancha5.AddComponent(typeof(Kanchaplayer));
        Kancha6.AddComponent(typeof(Kanchaplayer));
    }
}
