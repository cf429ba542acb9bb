/*
 * Scores the player in round one. Each ScoreAdd coroutine run adds 100, and one second later an
 * exact 600 stores Round1 as 0 for a tie or 1 for a win, then fades to Lev4R2.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class L4Playerscore : MonoBehaviour
{

public int score = 0;
public GameObject OppScore;
public GameObject RoundWon;

public IEnumerator ScoreAdd()
{ 
score += 100;		
gameObject.guiText.text = " " + score;
yield return new WaitForSeconds(1);

if(score == 600 && OppScore.GetComponent<L4Oppscore>().score == 600)
	{
	print("Game is Tie");	
	PlayerPrefs.SetInt("Round1",0); // Tie=0
	PlayerPrefs.Save();
	yield return new WaitForSeconds(2);
	AutoFade.LoadLevel ("Lev4R2", 1, 1, Color.black);
	}	
else if(score == 600 && OppScore.GetComponent<L4Oppscore>().score < 600)
	{
	print("Player Wins");
	PlayerPrefs.SetInt("Round1",1);	// Player =1 Opponent = 2
	PlayerPrefs.Save();
	// The win path waits twice: two seconds before showing RoundWon and two more before the load.
	yield return new WaitForSeconds(2);	
	OppScore.GetComponent<GUIText>().enabled = false;
	gameObject.guiText.enabled = false;
	RoundWon.SetActive(true);
	yield return new WaitForSeconds(2);
	AutoFade.LoadLevel ("Lev4R2", 1, 1, Color.black);
	}
}
}
