/*
 * Opponent's round-two counter: each ScoreAdd run adds 100 and redraws. A second later, if the
 * score is exactly 600 and the L3PlayerscoreR2 score is under 600, it saves Round2 as 2. The saved
 * Round1 then decides whether the match ends on GameOver or goes on to a third round. In these
 * values 1 marks a player round win, 2 an opponent round win and 0 a tie.
 */
using UnityEngine;
using System.Collections;

public class L3OppscoreR2 : MonoBehaviour {
public int score;
public GameObject PlayerScore;
public GameObject GameOver;
public GameObject RoundLost;

public IEnumerator ScoreAdd () {
    score += 100;
    guiText.text = " " + score;

    yield return new WaitForSeconds (1);
    if (score == 600)
    if (PlayerScore.GetComponent<L3PlayerscoreR2>().score < 600)
            {

            print ("Opponent Wins");

                PlayerPrefs.SetInt("Round2", 2);
                PlayerPrefs.Save();


            // Round2 was just written as 2, so the inner check always passes. Losing both rounds,
            // or a tie then a loss, ends the game.
            if (PlayerPrefs.GetInt("Round1") ==2 || PlayerPrefs.GetInt("Round1") ==0)
            {
                if (PlayerPrefs.GetInt("Round2") ==2)
                {
                    guiText.enabled = false;
                    (PlayerScore.GetComponent<GUIText>()).enabled = false;
                    GameOver.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("Round1") ==1 && PlayerPrefs.GetInt("Round2") ==2)
            {
                // Round1 is 1 here, so each side has won one round and Lev3R3 decides the match.
                guiText.enabled = false;
                (PlayerScore.GetComponent<GUIText>()).enabled = false;
                RoundLost.SetActive(true);
                AutoFade.LoadLevel ("Lev3R3", 1, 1, Color.black);
            }

            }

}
}
