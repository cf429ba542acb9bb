/*
 * Scores the player in the final round. At an exact 600 it stores Round3 as 0 for a tie or 1 for a
 * win. It then compares the three stored results to pick a replay of Lev5R3, a match win that
 * unlocks level six, or a loss.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class L5PlayerscoreR3 : MonoBehaviour
{ 

public int score = 0;
public GameObject OppScore;
public GameObject GameWon;
public GameObject GameLose;

/// <summary>
/// Must run as a coroutine, because called directly none of its body executes. Scores above 600
/// match neither branch.
/// </summary>
public IEnumerator ScoreAdd()
{ 
score += 100;		
gameObject.guiText.text = " " + score;
yield return new WaitForSeconds(1);

// A tie is seen only if the opponent already shows 600 when this check runs, a second after the
// increment.
if(score == 600 && OppScore.GetComponent<L5OppscoreR3>().score == 600)
	{
	print("Game is Tie");	
	PlayerPrefs.SetInt("Round3",0); // Tie=0
	PlayerPrefs.Save();
		// Ties that leave the wins even, as 1, 2, 0 or 2, 1, 0 or 0, 0, 0, replay round three.
		if(PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2 && PlayerPrefs.GetInt("Round3") == 0 )
			AutoFade.LoadLevel ("Lev5R3", 1, 1, Color.black);
		else if(PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1 && PlayerPrefs.GetInt("Round3") == 0 )
			AutoFade.LoadLevel ("Lev5R3", 1, 1, Color.black);
		else if(PlayerPrefs.GetInt("Round1") == 0 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 0 )
			AutoFade.LoadLevel ("Lev5R3", 1, 1, Color.black);
		else if(PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 0 )
			{
			// A tie at 1, 0, 0 leaves the player one win up, so the match is won and level six
			// unlocked. The 2, 0, 0 case below leaves the opponent ahead and ends in GameLose.
			gameObject.guiText.enabled = false;
			OppScore.GetComponent<GUIText>().enabled = false;
			GameWon.SetActive(true);
			PlayerPrefs.SetInt("Lev6Unlocked",1);
			PlayerPrefs.Save();
			}					
		else if(PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 0 )
			{
			gameObject.guiText.enabled = false;
			OppScore.GetComponent<GUIText>().enabled = false;
			GameLose.SetActive(true);
			}
	}	
else if(score == 600 && OppScore.GetComponent<L5OppscoreR3>().score < 600)
	{
	print("Player Wins");
	PlayerPrefs.SetInt("Round3",1);	// Player =1 Opponent = 2
	PlayerPrefs.Save();
	// After a player win, 1, 2, 1 and 2, 1, 1 give two wins to one, while 0, 0, 1 and 1, 0, 1
	// leave the player as the only winner. All four unlock level six, and 2, 0, 1 is even and
	// replays round three.
	if(PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2 && PlayerPrefs.GetInt("Round3") == 1 )
			{
			gameObject.guiText.enabled = false;
			OppScore.GetComponent<GUIText>().enabled = false;
			GameWon.SetActive(true);
			PlayerPrefs.SetInt("Lev6Unlocked",1);
			PlayerPrefs.Save();
			}	
		else if(PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1 && PlayerPrefs.GetInt("Round3") == 1 )
			{
			gameObject.guiText.enabled = false;
			OppScore.GetComponent<GUIText>().enabled = false;
			GameWon.SetActive(true);
			PlayerPrefs.SetInt("Lev6Unlocked",1);
			PlayerPrefs.Save();
			}
		else if(PlayerPrefs.GetInt("Round1") == 0 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 1 )
			{
			gameObject.guiText.enabled = false;
			OppScore.GetComponent<GUIText>().enabled = false;
			GameWon.SetActive(true);
			PlayerPrefs.SetInt("Lev6Unlocked",1);
			PlayerPrefs.Save();
			}	
		else if(PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 1 )
			{
			gameObject.guiText.enabled = false;
			OppScore.GetComponent<GUIText>().enabled = false;
			GameWon.SetActive(true);
			PlayerPrefs.SetInt("Lev6Unlocked",1);
			PlayerPrefs.Save();
			}					
		else if(PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 0 && PlayerPrefs.GetInt("Round3") == 1 )
			AutoFade.LoadLevel ("Lev5R3", 1, 1, Color.black);
	}
}
}
