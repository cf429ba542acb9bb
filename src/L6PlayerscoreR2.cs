/*
 * Handles the second round on the player's side. At 600 it compares against L6OppscoreR2: a tie
 * stores 0 in Round2 and loads Lev6R3 at once, and a win stores 1. A win is then judged with
 * Round1: an earlier win or tie shows GameWon and sets Lev7Unlocked to 1, while an earlier loss
 * shows RoundWon and loads Lev6R3.
 */
using System;

[Serializable]
public class L6PlayerscoreR2 : UnityEngine.MonoBehaviour
{
	public int score;

	public UnityEngine.GameObject OppScore;

	public UnityEngine.GameObject GameWon;

	public UnityEngine.GameObject RoundWon;

	public virtual System.Collections.IEnumerator ScoreAdd()
	{
		score += 100;
		GetComponent<UnityEngine.GUIText>().text = (" " + score);
		yield return new UnityEngine.WaitForSeconds(1);
		if (score == 600)
		{
			// The opponent's score is read after the one-second wait, so an opponent point scored
			// during it still turns this into a tie.
			if (((L6OppscoreR2)OppScore.GetComponent(typeof(L6OppscoreR2))).score == 600)
			{
				print("Game is Tie");
				UnityEngine.PlayerPrefs.SetInt("Round2", 0);
				UnityEngine.PlayerPrefs.Save();
				AutoFade.LoadLevel("Lev6R3", 1, 1, UnityEngine.Color.black);
			}
			else if (((L6OppscoreR2)OppScore.GetComponent(typeof(L6OppscoreR2))).score < 600)
			{
				print("Player Wins");
				UnityEngine.PlayerPrefs.SetInt("Round2", 1);
				UnityEngine.PlayerPrefs.Save();
				// Round2 was just set to 1, so Round1 decides: two player wins, or a tie then a
				// win, end the level and unlock level 7, and one win each goes to round 3.
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 1 || UnityEngine.PlayerPrefs.GetInt("Round1") == 0)
				{
					// This is always true here because Round2 was set to 1 just above, and an
					// unset Round1 reads as 0, so it counts as a tie.
					if (UnityEngine.PlayerPrefs.GetInt("Round2") == 1)
					{
						gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
						((UnityEngine.GUIText)OppScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
						GameWon.SetActive(true);
						// Saved again because this key is written after the Save call made for
						// Round2.
						UnityEngine.PlayerPrefs.SetInt("Lev7Unlocked", 1);
						UnityEngine.PlayerPrefs.Save();
					}
				}
				else if (UnityEngine.PlayerPrefs.GetInt("Round1") == 2 && UnityEngine.PlayerPrefs.GetInt("Round2") == 1)
				{
					gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
					((UnityEngine.GUIText)OppScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
					RoundWon.SetActive(true);
					AutoFade.LoadLevel("Lev6R3", 1, 1, UnityEngine.Color.black);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
