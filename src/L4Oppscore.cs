/*
 * Opponent's round-one counter for level four: each ScoreAdd run adds 100 and redraws. A second
 * later, if the score is exactly 600 and the L4Playerscore score is under 600, it saves Round1 as
 * 2, hides both scores, shows RoundLost and fades to Lev4R2.
 */
using UnityEngine;
using System.Collections;

public class L4Oppscore : MonoBehaviour {
public int score;
public GameObject PlayerScore;
public GameObject RoundLost;


public IEnumerator ScoreAdd () {
    score += 100;
    guiText.text = " " + score;

    yield return new WaitForSeconds (1);
    if (score == 600)
    if (PlayerScore.GetComponent<L4Playerscore>().score < 600)
    {

    print ("Opponent Wins");

    PlayerPrefs.SetInt("Round1", 2);
    PlayerPrefs.Save();


    yield return new WaitForSeconds (2);
                guiText.enabled = false;
                (PlayerScore.GetComponent<GUIText>()).enabled = false;
                RoundLost.SetActive(true);

    yield return new WaitForSeconds (2);
    AutoFade.LoadLevel ("Lev4R2", 1, 1, Color.black);
    }

}
}
