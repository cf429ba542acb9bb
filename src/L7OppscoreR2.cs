using System;
using UnityEngine;

[Serializable]
public class L7OppscoreR2 : MonoBehaviour
{
    public int score;

    public GameObject PlayerScore;

    public GameObject GameOver;

    public GameObject RoundLost;

    /// <summary>
    /// Called once per opponent click; six calls reach 600. The test is == 600, so a seventh or
    /// later call never decides the round.
    /// </summary>
    public virtual System.Collections.IEnumerator ScoreAdd()
    {
        score += 100;
        this.gameObject.guiText.text = " " + score;
        yield return new WaitForSeconds(1);
        // Acts only while the player is below 600; a shared 600 is scored as a tie by the player
        // script.
        if (score == 600 && ((L7PlayerscoreR2)PlayerScore.GetComponent(typeof(L7PlayerscoreR2))).score < 600)
        {
            print("Opponent Wins");
            PlayerPrefs.SetInt("Round2", 2);
            PlayerPrefs.Save();
            // Round2 is now 2, so Round1 alone picks game over or round three. Round1 at 0 (a tie,
            // or unset, since GetInt defaults to 0) counts as no win, so a loss now ends the game.
            if (PlayerPrefs.GetInt("Round1") == 2 || PlayerPrefs.GetInt("Round1") == 0)
            {
                if (PlayerPrefs.GetInt("Round2") == 2)
                {
                    this.gameObject.guiText.enabled = false;
                    ((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
                    GameOver.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2)
            {
                this.gameObject.guiText.enabled = false;
                ((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
                RoundLost.SetActive(true);
                AutoFade.LoadLevel("Lev7R3", 1f, 1f, Color.black);
            }
        }
    }

    public virtual void Main()
    {
    }
}
