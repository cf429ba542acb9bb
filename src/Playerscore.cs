/*
 * Player's score counter, kept the same way as Oppscore but also deciding ties. One second after
 * it reaches exactly 600, it checks the opponent's score. If that is also 600, Round1 is saved as
 * 0; if it is lower, Round1 is saved as 1 and RoundWon is shown. Both cases fade to Lev1R2.
 */
using System.Collections;
using System;
[Serializable]
public class Playerscore :UnityEngine.MonoBehaviour {
    public int score;
    public UnityEngine.GameObject OppScore;
    public UnityEngine.GameObject RoundWon;
    public virtual IEnumerator ScoreAdd()
    {
        score += 100;
        gameObject.guiText.text = " " + score;
        yield return new UnityEngine.WaitForSeconds(1);
        // The else below belongs to the inner opponent check, so a player score other than 600
        // skips both outcomes.
        if (score == 600)
            if (((Oppscore)OppScore.GetComponent(typeof(Oppscore))).score == 600)
            {
                print("Game is Tie");
                UnityEngine.PlayerPrefs.SetInt("Round1", 0);
                UnityEngine.PlayerPrefs.Save();
                // The tie path hides no score text and shows no banner before the fade.
                yield return new UnityEngine.WaitForSeconds(2);
                AutoFade.LoadLevel("Lev1R2", 1, 1, UnityEngine.Color.black);
            }
            else
                if (((Oppscore)OppScore.GetComponent(typeof(Oppscore))).score < 600)
                {
                    print("Player Wins");
                    UnityEngine.PlayerPrefs.SetInt("Round1", 1);
                    UnityEngine.PlayerPrefs.Save();
                    yield return new UnityEngine.WaitForSeconds(2);
                    ((UnityEngine.GUIText)OppScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
                    gameObject.guiText.enabled = false;
                    RoundWon.SetActive(true);
                    yield return new UnityEngine.WaitForSeconds(2);
                    AutoFade.LoadLevel("Lev1R2", 1, 1, UnityEngine.Color.black);
                }
    }

}
