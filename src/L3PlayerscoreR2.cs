/*
 * Player's round-two counter: each ScoreAdd run adds 100, redraws and waits a second, then at
 * exactly 600 compares against L3OppscoreR2. A tie saves Round2 as 0 and loads Lev3R3 at once,
 * with none of round one's pauses. A win saves Round2 as 1, and the saved Round1 then decides
 * whether the match is won outright or goes to a deciding third round. In these values 1 is a
 * player round win, 2 an opponent round win and 0 a tie.
 */
using UnityEngine;
using System.Collections;

public class L3PlayerscoreR2 : MonoBehaviour {
public int score;
public GameObject OppScore;
public GameObject GameWon;
public GameObject RoundWon;



public IEnumerator ScoreAdd () {
    score += 100;
    guiText.text = " " + score;

    yield return new WaitForSeconds (1);
    if (score == 600)
        if (OppScore.GetComponent<L3OppscoreR2>().score == 600)
        {

            print ("Game is Tie");

                PlayerPrefs.SetInt("Round2", 0);
                PlayerPrefs.Save();
                AutoFade.LoadLevel ("Lev3R3", 1, 1, Color.black);

        }

        else if (OppScore.GetComponent<L3OppscoreR2>().score < 600)
        {

            print ("Player Wins");

                PlayerPrefs.SetInt("Round2", 1);
                PlayerPrefs.Save();

            // Round2 was just written as 1, so winning both rounds, or a tie then a win, shows
            // GameWon and sets Lev4Unlocked, with no third round.
            if (PlayerPrefs.GetInt("Round1") ==1 || PlayerPrefs.GetInt("Round1") ==0)
            {
                if (PlayerPrefs.GetInt("Round2") ==1)
                {
                    guiText.enabled = false;
                    (OppScore.GetComponent<GUIText>()).enabled = false;
                    GameWon.SetActive(true);
                    PlayerPrefs.SetInt ("Lev4Unlocked", 1);
                    PlayerPrefs.Save();
                }
            }
            else if (PlayerPrefs.GetInt("Round1") ==2 && PlayerPrefs.GetInt("Round2") ==1)
            {
                // Round1 is 2 here, so each side has won one round; RoundWon is shown and round
                // three loads.
                guiText.enabled = false;
                (OppScore.GetComponent<GUIText>()).enabled = false;
                RoundWon.SetActive(true);
                AutoFade.LoadLevel ("Lev3R3", 1, 1, Color.black);
            }
        }
}
}
