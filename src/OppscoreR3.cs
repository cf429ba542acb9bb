/*
 * Counts opponent hits in round three and, once the opponent reaches 600 with the player still
 * below, records Round3 as 2 and compares the three stored round results.
 */
using System;
using UnityEngine;

[Serializable]
public class OppscoreR3 : MonoBehaviour
{
	public int score = 0;
	public GameObject PlayerScore;
	public GameObject GameLose;
	public virtual System.Collections.IEnumerator ScoreAdd()
	{
		score += 100;
		gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1);
		// The check runs one second after the increment, so a player who reaches 600 in that
		// second stops this branch.
		if (score == 600 && ((PlayerscoreR3) PlayerScore.GetComponent(typeof(PlayerscoreR3))).score < 600)
		{
			UnityEngine.Debug.Log("Opponent Wins");
			PlayerPrefs.SetInt("Round3", 2);
			PlayerPrefs.Save();
			// Each block is a Round1/Round2 pair that loses the match with this result: split
			// rounds, two ties, or an opponent win then a tie.
			if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2 && PlayerPrefs.GetInt("Round3") == 2)
			{
				gameObject.guiText.enabled = false;
				((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
				GameLose.SetActive(true);
			}
			if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1 && PlayerPrefs.GetInt("Round3") == 2)
			{
				gameObject.guiText.enabled = false;
				((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
				GameLose.SetActive(true);
			}
			if (PlayerPrefs.GetInt("Round1") == 0 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 2)
			{
				gameObject.guiText.enabled = false;
				((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
				GameLose.SetActive(true);
			}
			// A player win then a tie reloads the round-three scene instead of showing GameLose;
			// pairs not listed change nothing on screen.
			if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 2)
			{
				AutoFade.LoadLevel("Lev1R3", 1, 1, Color.black);
			}
			if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 2)
			{
				gameObject.guiText.enabled = false;
				((GUIText)PlayerScore.GetComponent(typeof(GUIText))).enabled = false;
				GameLose.SetActive(true);
			}
		}
	}
}
