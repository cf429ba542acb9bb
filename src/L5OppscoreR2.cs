using UnityEngine;
using System.Collections;

[System.Serializable]
public class L5OppscoreR2 : MonoBehaviour
{
 
public int score = 0;
public GameObject PlayerScore;
public GameObject GameOver;
public GameObject RoundLost;

/// <summary>
/// Handles only an opponent win at exactly 600. Ties are stored by L5PlayerscoreR2.
/// </summary>
public IEnumerator ScoreAdd()
{ 
score += 100;		
gameObject.guiText.text = " " + score;
yield return new WaitForSeconds(1);
if(score == 600 &&  PlayerScore.GetComponent<L5PlayerscoreR2>().score < 600)
	{
	print("Opponent Wins");
	PlayerPrefs.SetInt("Round2",2);	// Player =1 Opponent = 2
	PlayerPrefs.Save();	
		// Two opponent wins, or a tie then a loss, end the match on the game-over screen
		// without loading a level.
		if(PlayerPrefs.GetInt("Round1") == 2 || PlayerPrefs.GetInt("Round1") == 0)
			{
			if(PlayerPrefs.GetInt("Round2") == 2)
			{
			gameObject.guiText.enabled = false;
			PlayerScore.GetComponent<GUIText>().enabled = false;
			GameOver.SetActive(true);
			}
			}	
		else if(PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2)
			{
			// One win each sends play to round three.
			gameObject.guiText.enabled = false;
			PlayerScore.GetComponent<GUIText>().enabled = false;
			RoundLost.SetActive(true);
			AutoFade.LoadLevel ("Lev5R3", 1, 1, Color.black);
			}
	}
}
}
