/*
 * Round-two player counter: at 600 it saves Round2 as 0 for a tie or 1 for a win, then reads
 * Round1 to decide whether the level is won or goes to a third round.
 */
using UnityEngine;
using System.Collections;

public class PlayerscoreL2R2 : MonoBehaviour {

	public int score;
	public GameObject OppScore;
	public GameObject GameWon;
	public GameObject RoundWon;

	public IEnumerator ScoreAdd ()
	{
		score += 100;
		this.gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1);
		
		if (score == 600)
		{
			if (OppScore.GetComponent<OppscoreL2R2>().score == 600)
			{
				print("Game is Tie");
				
				PlayerPrefs.SetInt("Round2", 0);
				PlayerPrefs.Save();
				// A tie always fades to Lev2R3, whatever Round1 holds.
				AutoFade.LoadLevel ("Lev2R3",1,1, Color.black);
			}
			
			else if (OppScore.GetComponent<OppscoreL2R2>().score < 600)
			{
				print("Player Wins");
				
				PlayerPrefs.SetInt("Round2", 1);
				PlayerPrefs.Save();
				
				// Round2 was just set to 1, so two player rounds, or a tie then a win, win the
				// level and unlock level three.
				if (PlayerPrefs.GetInt("Round1") == 1 || PlayerPrefs.GetInt("Round1") == 0)
				{
					if (PlayerPrefs.GetInt("Round2") == 1)
					{
						this.gameObject.guiText.enabled = false;
						OppScore.GetComponent<GUIText>().enabled = false;
						GameWon.SetActive(true);
						// Lev3Unlocked is saved only on this path, where the level is won.
						PlayerPrefs.SetInt("Lev3Unlocked", 1);
						PlayerPrefs.Save();
					}
				}
				
				else if (PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1)
				{
					// Reached only when round one was lost, so with one win each play moves to a
					// deciding third round.
					this.gameObject.guiText.enabled = false;
					OppScore.GetComponent<GUIText>().enabled = false;
					RoundWon.SetActive(true);
					AutoFade.LoadLevel ("Lev2R3",1,1, Color.black);
				}
			}
		}
	}
}
