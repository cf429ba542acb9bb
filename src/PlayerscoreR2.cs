/*
 * Counts player hits in round two and, one second after the call that reaches exactly 600, settles
 * the round against the opponent's score: the result is stored under Round2 in PlayerPrefs, then
 * the match is won or round three is loaded.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerscoreR2 : MonoBehaviour
{
	public int score = 0;
	public GameObject OppScore;
	public GameObject GameWon;
	public GameObject RoundWon;
	public virtual System.Collections.IEnumerator ScoreAdd()
	{
		score += 100;
		gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1);
		if (score == 600)
		{
			// Both sides at 600 counts as a tie, stored as 0, and always loads round three.
			if (((OppscoreR2) OppScore.GetComponent(typeof(OppscoreR2))).score == 600)
			{
				UnityEngine.Debug.Log("Game is Tie");
				PlayerPrefs.SetInt("Round2", 0);
				PlayerPrefs.Save();
				AutoFade.LoadLevel("Lev1R3", 1, 1, Color.black);
			}
			else if (((OppscoreR2) OppScore.GetComponent(typeof(OppscoreR2))).score < 600)
			{
				UnityEngine.Debug.Log("Player Wins");
				PlayerPrefs.SetInt("Round2", 1);
				PlayerPrefs.Save();
				// A won or tied round one plus this win ends the match; a lost round one (2) shows
				// RoundWon and loads round three.
				if (PlayerPrefs.GetInt("Round1") == 1 || PlayerPrefs.GetInt("Round1") == 0)
				{
					if (PlayerPrefs.GetInt("Round2") == 1)
					{
						gameObject.guiText.enabled = false;
						((GUIText)OppScore.GetComponent(typeof(GUIText))).enabled = false;
						GameWon.SetActive(true);
						// Winning round 2 after winning or tying round 1 ends the match here and unlocks
						// level 2; no scene is loaded.
						PlayerPrefs.SetInt("Lev2Unlocked", 1);
						PlayerPrefs.Save();
					}
				}
				else if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1)
				{
					gameObject.guiText.enabled = false;
					((GUIText)OppScore.GetComponent(typeof(GUIText))).enabled = false;
					RoundWon.SetActive(true);
					AutoFade.LoadLevel("Lev1R3", 1, 1, Color.black);
				}
			}
		}
	}
}
