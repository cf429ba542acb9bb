/*
 * Handles the third round on the player's side. At 600 it stores 0 in Round3 for a tie with the
 * opponent also at 600, or 1 for a win with the opponent below. It then matches the three stored
 * round results against fixed patterns using separate ifs. Patterns the player leads show GameWon
 * and set Lev7Unlocked to 1, patterns the opponent leads show GameLose, and level patterns reload
 * Lev6R3. Unlisted patterns change nothing on screen, and an unset round key reads as 0.
 */
using System;

[Serializable]
public class L6PlayerscoreR3 : UnityEngine.MonoBehaviour
{
	public int score;

	public UnityEngine.GameObject OppScore;

	public UnityEngine.GameObject GameWon;

	public UnityEngine.GameObject GameLose;

	public virtual System.Collections.IEnumerator ScoreAdd()
	{
		score += 100;
		GetComponent<UnityEngine.GUIText>().text = (" " + score);
		yield return new UnityEngine.WaitForSeconds(1);
		// Exactly 600 is needed, so a score that passes 600 on a later call never settles the
		// round.
		if (score == 600)
		{
			if (((L6OppscoreR3)OppScore.GetComponent(typeof(L6OppscoreR3))).score == 600)
			{
				print("Game is Tie");
				// This is stored before the checks below read it back, so the Round3 term in each
				// of those patterns matches.
				UnityEngine.PlayerPrefs.SetInt("Round3", 0);
				UnityEngine.PlayerPrefs.Save();
				// With one win each (1-2 or 2-1) or with two earlier ties, a tied third round
				// leaves the match level, so the round is played again.
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 1 && UnityEngine.PlayerPrefs.GetInt("Round2") == 2 && UnityEngine.PlayerPrefs.GetInt("Round3") == 0)
				{
					AutoFade.LoadLevel("Lev6R3", 1, 1, UnityEngine.Color.black);
				}
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 2 && UnityEngine.PlayerPrefs.GetInt("Round2") == 1 && UnityEngine.PlayerPrefs.GetInt("Round3") == 0)
				{
					AutoFade.LoadLevel("Lev6R3", 1, 1, UnityEngine.Color.black);
				}
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 0 && UnityEngine.PlayerPrefs.GetInt("Round2") == 0 && UnityEngine.PlayerPrefs.GetInt("Round3") == 0)
				{
					AutoFade.LoadLevel("Lev6R3", 1, 1, UnityEngine.Color.black);
				}
				// A player win, then a tie, then another tie leaves the player ahead, so GameWon
				// shows; the mirrored 2-0-0 case below shows GameLose.
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 1 && UnityEngine.PlayerPrefs.GetInt("Round2") == 0 && UnityEngine.PlayerPrefs.GetInt("Round3") == 0)
				{
					gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
					((UnityEngine.GUIText)OppScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
					GameWon.SetActive(true);
					UnityEngine.PlayerPrefs.SetInt("Lev7Unlocked", 1);
					UnityEngine.PlayerPrefs.Save();
				}
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 2 && UnityEngine.PlayerPrefs.GetInt("Round2") == 0 && UnityEngine.PlayerPrefs.GetInt("Round3") == 0)
				{
					gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
					((UnityEngine.GUIText)OppScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
					GameLose.SetActive(true);
				}
			}
			else if (((L6OppscoreR3)OppScore.GetComponent(typeof(L6OppscoreR3))).score < 600)
			{
				print("Player Wins");
				UnityEngine.PlayerPrefs.SetInt("Round3", 1);
				UnityEngine.PlayerPrefs.Save();
				// Every listed pattern here gives the player more wins than the opponent (1-2-1,
				// 2-1-1, 0-0-1, 1-0-1), so each one ends the match with GameWon and sets
				// Lev7Unlocked.
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 1 && UnityEngine.PlayerPrefs.GetInt("Round2") == 2 && UnityEngine.PlayerPrefs.GetInt("Round3") == 1)
				{
					gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
					((UnityEngine.GUIText)OppScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
					GameWon.SetActive(true);
					UnityEngine.PlayerPrefs.SetInt("Lev7Unlocked", 1);
					UnityEngine.PlayerPrefs.Save();
				}
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 2 && UnityEngine.PlayerPrefs.GetInt("Round2") == 1 && UnityEngine.PlayerPrefs.GetInt("Round3") == 1)
				{
					gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
					((UnityEngine.GUIText)OppScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
					GameWon.SetActive(true);
					UnityEngine.PlayerPrefs.SetInt("Lev7Unlocked", 1);
					UnityEngine.PlayerPrefs.Save();
				}
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 0 && UnityEngine.PlayerPrefs.GetInt("Round2") == 0 && UnityEngine.PlayerPrefs.GetInt("Round3") == 1)
				{
					gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
					((UnityEngine.GUIText)OppScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
					GameWon.SetActive(true);
					UnityEngine.PlayerPrefs.SetInt("Lev7Unlocked", 1);
					UnityEngine.PlayerPrefs.Save();
				}
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 1 && UnityEngine.PlayerPrefs.GetInt("Round2") == 0 && UnityEngine.PlayerPrefs.GetInt("Round3") == 1)
				{
					gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
					((UnityEngine.GUIText)OppScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
					GameWon.SetActive(true);
					UnityEngine.PlayerPrefs.SetInt("Lev7Unlocked", 1);
					UnityEngine.PlayerPrefs.Save();
				}
				// An opponent win, then a tie, then a player win leaves one win each, so the third
				// round is replayed.
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 2 && UnityEngine.PlayerPrefs.GetInt("Round2") == 0 && UnityEngine.PlayerPrefs.GetInt("Round3") == 1)
				{
					AutoFade.LoadLevel("Lev6R3", 1, 1, UnityEngine.Color.black);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
