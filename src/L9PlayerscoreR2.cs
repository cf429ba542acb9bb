using System.Collections;
using UnityEngine;

[System.Serializable]
public class L9PlayerscoreR2 : MonoBehaviour {
	public int score = 0;
	public GameObject OppScore;
	public GameObject GameWon;
	public GameObject RoundWon;
	
	
	public IEnumerator ScoreAdd()
	{
		score = (score + 100);
		gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1.0F);
		
		if (score==600)
		if (OppScore.GetComponent<L9OppscoreR2>().score==600)
		{
			// A round-two tie always goes on to round three.
			print ("Game is Tie");
			PlayerPrefs.SetInt("Round2", 0);
			PlayerPrefs.Save();
			AutoFade.LoadLevel ("Lev9R3", 1, 1, Color.black);
		}
		
		else
		if (OppScore.GetComponent<L9OppscoreR2>().score < 600)
		{
			print ("Player Wins");
			PlayerPrefs.SetInt("Round2", 1);
			PlayerPrefs.Save();
			
			// Two player wins, or a tie then a win, end the match. No level follows 9, so nothing is unlocked.
			if (PlayerPrefs.GetInt("Round1")==1 || PlayerPrefs.GetInt("Round1")==0)
				if (PlayerPrefs.GetInt("Round2")==1)
				{
					gameObject.guiText.enabled = false;
					OppScore.GetComponent<GUIText>().enabled = false;
					GameWon.SetActive(true);
				}
			
			// At one round each, round 3 decides the match.
			if (PlayerPrefs.GetInt("Round1")==2)
				if (PlayerPrefs.GetInt("Round2")==1)
				{
					gameObject.guiText.enabled = false;
					OppScore.GetComponent<GUIText>().enabled = false;
					RoundWon.SetActive(true);
					AutoFade.LoadLevel ("Lev9R3", 1, 1, Color.black);
				}
		}
	}
}
