/*
 * Out-of-bounds trigger that removes marbles and awards points. A marble that enters is matched by
 * its exact object name. Kancha1 to Kancha6 credit OppScore, Kancha7 to Kancha12 credit
 * PlayerScore, and any other name is ignored. Each match deactivates the marble and sends
 * ScoreAdd, which adds 100 to that side.
 */
using System;
[Serializable]
public class Destroyer : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Receives ScoreAdd for Kancha1 to Kancha6, while PlayerScore receives it for Kancha7 to
    /// Kancha12. At six names per side and 100 each, a side can reach the 600 that Oppscore and
    /// Playerscore test for.
    /// </summary>
    public UnityEngine.GameObject OppScore;
    public UnityEngine.GameObject PlayerScore;
    public virtual void OnTriggerEnter(UnityEngine.Collider col)
    {
        if (col.gameObject.name == "Kancha1")
        {
            // Deactivating takes the marble off the table and keeps it from firing this trigger
            // again while inactive, so one exit scores once.
            col.gameObject.SetActive(false);
            OppScore.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha2")
        {
            col.gameObject.SetActive(false);
            OppScore.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha3")
        {
            col.gameObject.SetActive(false);
            OppScore.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha4")
        {
            col.gameObject.SetActive(false);
            OppScore.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha5")
        {
            col.gameObject.SetActive(false);
            OppScore.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha6")
        {
            col.gameObject.SetActive(false);
            OppScore.SendMessage("ScoreAdd");
        }
        // From here on, the second set of six names credits the other counter.
        if (col.gameObject.name == "Kancha7")
        {
            col.gameObject.SetActive(false);
            PlayerScore.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha8")
        {
            col.gameObject.SetActive(false);
            PlayerScore.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha9")
        {
            col.gameObject.SetActive(false);
            PlayerScore.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha10")
        {
            col.gameObject.SetActive(false);
            PlayerScore.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha11")
        {
            col.gameObject.SetActive(false);
            PlayerScore.SendMessage("ScoreAdd");
        }
        if (col.gameObject.name == "Kancha12")
        {
            col.gameObject.SetActive(false);
            PlayerScore.SendMessage("ScoreAdd");
        }
    }
}
