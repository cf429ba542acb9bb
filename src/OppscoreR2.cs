/*
 * Counts opponent hits in round two, 100 per ScoreAdd call, and after a one-second pause may
 * settle the round through PlayerPrefs.
 */
using System;
using UnityEngine;

[Serializable]
public class OppscoreR2 : MonoBehaviour
{
	public int score = 0;
	public GameObject PlayerScore;
	public GameObject GameOver;      
	public GameObject RoundLost;
	public virtual System.Collections.IEnumerator ScoreAdd()
	{
		score += 100;
		gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1);
		// Only exactly 600 (six calls) ends the round, and the check runs after the pause, so a
		// player reaching 600 meanwhile blocks this win.
		if (score == 600 && ((PlayerscoreR2)PlayerScore.GetComponent(typeof(PlayerscoreR2))).score < 600)
		{
			UnityEngine.Debug.Log("Opponent Wins");
			PlayerPrefs.SetInt("Round2", 2);
			PlayerPrefs.Save();
			// Results are stored as 1 for a player win, 2 for an opponent win and 0 for a tie; a
			// lost or tied round one ends the match here.
			if (PlayerPrefs.GetInt("Round1") == 2 || PlayerPrefs.GetInt("Round1") == 0)
			{
				if (PlayerPrefs.GetInt("Round2") == 2)
				{
					gameObject.guiText.enabled = false;
					((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
					GameOver.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2)
			{
				gameObject.guiText.enabled = false;
				((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
				RoundLost.SetActive(true);
				AutoFade.LoadLevel("Lev1R3", 1, 1, Color.black);
			}
		}
	}
}
