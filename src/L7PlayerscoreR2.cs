/*
 * Counts the player's round-two points and, after each one-second pause, compares them with the
 * L7OppscoreR2 on OppScore to record Round2. Both at 600 stores 0 and goes straight to Lev7R3. A
 * player win stores 1, then either ends the match and saves Lev8Unlocked, or shows RoundWon and
 * moves to Lev7R3, depending on Round1.
 */
using System;
using UnityEngine;

[Serializable]
public class L7PlayerscoreR2 : MonoBehaviour
{
    public int score;

    public GameObject OppScore;

    public GameObject GameWon;

    public GameObject RoundWon;

    public virtual System.Collections.IEnumerator ScoreAdd()
    {
        score += 100;
        this.gameObject.guiText.text = " " + score;
        yield return new WaitForSeconds(1);
        if (score == 600)
        {
            // Both at exactly 600 is a tie. If the opponent is above 600, neither branch runs.
            if (((L7OppscoreR2)OppScore.GetComponent(typeof(L7OppscoreR2))).score == 600)
            {
                print("Game is Tie");
                PlayerPrefs.SetInt("Round2", 0);
                PlayerPrefs.Save();
                // After a round-two tie, play always goes on to round three, whatever Round1
                // holds.
                AutoFade.LoadLevel("Lev7R3", 1f, 1f, Color.black);
            }
            else if (((L7OppscoreR2)OppScore.GetComponent(typeof(L7OppscoreR2))).score < 600)
            {
                print("Player Wins");
                PlayerPrefs.SetInt("Round2", 1);
                PlayerPrefs.Save();
                // Round2 is now 1. A round-one win ends the match, and a round-one loss forces
                // round three. A round-one tie then this win ends the match too.
                if (PlayerPrefs.GetInt("Round1") == 1 || PlayerPrefs.GetInt("Round1") == 0)
                {
                    if (PlayerPrefs.GetInt("Round2") == 1)
                    {
                        this.gameObject.guiText.enabled = false;
                        ((GUIText)OppScore.GetComponent(typeof(GUIText))).enabled = false;
                        GameWon.SetActive(true);
                        // This is stored only on a match win and saved at once.
                        PlayerPrefs.SetInt("Lev8Unlocked", 1);
                        PlayerPrefs.Save();
                    }
                }
                else if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1)
                {
                    this.gameObject.guiText.enabled = false;
                    ((GUIText)OppScore.GetComponent(typeof(GUIText))).enabled = false;
                    RoundWon.SetActive(true);
                    AutoFade.LoadLevel("Lev7R3", 1f, 1f, Color.black);
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
