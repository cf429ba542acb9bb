/*
 * Scores the opponent in round one. Each ScoreAdd run adds 100, and an exact 600 while the player
 * is below it stores Round1 as 2, shows RoundLost for two seconds and fades to Lev5R2.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class L5Oppscore : MonoBehaviour
{
public int score = 0;
public GameObject PlayerScore;
public GameObject RoundLost;

public IEnumerator ScoreAdd()
{ 
score += 100;		
gameObject.guiText.text = " " + score;
yield return new WaitForSeconds(1);
if(score == 600 && PlayerScore.GetComponent<L5Playerscore>().score < 600)
	{
	print("Opponent Wins");
	PlayerPrefs.SetInt("Round1",2);	// Player =1 Opponent = 2
	PlayerPrefs.Save();	
	yield return new WaitForSeconds(2);
	gameObject.guiText.enabled = false;
	PlayerScore.GetComponent<GUIText>().enabled = false;
	RoundLost.SetActive(true);
	yield return new WaitForSeconds(2);
	AutoFade.LoadLevel ("Lev5R2", 1, 1, Color.black);				
	}
}
}
