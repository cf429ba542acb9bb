/*
 * Scores the player in round two. At an exact 600 it stores Round2, then either loads round three
 * or ends the match, using the Round1 result left by the first round.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class L4PlayerscoreR2 : MonoBehaviour
{ 

public int score = 0;
public GameObject OppScore;
public GameObject GameWon;
public GameObject RoundWon;


public IEnumerator ScoreAdd()
{ 
score += 100;		
gameObject.guiText.text = " " + score;
yield return new WaitForSeconds(1);

if(score == 600 && OppScore.GetComponent<L4OppscoreR2>().score == 600)
	{
	print("Game is Tie");	
	PlayerPrefs.SetInt("Round2",0); // Tie=0
	PlayerPrefs.Save();
	// A tie here loads round three at once, without the delays used in round one.
	AutoFade.LoadLevel ("Lev4R3", 1, 1, Color.black);
	}	
else if(score == 600 && OppScore.GetComponent<L4OppscoreR2>().score < 600)
	{
	print("Player Wins");
	PlayerPrefs.SetInt("Round2",1);	// Player =1 Opponent = 2
	PlayerPrefs.Save();
		// Player wins in both rounds, or a tie then a win, end the match and unlock level five.
		// No level is loaded.
		if(PlayerPrefs.GetInt("Round1") == 1 || PlayerPrefs.GetInt("Round1") == 0)
			{
			// Round2 was just set to 1, so this test always passes when reached.
			if(PlayerPrefs.GetInt("Round2") == 1)
			{
			gameObject.guiText.enabled = false;
			OppScore.GetComponent<GUIText>().enabled = false;
			GameWon.SetActive(true);
			PlayerPrefs.SetInt("Lev5Unlocked",1);
			PlayerPrefs.Save();
			}
			}	
		else if(PlayerPrefs.GetInt("Round1") == 2 && PlayerPrefs.GetInt("Round2") == 1)
			{
			gameObject.guiText.enabled = false;
			OppScore.GetComponent<GUIText>().enabled = false;
			// A Round1 of 2 leaves one win each, so round three decides the match.
			RoundWon.SetActive(true);
			AutoFade.LoadLevel ("Lev4R3", 1, 1, Color.black);
			}		
	}
}
}
