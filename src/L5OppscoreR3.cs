/*
 * Runs the opponent's scoring in the final round. Each ScoreAdd run adds 100. When the opponent
 * reaches 600 first, it stores Round3 as 2 and settles the match from all three stored results.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class L5OppscoreR3 : MonoBehaviour
{ 
public int score = 0;
public GameObject PlayerScore;
public GameObject GameLose;

public IEnumerator ScoreAdd() 
{ 
score += 100;		
gameObject.guiText.text = " " + score;
// The check comes after this wait and tests only an exact 600.
yield return new WaitForSeconds(1);
if(score == 600 && PlayerScore.GetComponent<L5PlayerscoreR3>().score < 600)
	{
	print("Opponent Wins");
	PlayerPrefs.SetInt("Round3",2);	// Player =1 Opponent = 2
	PlayerPrefs.Save();	
		// Round3 is 2 by now, so the inner test always passes. Only 1, 0, 2 (a win each and a tie)
		// reloads Lev5R3; the other listed cases show GameLose, and unlisted ones do nothing.
		if(PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2)
			{
			if(PlayerPrefs.GetInt("Round3") == 2)
			{
			gameObject.guiText.enabled = false;
			PlayerScore.GetComponent<GUIText>().enabled = false;
			GameLose.SetActive(true);
			}
			}	
		else if(PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1)
			{
			gameObject.guiText.enabled = false;
			PlayerScore.GetComponent<GUIText>().enabled = false;
			GameLose.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("Round1") == 0 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 2 )
			{
			gameObject.guiText.enabled = false;
			PlayerScore.GetComponent<GUIText>().enabled = false;
			GameLose.SetActive(true);
			}	
		else if(PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 2 )
			AutoFade.LoadLevel ("Lev5R3", 1, 1, Color.black);
		else if(PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 2 )
			{
			gameObject.guiText.enabled = false;
			PlayerScore.GetComponent<GUIText>().enabled = false;
			GameLose.SetActive(true);
			}						
	}
}
}
