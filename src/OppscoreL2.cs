/*
 * Adds 100 to the opponent's round-one score per call and, once it reaches 600 while the player is
 * below, saves Round1 as 2, shows RoundLost and fades to Lev2R2.
 */
using UnityEngine;
using System.Collections;

public class OppscoreL2 : MonoBehaviour {

	public int score;
	public GameObject PlayerScore;
	public GameObject RoundLost;

	public IEnumerator ScoreAdd ()
	{
		score += 100;
		this.gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1);

		// The check is for exactly 600, so from zero the sixth call ends the round.
		if (score == 600 && PlayerScore.GetComponent<PlayerscoreL2>().score  < 600)
		{
			print("Opponent Wins");

			PlayerPrefs.SetInt("Round1", 2);
			PlayerPrefs.Save();
			
			yield return new WaitForSeconds(2);
			this.gameObject.guiText.enabled = false;
			PlayerScore.GetComponent<GUIText>().enabled = false;
			RoundLost.SetActive(true);
			yield return new WaitForSeconds(2);
			AutoFade.LoadLevel ("Lev2R2",1,1, Color.black);
		}

	}
}
