/*
 * Opponent's round-three counter and match decider: each ScoreAdd run adds 100 and redraws. A
 * second later, if the score is exactly 600 and the L3PlayerscoreR3 score is under 600, it saves
 * Round3 as 2. It then reads Round1, Round2 and Round3 back and matches them against fixed
 * patterns. Each pattern either hides both scores and shows GameLose, or reloads Lev3R3.
 */
using UnityEngine;
using System.Collections;

public class L3OppscoreR3 : MonoBehaviour {
public int score;
public GameObject PlayerScore;
public GameObject GameLose;


public IEnumerator ScoreAdd () {
    score += 100;
    guiText.text = " " + score;

    yield return new WaitForSeconds (1);
    if (score == 600)
    if (PlayerScore.GetComponent<L3PlayerscoreR3>().score < 600)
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



            // A win, a tie and this loss leave the sides level, so round three is replayed instead
            // of ending the match.
            if (PlayerPrefs.GetInt("Round1") ==1 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==2)
                AutoFade.LoadLevel ("Lev3R3", 1, 1, Color.black);

            if (PlayerPrefs.GetInt("Round1") ==2 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==2)
            {
                guiText.enabled = false;
                (PlayerScore.GetComponent<GUIText>()).enabled = false;
                GameLose.SetActive(true);
            }

}
}
}
