/*
 * Keeps the opponent's score in level 9, round 3. Each ScoreAdd call adds 100 and shows it. A
 * second later, if the opponent alone is at 600, it stores round 3 as an opponent win. Then,
 * reading Round1 and Round2, it either shows GameLose with both score texts hidden or reloads
 * Lev9R3 through AutoFade. PlayerScore must hold L9PlayerscoreR3.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class L9OppscoreR3 : MonoBehaviour
{
	public int score = 0;
	public GameObject PlayerScore;
	public GameObject GameLose;
	
	
	public IEnumerator ScoreAdd()
	{
		score = (score + 100);
		gameObject.guiText.text = " " + score;
		// The result is judged only after this second, against the player's score at that moment.
		yield return new WaitForSeconds(1.0F);
		
		// A shared 600 is a tie, which the player script judges.
		if (score==600 && PlayerScore.GetComponent<L9PlayerscoreR3>().score<600)
		{
			print ("Opponent Wins");
			// 2 marks an opponent win, 1 a player win and 0 a tie.
			PlayerPrefs.SetInt("Round3", 2);
			PlayerPrefs.Save();
			
			// Each test matches one Round1/Round2/Round3 history, so at most one fires.
			if (PlayerPrefs.GetInt("Round1")==1 && PlayerPrefs.GetInt("Round2")==2 && PlayerPrefs.GetInt("Round3")==2)
			{
				gameObject.guiText.enabled = false;
				PlayerScore.GetComponent<GUIText>().enabled = false;
				GameLose.SetActive(true);
			}
			if (PlayerPrefs.GetInt("Round1")==2 && PlayerPrefs.GetInt("Round2")==1 && PlayerPrefs.GetInt("Round3")==2)
			{
				gameObject.guiText.enabled = false;
				PlayerScore.GetComponent<GUIText>().enabled = false;
				GameLose.SetActive(true);
			}
			if (PlayerPrefs.GetInt("Round1")==0 && PlayerPrefs.GetInt("Round2")==0 && PlayerPrefs.GetInt("Round3")==2)
			{
				gameObject.guiText.enabled = false;
				PlayerScore.GetComponent<GUIText>().enabled = false;
				GameLose.SetActive(true);
			}
			// After 1, 0, 2 each side has one round win, so round 3 is replayed.
			if (PlayerPrefs.GetInt("Round1")==1 && PlayerPrefs.GetInt("Round2")==0 && PlayerPrefs.GetInt("Round3")==2)
				AutoFade.LoadLevel ("Lev9R3", 1, 1, Color.black);
			// Opponent won round 1, round 2 was a tie and round 3 was lost, so the match is lost.
			if (PlayerPrefs.GetInt("Round1")==2 && PlayerPrefs.GetInt("Round2")==0 && PlayerPrefs.GetInt("Round3")==2)
			{
				gameObject.guiText.enabled = false;
				PlayerScore.GetComponent<GUIText>().enabled = false;
				GameLose.SetActive(true);
			}
		}
	}
}
