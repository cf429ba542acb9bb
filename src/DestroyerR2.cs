/*
 * Same name-matched removal and scoring as Destroyer, wired to the second round's counters
 * OppScoreR2 and PlayerScoreR2. A marble is matched by exact name: Kancha1 to Kancha6 add 100 to
 * OppScoreR2, Kancha7 to Kancha12 add 100 to PlayerScoreR2, and unknown names pass through
 * untouched.
 */
using System;
[Serializable]
public class DestroyerR2 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Must be the second round's counter object; the first round's Destroyer sends to OppScore
    /// instead.
    /// </summary>
    public UnityEngine.GameObject OppScoreR2;
    public UnityEngine.GameObject PlayerScoreR2;
    public virtual void OnTriggerEnter(UnityEngine.Collider col)
    {
        if (col.gameObject.name == "Kancha1")
        {
            // The marble is switched off before the message is sent, so it stops interacting while
            // inactive and a single exit adds one score.
            col.gameObject.SetActive(false);
            OppScoreR2.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha2")
        {
            col.gameObject.SetActive(false);
            OppScoreR2.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha3")
        {
            col.gameObject.SetActive(false);
            OppScoreR2.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha4")
        {
            col.gameObject.SetActive(false);
            OppScoreR2.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha5")
        {
            col.gameObject.SetActive(false);
            OppScoreR2.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha6")
        {
            col.gameObject.SetActive(false);
            OppScoreR2.SendMessage("ScoreAdd");
        }
        // Kancha7 and above score for the other side; the counter receives ScoreAdd by name, so it
        // needs a method with that name.
        if (col.gameObject.name == "Kancha7")
        {
            col.gameObject.SetActive(false);
            PlayerScoreR2.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha8")
        {
            col.gameObject.SetActive(false);
            PlayerScoreR2.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha9")
        {
            col.gameObject.SetActive(false);
            PlayerScoreR2.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha10")
        {
            col.gameObject.SetActive(false);
            PlayerScoreR2.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha11")
        {
            col.gameObject.SetActive(false);
            PlayerScoreR2.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha12")
        {
            col.gameObject.SetActive(false);
            PlayerScoreR2.SendMessage("ScoreAdd");
        }
    }
}
