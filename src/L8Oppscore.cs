/*
 * Adds 100 per call to the opponent's round-one score. When the score reaches exactly 600 and the
 * L8Playerscore on PlayerScore is still below 600, it saves Round1 as 2, hides both score texts,
 * shows RoundLost and then moves to Lev8R2.
 */
using System;
using UnityEngine;

[Serializable]
public class L8Oppscore : MonoBehaviour
{
    public int score;

    public GameObject PlayerScore;

    public GameObject RoundLost;

    public virtual System.Collections.IEnumerator ScoreAdd()
    {
        score += 100;
        this.gameObject.guiText.text = " " + score;
        yield return new WaitForSeconds(1);
        if (score == 600 && ((L8Playerscore)PlayerScore.GetComponent(typeof(L8Playerscore))).score < 600)
        {
            print("Opponent Wins");
            PlayerPrefs.SetInt("Round1", 2);
            PlayerPrefs.Save();
            // Round one never ends the match, so after a loss play always goes on to Lev8R2.
            yield return new WaitForSeconds(2);
            this.gameObject.guiText.enabled = false;
            ((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
            RoundLost.SetActive(true);
            yield return new WaitForSeconds(2);
            AutoFade.LoadLevel("Lev8R2", 1f, 1f, Color.black);
        }
    }

    public virtual void Main()
    {
    }
}
