/*
 * Opponent's round-three counter for the Lev2R3 match: each ScoreAdd run adds 100 and redraws. A
 * second later, if the score is exactly 600 and the PlayerscoreR3L2 score is under 600, it saves
 * Round3 as 2. It then reads the three saved results back, where 1 is a player round win, 2 an
 * opponent round win and 0 a tie. It either shows GameLose or reloads Lev2R3.
 */
using UnityEngine;
using System.Collections;

public class OppscoreR3L2 : MonoBehaviour {
public int score;
public GameObject PlayerScore;
public GameObject GameLose;


public IEnumerator ScoreAdd () {
    score += 100;
    guiText.text = " " + score;

    yield return new WaitForSeconds (1);
    if (score == 600)
    if (PlayerScore.GetComponent<PlayerscoreR3L2>().score < 600)
            {

            print ("Opponent Wins");

                PlayerPrefs.SetInt("Round3", 2);
                PlayerPrefs.Save();

            // These are separate ifs, but each pattern differs in Round1 or Round2, so at most one
            // of them fires.
            if (PlayerPrefs.GetInt("Round1") ==1 && PlayerPrefs.GetInt("Round2") ==2 && PlayerPrefs.GetInt("Round3") ==2)
            {
                guiText.enabled = false;
                (PlayerScore.GetComponent<GUIText>()).enabled = false;
                GameLose.SetActive(true);
            }

            if (PlayerPrefs.GetInt("Round1") ==2 && PlayerPrefs.GetInt("Round2") ==1 && PlayerPrefs.GetInt("Round3") ==2)
            {
                guiText.enabled = false;
                (PlayerScore.GetComponent<GUIText>()).enabled = false;
                GameLose.SetActive(true);
            }

            if (PlayerPrefs.GetInt("Round1") ==0 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==2)
            {
                guiText.enabled = false;
                (PlayerScore.GetComponent<GUIText>()).enabled = false;
                GameLose.SetActive(true);
            }



            // A win, a tie and this loss leave the sides level, so the round is replayed.
            if (PlayerPrefs.GetInt("Round1") ==1 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==2)
                AutoFade.LoadLevel ("Lev2R3", 1, 1, Color.black);

            if (PlayerPrefs.GetInt("Round1") ==2 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==2)
            {
                guiText.enabled = false;
                (PlayerScore.GetComponent<GUIText>()).enabled = false;
                GameLose.SetActive(true);
            }

}
}

}
