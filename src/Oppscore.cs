/*
 * Opponent's score counter: each ScoreAdd adds 100 and shows the total. A second later, if the
 * score is exactly 600 while the player's is lower, it saves Round1 as 2, hides both scores, shows
 * RoundLost and fades to Lev1R2.
 */
using System.Collections;
using System;
[Serializable]
public class Oppscore :UnityEngine.MonoBehaviour
{
    public int score;
    public UnityEngine.GameObject PlayerScore;
    public UnityEngine.GameObject RoundLost;
    public virtual IEnumerator ScoreAdd()
    {
        score += 100;
        gameObject.guiText.text = " " + score;
        yield return new UnityEngine.WaitForSeconds(1);
        // Exactly 600 means six marbles at 100 each; an equal score is left to Playerscore to
        // settle.
        if (score == 600 && ((Playerscore)PlayerScore.GetComponent(typeof(Playerscore))).score < 600)
        {
            print("Opponent Wins");
            UnityEngine.PlayerPrefs.SetInt("Round1", 2);
            UnityEngine.PlayerPrefs.Save();
            yield return new UnityEngine.WaitForSeconds(2);
            gameObject.guiText.enabled = false;
            ((UnityEngine.GUIText)PlayerScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
            RoundLost.SetActive(true);
            yield return new UnityEngine.WaitForSeconds(2);
            AutoFade.LoadLevel("Lev1R2", 1, 1, UnityEngine.Color.black);
        }
    }

}
