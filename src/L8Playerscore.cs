/*
 * Adds 100 per call to the player's round-one score. At exactly 600 it compares against the
 * L8Oppscore on OppScore: equal scores save Round1 as 0 and a lower opponent score saves 1. Both
 * paths then wait and load Lev8R2.
 */
using System;
using UnityEngine;

[Serializable]
public class L8Playerscore : MonoBehaviour
{
    public int score;

    public GameObject OppScore;

    public GameObject RoundWon;

    public virtual System.Collections.IEnumerator ScoreAdd()
    {
        score += 100;
        this.gameObject.guiText.text = " " + score;
        yield return new WaitForSeconds(1);
        if (score == 600)
        {
            if (((L8Oppscore)OppScore.GetComponent(typeof(L8Oppscore))).score == 600)
            {
                print("Game is Tie");
                // Zero is also what GetInt returns for a missing key, so later rounds treat a
                // round-one tie the same as an unset result.
                PlayerPrefs.SetInt("Round1", 0);
                PlayerPrefs.Save();
                yield return new WaitForSeconds(2);
                AutoFade.LoadLevel("Lev8R2", 1f, 1f, Color.black);
            }
            else if (((L8Oppscore)OppScore.GetComponent(typeof(L8Oppscore))).score < 600)
            {
                print("Player Wins");
                PlayerPrefs.SetInt("Round1", 1);
                PlayerPrefs.Save();
                // The two pauses keep the round-won panel on screen before the fade starts.
                yield return new WaitForSeconds(2);
                ((GUIText)OppScore.GetComponent(typeof(GUIText))).enabled = false;
                this.gameObject.guiText.enabled = false;
                RoundWon.SetActive(true);
                yield return new WaitForSeconds(2);
                AutoFade.LoadLevel("Lev8R2", 1f, 1f, Color.black);
            }
        }
    }

    public virtual void Main()
    {
    }
}
