/*
 * Runs the opponent's side of round 1: each started ScoreAdd adds 100 and shows the total. When it
 * reaches 600 with L9Playerscore below 600, it saves Round1 as 2, then hides both scores and shows
 * RoundLost after two seconds, then loads Lev9R2 two seconds later.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class L9Oppscore : MonoBehaviour
{
	public int score = 0;
	public GameObject PlayerScore;
	public GameObject RoundLost;
	
	
	public IEnumerator ScoreAdd()
	{
		score = (score + 100);
		gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1.0F);
		
		if (score==600 && PlayerScore.GetComponent<L9Playerscore>().score<600)
		{
			print ("Opponent Wins");
			PlayerPrefs.SetInt("Round1", 2);
			PlayerPrefs.Save();
			
			yield return new WaitForSeconds(2.0f);
			gameObject.guiText.enabled = false;
			PlayerScore.GetComponent<GUIText>().enabled = false;
			RoundLost.SetActive(true);
			
			yield return new WaitForSeconds(2);			
			AutoFade.LoadLevel ("Lev9R2", 1, 1, Color.black);
		}
	}
}
