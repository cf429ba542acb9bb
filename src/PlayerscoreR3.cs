/*
 * Player counter for a third round: at 600 it saves Round3 and then tests each Round1, Round2,
 * Round3 combination, where in these files 1 is saved for a player win, 0 for a tie and 2 by the
 * opponent counters for an opponent win. A matching combination either shows GameWon and saves
 * Lev2Unlocked, shows GameLose, or fades to Lev1R3. The tests are separate ifs, but their
 * combinations differ, so at most one of them matches per outcome. Combinations not listed change
 * nothing on screen.
 */
using UnityEngine;
using System.Collections;

public class PlayerscoreR3 : MonoBehaviour
{
	public int score;
	public GameObject OppScore;
	public GameObject GameWon;
	public GameObject GameLose;

	public IEnumerator ScoreAdd ()
	{
		score += 100;
		this.gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1);
		
		if (score == 600)
		{
			if (OppScore.GetComponent<OppscoreR3>().score == 600)
	       	{
				print("Game is Tie");
				
				// Round3 is saved first because every test below reads it back from PlayerPrefs.
				PlayerPrefs.SetInt("Round3", 0);
				PlayerPrefs.Save();

				// After a tie here, one win each in either order or two earlier ties leaves the
				// match level, so these three tests fade to Lev1R3.
				if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2 && PlayerPrefs.GetInt("Round3") == 0)
				{	
					AutoFade.LoadLevel ("Lev1R3",1,1, Color.black);
				}

				if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1 && PlayerPrefs.GetInt("Round3") == 0)
				{
					AutoFade.LoadLevel ("Lev1R3",1,1, Color.black);
				}

				if (PlayerPrefs.GetInt("Round1") == 0 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 0)
				{
					AutoFade.LoadLevel ("Lev1R3",1,1, Color.black);
				}

				// A first-round win, a tied second round and this tie count as a win; the mirror
				// case with a first-round loss, below, shows GameLose.
				if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 0)
				{
					this.gameObject.guiText.enabled = false;
					OppScore.GetComponent<GUIText>().enabled = false;
					GameWon.SetActive(true);
					PlayerPrefs.SetInt("Lev2Unlocked", 1);
					PlayerPrefs.Save();
			     }

				if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 0)
				{
					this.gameObject.guiText.enabled = false;
					OppScore.GetComponent<GUIText>().enabled = false;
					GameLose.SetActive(true);
			     }
			}

			else if (OppScore.GetComponent<OppscoreR3>().score < 600)
			{
				print("Player Wins");
				
				PlayerPrefs.SetInt("Round3", 1);
				PlayerPrefs.Save();
				
				// A win here after one win each, two ties, or a first-round win and a tie wins the
				// level in these four tests.
				if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2 && PlayerPrefs.GetInt("Round3") == 1)
				{
					this.gameObject.guiText.enabled = false;
					OppScore.GetComponent<GUIText>().enabled = false;
					GameWon.SetActive(true);
					PlayerPrefs.SetInt("Lev2Unlocked", 1);
					PlayerPrefs.Save();
				}

				if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1 && PlayerPrefs.GetInt("Round3") == 1)
				{
					this.gameObject.guiText.enabled = false;
					OppScore.GetComponent<GUIText>().enabled = false;
					GameWon.SetActive(true);
					PlayerPrefs.SetInt("Lev2Unlocked", 1);
					PlayerPrefs.Save();
				}

				if (PlayerPrefs.GetInt("Round1") == 0 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 1)
				{
					this.gameObject.guiText.enabled = false;
					OppScore.GetComponent<GUIText>().enabled = false;
					GameWon.SetActive(true);
					PlayerPrefs.SetInt("Lev2Unlocked", 1);
					PlayerPrefs.Save();
				}

				if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 1)
				{
					this.gameObject.guiText.enabled = false;
					OppScore.GetComponent<GUIText>().enabled = false;
					GameWon.SetActive(true);
					PlayerPrefs.SetInt("Lev2Unlocked", 1);
					PlayerPrefs.Save();
				}

				// A first-round loss, a tied second round and this win leave the match level, so
				// Lev1R3 is loaded instead of a result.
				if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 1)
				{
					AutoFade.LoadLevel ("Lev1R3",1,1, Color.black);
				}
			}
		}
	}
}
