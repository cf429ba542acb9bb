/*
 * Player's round-three counter and match decider for the Lev2R3 match: each ScoreAdd run adds 100,
 * redraws and waits a second, then at exactly 600 compares against OppscoreR3L2. It saves Round3
 * as 0 for a tie or 1 for a win. It then matches the saved Round1, Round2 and Round3 against fixed
 * patterns, where 1 is a player round win, 2 an opponent round win and 0 a tie. Depending on the
 * pattern it reloads Lev2R3 to replay the round, shows GameWon and saves Lev3Unlocked as 1, or
 * shows GameLose.
 */
using UnityEngine;
using System.Collections;

public class PlayerscoreR3L2 : MonoBehaviour {
public int score;
public GameObject OppScore;
public GameObject GameWon;
public GameObject GameLose;

public IEnumerator ScoreAdd () {
    score += 100;
    guiText.text = " " + score;

    yield return new WaitForSeconds (1);
    if (score == 600)
        if (OppScore.GetComponent<OppscoreR3L2>().score == 600)
        {

            print ("Game is Tie");
                // Round3 is written and saved first because every pattern check below reads it
                // back from PlayerPrefs.
                PlayerPrefs.SetInt("Round3", 0);
                PlayerPrefs.Save();

            // The next three patterns leave the tally level, as one win, one loss and a tie or as
            // three ties, so the round is replayed by reloading Lev2R3.
            if (PlayerPrefs.GetInt("Round1") ==1 && PlayerPrefs.GetInt("Round2") ==2 && PlayerPrefs.GetInt("Round3") ==0)
                AutoFade.LoadLevel ("Lev2R3", 1, 1, Color.black);

            if (PlayerPrefs.GetInt("Round1") ==2 && PlayerPrefs.GetInt("Round2") ==1 && PlayerPrefs.GetInt("Round3") ==0)
                AutoFade.LoadLevel ("Lev2R3", 1, 1, Color.black);

            if (PlayerPrefs.GetInt("Round1") ==0 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==0)
                AutoFade.LoadLevel ("Lev2R3", 1, 1, Color.black);

            // A round-one win plus two ties puts the player ahead, so the match is won and level
            // three is unlocked.
            if (PlayerPrefs.GetInt("Round1") ==1 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==0)
            {
                guiText.enabled = false;
                (OppScore.GetComponent<GUIText>()).enabled = false;
                GameWon.SetActive(true);
                PlayerPrefs.SetInt ("Lev3Unlocked", 1);
                PlayerPrefs.Save();
            }


            // A round-one loss plus two ties puts the opponent ahead, so GameLose is shown.
            if (PlayerPrefs.GetInt("Round1") ==2 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==0)
            {
                guiText.enabled = false;
                (OppScore.GetComponent<GUIText>()).enabled = false;
                GameLose.SetActive(true);
            }
        }

        else if (OppScore.GetComponent<OppscoreR3L2>().score < 600)
        {

            print ("Player Wins");
                PlayerPrefs.SetInt("Round3", 1);
                PlayerPrefs.Save();

            // With Round3 now 1, each of the next four patterns gives the player more round wins
            // than the opponent. For example, 0,0,1 is one win to none. Each ends in GameWon with
            // Lev3Unlocked saved as 1.
            if (PlayerPrefs.GetInt("Round1") ==1 && PlayerPrefs.GetInt("Round2") ==2 && PlayerPrefs.GetInt("Round3") ==1)
            {
                guiText.enabled = false;
                (OppScore.GetComponent<GUIText>()).enabled = false;
                GameWon.SetActive(true);
                PlayerPrefs.SetInt ("Lev3Unlocked", 1);
                PlayerPrefs.Save();
            }

            if (PlayerPrefs.GetInt("Round1") ==2 && PlayerPrefs.GetInt("Round2") ==1 && PlayerPrefs.GetInt("Round3") ==1)
            {
                guiText.enabled = false;
                (OppScore.GetComponent<GUIText>()).enabled = false;
                GameWon.SetActive(true);
                PlayerPrefs.SetInt ("Lev3Unlocked", 1);
                PlayerPrefs.Save();
            }


            if (PlayerPrefs.GetInt("Round1") ==0 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==1)
            {
                guiText.enabled = false;
                (OppScore.GetComponent<GUIText>()).enabled = false;
                GameWon.SetActive(true);
                PlayerPrefs.SetInt ("Lev3Unlocked", 1);
                PlayerPrefs.Save();
            }

            if (PlayerPrefs.GetInt("Round1") ==1 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==1)
            {
                guiText.enabled = false;
                (OppScore.GetComponent<GUIText>()).enabled = false;
                GameWon.SetActive(true);
                PlayerPrefs.SetInt ("Lev3Unlocked", 1);
                PlayerPrefs.Save();
            }

            // A loss, a tie and then this win leave the sides level, so the round is replayed.
            if (PlayerPrefs.GetInt("Round1") ==2 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==1)
                AutoFade.LoadLevel ("Lev2R3", 1, 1, Color.black);
        }
}
}
