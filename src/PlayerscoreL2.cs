/*
 * Counts the player's round-one points in steps of 100 in its GUIText; at 600 it compares with
 * OppscoreL2, saves Round1 as 0 for a tie or 1 for a win, and fades to Lev2R2.
 */
using UnityEngine;
using System.Collections;

public class PlayerscoreL2 : MonoBehaviour 
{
	public int score;
	public GameObject OppScore;
	public GameObject RoundWon;

	public IEnumerator ScoreAdd ()
	{
		score += 100;
		this.gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1);
		
		if (score == 600)
		{
			// A tie loads the next round directly, without hiding the scores or showing a banner.
			if (OppScore.GetComponent<OppscoreL2>().score == 600)
			{
				print("Game is Tie");
				
				PlayerPrefs.SetInt("Round1", 0);
				PlayerPrefs.Save();

				yield return new WaitForSeconds(2);
				AutoFade.LoadLevel ("Lev2R2",1,1, Color.black);
			}

			else if (OppScore.GetComponent<OppscoreL2>().score < 600)
			{
				print("Player Wins");
				
				PlayerPrefs.SetInt("Round1", 1);
				PlayerPrefs.Save();
				
				yield return new WaitForSeconds(2);
				OppScore.GetComponent<GUIText>().enabled = false;
				this.gameObject.guiText.enabled = false;
				RoundWon.SetActive(true);
				yield return new WaitForSeconds(2);
				AutoFade.LoadLevel ("Lev2R2",1,1, Color.black);
			}
		}
	}
}
