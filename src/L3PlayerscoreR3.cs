/*
 * Player's round-three counter and final match decider: each ScoreAdd run adds 100, redraws and
 * waits a second, then at exactly 600 compares against L3OppscoreR3. It saves Round3 as 0 for a
 * tie or 1 for a win. It then matches the saved Round1, Round2 and Round3 against fixed patterns,
 * where 1 is a player round win, 2 an opponent round win and 0 a tie. Depending on the pattern it
 * reloads Lev3R3 to replay the round, shows GameWon and saves Lev4Unlocked as 1, or shows
 * GameLose.
 */
using UnityEngine;
using System.Collections;

public class L3PlayerscoreR3 : MonoBehaviour {
public int score;
public GameObject OppScore;
public GameObject GameWon;
public GameObject GameLose;

public IEnumerator ScoreAdd () {
    score += 100;
    guiText.text = " " + score;

    yield return new WaitForSeconds (1);
    if (score == 600)
        if (OppScore.GetComponent<L3OppscoreR3>().score == 600)
        {

            print ("Game is Tie");
                // Round3 is saved before the checks below because they read it back from
                // PlayerPrefs rather than using a local value.
                PlayerPrefs.SetInt("Round3", 0);
                PlayerPrefs.Save();

            // The next three patterns leave the tally level, as one win, one loss and a tie or as
            // three ties, so round three is replayed by reloading Lev3R3.
            if (PlayerPrefs.GetInt("Round1") ==1 && PlayerPrefs.GetInt("Round2") ==2 && PlayerPrefs.GetInt("Round3") ==0)
                AutoFade.LoadLevel ("Lev3R3", 1, 1, Color.black);

            if (PlayerPrefs.GetInt("Round1") ==2 && PlayerPrefs.GetInt("Round2") ==1 && PlayerPrefs.GetInt("Round3") ==0)
                AutoFade.LoadLevel ("Lev3R3", 1, 1, Color.black);

            if (PlayerPrefs.GetInt("Round1") ==0 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==0)
                AutoFade.LoadLevel ("Lev3R3", 1, 1, Color.black);

            // A round-one win plus two ties puts the player ahead, so the match is won and level
            // four is unlocked.
            if (PlayerPrefs.GetInt("Round1") ==1 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==0)
            {
                guiText.enabled = false;
                (OppScore.GetComponent<GUIText>()).enabled = false;
                GameWon.SetActive(true);
                PlayerPrefs.SetInt ("Lev4Unlocked", 1);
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

            else if (OppScore.GetComponent<L3OppscoreR3>().score < 600)
        {

            print ("Player Wins");
                PlayerPrefs.SetInt("Round3", 1);
                PlayerPrefs.Save();

            // With Round3 now 1, each of the next four patterns gives the player more round wins
            // than the opponent. For example, 1,2,1 is two wins to one. Each ends in GameWon with
            // Lev4Unlocked saved as 1.
            if (PlayerPrefs.GetInt("Round1") ==1 && PlayerPrefs.GetInt("Round2") ==2 && PlayerPrefs.GetInt("Round3") ==1)
            {
                guiText.enabled = false;
                (OppScore.GetComponent<GUIText>()).enabled = false;
                GameWon.SetActive(true);
                PlayerPrefs.SetInt ("Lev4Unlocked", 1);
                PlayerPrefs.Save();
            }

            if (PlayerPrefs.GetInt("Round1") ==2 && PlayerPrefs.GetInt("Round2") ==1 && PlayerPrefs.GetInt("Round3") ==1)
            {
                guiText.enabled = false;
                (OppScore.GetComponent<GUIText>()).enabled = false;
                GameWon.SetActive(true);
                PlayerPrefs.SetInt ("Lev4Unlocked", 1);
                PlayerPrefs.Save();
            }

            if (PlayerPrefs.GetInt("Round1") ==0 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==1)
            {
                guiText.enabled = false;
                (OppScore.GetComponent<GUIText>()).enabled = false;
                GameWon.SetActive(true);
                PlayerPrefs.SetInt ("Lev4Unlocked", 1);
                PlayerPrefs.Save();
            }

            if (PlayerPrefs.GetInt("Round1") ==1 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==1)
            {
                guiText.enabled = false;
                (OppScore.GetComponent<GUIText>()).enabled = false;
                GameWon.SetActive(true);
                PlayerPrefs.SetInt ("Lev4Unlocked", 1);
                PlayerPrefs.Save();
            }

            // A loss, a tie and then this win leave the sides level, so round three is replayed.
            if (PlayerPrefs.GetInt("Round1") ==2 && PlayerPrefs.GetInt("Round2") ==0 && PlayerPrefs.GetInt("Round3") ==1)
                AutoFade.LoadLevel ("Lev3R3", 1, 1, Color.black);
        }
}
}
