/*
 * Player's round-one counter: each ScoreAdd run adds 100, redraws and waits a second, then at
 * exactly 600 compares against L3Oppscore. If both are at 600, it saves Round1 as 0 and fades to
 * Lev3R2 after two seconds. If the opponent is below 600, it saves Round1 as 1, hides both scores,
 * shows RoundWon and fades to Lev3R2 after two more seconds.
 */
using UnityEngine;
using System.Collections;

public class L3Playerscore : MonoBehaviour {
public int score;
public GameObject OppScore;
public GameObject RoundWon;

public IEnumerator ScoreAdd () {
    score += 100;
    guiText.text = " " + score;

    yield return new WaitForSeconds (1);
    if (score == 600)
        if (OppScore.GetComponent<L3Oppscore>().score == 600)
        {

            print ("Game is Tie");

            PlayerPrefs.SetInt("Round1", 0);
            PlayerPrefs.Save();

            yield return new WaitForSeconds (2);
            AutoFade.LoadLevel ("Lev3R2", 1, 1, Color.black);
        }

        else if (OppScore.GetComponent<L3Oppscore>().score < 600)
        {

            print ("Player Wins");

            PlayerPrefs.SetInt("Round1", 1);
            PlayerPrefs.Save();


            yield return new WaitForSeconds (2);
            (OppScore.GetComponent<GUIText>()).enabled = false;
            guiText.enabled = false;
            RoundWon.SetActive(true);
            yield return new WaitForSeconds (2);
            AutoFade.LoadLevel ("Lev3R2", 1, 1, Color.black);
        }
}
}
