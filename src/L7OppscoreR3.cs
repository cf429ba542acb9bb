/*
 * Counts the opponent's round-three points and, when the opponent reaches 600 while the
 * L7PlayerscoreR3 on PlayerScore is still below 600, saves Round3 as 2 and settles the match from
 * Round1 and Round2. The codes are 1 for a player win, 2 for an opponent win and 0 for a tie or an
 * unset key. Ties are handled only by the player counter, because this one requires the player to
 * be below 600.
 */
using System;
using UnityEngine;

[Serializable]
public class L7OppscoreR3 : MonoBehaviour
{
    public int score;

    public GameObject PlayerScore;

    public GameObject GameLose;

    public virtual System.Collections.IEnumerator ScoreAdd()
    {
        score += 100;
        this.gameObject.guiText.text = " " + score;
        yield return new WaitForSeconds(1);
        // Only the exact value 600 triggers this, which is the sixth call from zero. The player
        // score is read after the pause.
        if (score == 600 && ((L7PlayerscoreR3)PlayerScore.GetComponent(typeof(L7PlayerscoreR3))).score < 600)
        {
            print("Opponent Wins");
            PlayerPrefs.SetInt("Round3", 2);
            PlayerPrefs.Save();
            // With the opponent winning this round, a 1-2 or 2-1 split before it means the
            // opponent takes the match.
            if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2 && PlayerPrefs.GetInt("Round3") == 2)
            {
                this.gameObject.guiText.enabled = false;
                ((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
                GameLose.SetActive(true);
            }
            if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1 && PlayerPrefs.GetInt("Round3") == 2)
            {
                this.gameObject.guiText.enabled = false;
                ((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
                GameLose.SetActive(true);
            }
            if (PlayerPrefs.GetInt("Round1") == 0 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 2)
            {
                this.gameObject.guiText.enabled = false;
                ((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
                GameLose.SetActive(true);
            }
            // Player won round one and round two was a tie, so this loss levels the sides and the
            // round-three scene reloads. Any pair not listed here, such as Round1 at 0 with Round2
            // at 1, shows nothing.
            if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 2)
                AutoFade.LoadLevel("Lev7R3", 1f, 1f, Color.black);
            if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 2)
            {
                this.gameObject.guiText.enabled = false;
                ((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
                GameLose.SetActive(true);
            }
        }
    }

    public virtual void Main()
    {
    }
}
