/*
 * Judges level 9, round 3 from the player's side once ScoreAdd brings the player to 600. It stores
 * Round3 as a tie when the opponent also has 600, or as a player win when the opponent has less.
 * It then matches the three stored rounds to show GameWon or GameLose with both score texts
 * hidden, or to reload Lev9R3 through AutoFade. OppScore must hold L9OppscoreR3, whose score is
 * read only at that moment.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class L9PlayerscoreR3 : MonoBehaviour {
	public int score = 0;
	public GameObject OppScore;
	public GameObject GameWon;
	public GameObject GameLose;
	
	
	/// <summary>
	/// Each call adds 100, so the sixth call reaches the 600 target. Round results are stored as 0
	/// for a tie, 1 for a player win and 2 for an opponent win. No level
	/// follows 9, so a match won unlocks nothing.
	/// </summary>
	public IEnumerator  ScoreAdd  (){
		score = (score + 100);
		gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1.0F);
		
		// The else below binds to the inner if, so both branches run only when the player is at
		// exactly 600; any other score only updates the text.
		if (score==600)
		if (OppScore.GetComponent<L9OppscoreR3>().score==600)
		{
			print ("Game is Tie");
			PlayerPrefs.SetInt("Round3", 0);
			PlayerPrefs.Save();
			
			// Ties in round 3 after 1, 2 or 2, 1 leave one win each, and after 0, 0 leave none, so
			// round 3 is played again.
			if (PlayerPrefs.GetInt("Round1")==1 && PlayerPrefs.GetInt("Round2")==2 && PlayerPrefs.GetInt("Round3")==0)
				AutoFade.LoadLevel ("Lev9R3", 1, 1, Color.black);
			if (PlayerPrefs.GetInt("Round1")==2 && PlayerPrefs.GetInt("Round2")==1 && PlayerPrefs.GetInt("Round3")==0)
				AutoFade.LoadLevel ("Lev9R3", 1, 1, Color.black);
			if (PlayerPrefs.GetInt("Round1")==0 && PlayerPrefs.GetInt("Round2")==0 && PlayerPrefs.GetInt("Round3")==0)
				AutoFade.LoadLevel ("Lev9R3", 1, 1, Color.black);
			// After 1, 0, the player keeps the only round win and takes the match; after 2, 0 the
			// opponent does.
			if (PlayerPrefs.GetInt("Round1")==1 && PlayerPrefs.GetInt("Round2")==0 && PlayerPrefs.GetInt("Round3")==0)
			{
				gameObject.guiText.enabled = false;
				OppScore.GetComponent<GUIText>().enabled = false;
				GameWon.SetActive(true);
			}				
			if (PlayerPrefs.GetInt("Round1")==2 && PlayerPrefs.GetInt("Round2")==0 && PlayerPrefs.GetInt("Round3")==0)
			{
				gameObject.guiText.enabled = false;
				OppScore.GetComponent<GUIText>().enabled = false;
				GameLose.SetActive(true);
			}
		}
			
		else
		if (OppScore.GetComponent<L9OppscoreR3>().score < 600)
		{
			print ("Player Wins");
			PlayerPrefs.SetInt("Round3", 1);
			PlayerPrefs.Save();
			
			// Histories 1, 2 and 2, 1 and 0, 0 and 1, 0 all end in a player match win with this
			// round won.
			if (PlayerPrefs.GetInt("Round1")==1 && PlayerPrefs.GetInt("Round2")==2 && PlayerPrefs.GetInt("Round3")==1)
			{
				gameObject.guiText.enabled = false;
				OppScore.GetComponent<GUIText>().enabled = false;
				GameWon.SetActive(true);
			}	
			if (PlayerPrefs.GetInt("Round1")==2 && PlayerPrefs.GetInt("Round2")==1 && PlayerPrefs.GetInt("Round3")==1)
			{
				gameObject.guiText.enabled = false;
				OppScore.GetComponent<GUIText>().enabled = false;
				GameWon.SetActive(true);
			}
			
			if (PlayerPrefs.GetInt("Round1")==0 && PlayerPrefs.GetInt("Round2")==0 && PlayerPrefs.GetInt("Round3")==1)
			{
				gameObject.guiText.enabled = false;
				OppScore.GetComponent<GUIText>().enabled = false;
				GameWon.SetActive(true);
			}
			
			if (PlayerPrefs.GetInt("Round1")==1 && PlayerPrefs.GetInt("Round2")==0 && PlayerPrefs.GetInt("Round3")==1) 
			{
				gameObject.guiText.enabled = false;
				OppScore.GetComponent<GUIText>().enabled = false;
				GameWon.SetActive(true);
			}
			
			// After 2, 0 this win only evens the count, so round 3 is replayed; any history not
			// listed only saves.
			if (PlayerPrefs.GetInt("Round1")==2 && PlayerPrefs.GetInt("Round2")==0 && PlayerPrefs.GetInt("Round3")==1)
				AutoFade.LoadLevel ("Lev9R3", 1, 1, Color.black);
		} 
		

	}
	
}
