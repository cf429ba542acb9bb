/*
 * Runs the player's side of round 1: each started ScoreAdd adds 100 and shows the total. At 600 it
 * checks L9Oppscore and saves Round1 as 0 for a tie or 1 for a win, then loads Lev9R2 after a
 * pause.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class L9Playerscore : MonoBehaviour {
	public int score = 0;
	public GameObject OppScore;
	public GameObject RoundWon;
	
	
	public IEnumerator ScoreAdd()
	{
		score = (score + 100);
		gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1.0F);
		
		// The else pairs with the inner if, so a win also needs the opponent below 600.
		if (score==600)
		if (OppScore.GetComponent<L9Oppscore>().score==600)
		{
			print ("Game is Tie");
			PlayerPrefs.SetInt("Round1", 0);
			PlayerPrefs.Save();
			
			yield return new WaitForSeconds(2);
			AutoFade.LoadLevel ("Lev9R2", 1, 1, Color.black);
		}
		
		else
		if (OppScore.GetComponent<L9Oppscore>().score < 600)
		{
			print ("Player Wins");
			PlayerPrefs.SetInt("Round1", 1);
			PlayerPrefs.Save();
			
			yield return new WaitForSeconds(2);
			OppScore.GetComponent<GUIText>().enabled = false;
			gameObject.guiText.enabled = false;
			RoundWon.SetActive(true);
			
			yield return new WaitForSeconds(2);
			AutoFade.LoadLevel ("Lev9R2", 1, 1, Color.black);
		} 
		
	}
	
}
