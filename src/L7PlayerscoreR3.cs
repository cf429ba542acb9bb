/*
 * Counts the player's round-three points and, once they reach exactly 600, writes Round3 (0 for a
 * tie, 1 for a win) and decides the match from all three round keys. Each outcome is its own if
 * over the three keys, and within each branch the Round1 and Round2 pairs differ, so at most one
 * outcome matches. A match win shows GameWon and saves Lev8Unlocked, a loss shows GameLose, and a
 * level state reloads Lev7R3 to replay the round. Any state that is not listed leaves the screen
 * as it is.
 */
using System;
using UnityEngine;

[Serializable]
public class L7PlayerscoreR3 : MonoBehaviour
{
    public int score;

    public GameObject OppScore;

    public GameObject GameWon;

    public GameObject GameLose;

    public virtual System.Collections.IEnumerator ScoreAdd()
    {
        score += 100;
        this.gameObject.guiText.text = " " + score;
        yield return new WaitForSeconds(1);
        // The opponent score is read once, after the one-second pause, from the L7OppscoreR3 on
        // OppScore.
        if (score == 600)
        {
            if (((L7OppscoreR3)OppScore.GetComponent(typeof(L7OppscoreR3))).score == 600)
            {
                print("Game is Tie");
                PlayerPrefs.SetInt("Round3", 0);
                PlayerPrefs.Save();

                // For example, the keys 1, 2, 0 mean one win each plus a tie, so the round is
                // replayed. The same holds for 2, 1, 0 and for three ties.
                if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2 && PlayerPrefs.GetInt("Round3") == 0)
                    AutoFade.LoadLevel("Lev7R3", 1f, 1f, Color.black);
                if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1 && PlayerPrefs.GetInt("Round3") == 0)
                    AutoFade.LoadLevel("Lev7R3", 1f, 1f, Color.black);
                if (PlayerPrefs.GetInt("Round1") == 0 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 0)
                    AutoFade.LoadLevel("Lev7R3", 1f, 1f, Color.black);
                // Round one won and round two tied: this tie leaves the player ahead one to none,
                // so the match is won.
                if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 0)
                {
                    this.gameObject.guiText.enabled = false;
                    ((GUIText)OppScore.GetComponent(typeof(GUIText))).enabled = false;
                    GameWon.SetActive(true);
                    PlayerPrefs.SetInt("Lev8Unlocked", 1);
                    PlayerPrefs.Save();
                }
                // Round one lost and round two tied: the opponent keeps its one-round lead, so the
                // match is lost.
                if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 0)
                {
                    this.gameObject.guiText.enabled = false;
                    ((GUIText)OppScore.GetComponent(typeof(GUIText))).enabled = false;
                    GameLose.SetActive(true);
                }
            }
            else if (((L7OppscoreR3)OppScore.GetComponent(typeof(L7OppscoreR3))).score < 600)
            {
                // With Round3 at 1, the four matches below each leave the player with more round
                // wins than the opponent.
                print("Player Wins");
                PlayerPrefs.SetInt("Round3", 1);
                PlayerPrefs.Save();
                // Keys 1, 2, 1 mean two wins to one for the player.
                if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2 && PlayerPrefs.GetInt("Round3") == 1)
                {
                    this.gameObject.guiText.enabled = false;
                    ((GUIText)OppScore.GetComponent(typeof(GUIText))).enabled = false;
                    GameWon.SetActive(true);
                    PlayerPrefs.SetInt("Lev8Unlocked", 1);
                    PlayerPrefs.Save();
                }
                if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1 && PlayerPrefs.GetInt("Round3") == 1)
                {
                    this.gameObject.guiText.enabled = false;
                    ((GUIText)OppScore.GetComponent(typeof(GUIText))).enabled = false;
                    GameWon.SetActive(true);
                    PlayerPrefs.SetInt("Lev8Unlocked", 1);
                    PlayerPrefs.Save();
                }
                // Two earlier ties mean this single win decides the match.
                if (PlayerPrefs.GetInt("Round1") == 0 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 1)
                {
                    this.gameObject.guiText.enabled = false;
                    ((GUIText)OppScore.GetComponent(typeof(GUIText))).enabled = false;
                    GameWon.SetActive(true);
                    PlayerPrefs.SetInt("Lev8Unlocked", 1);
                    PlayerPrefs.Save();
                }
                if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 1)
                {
                    this.gameObject.guiText.enabled = false;
                    ((GUIText)OppScore.GetComponent(typeof(GUIText))).enabled = false;
                    GameWon.SetActive(true);
                    PlayerPrefs.SetInt("Lev8Unlocked", 1);
                    PlayerPrefs.Save();
                }
                // Round one lost, round two tied and this round won leaves the sides level, so
                // round three is replayed.
                if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 1)
                    AutoFade.LoadLevel("Lev7R3", 1f, 1f, Color.black);
            }
        }
    }

    public virtual void Main()
    {
    }
}
