using System.Collections;
using UnityEngine;

[System.Serializable]
public class L9OppscoreR2 : MonoBehaviour
{
	
	public int score = 0;
	public GameObject PlayerScore;
	public GameObject GameOver;
	public GameObject RoundLost;
	
	
	public IEnumerator ScoreAdd()
	{
		score = (score + 100);
		gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1.0F);
		
		if (score==600 && PlayerScore.GetComponent<L9PlayerscoreR2>().score<600)
		{
			print ("Opponent Wins");
			PlayerPrefs.SetInt("Round2", 2);
			PlayerPrefs.Save();
			
			// Two opponent wins, or a tie then a loss, end the match, and no further level is
			// loaded.
			if (PlayerPrefs.GetInt("Round1")==2 || PlayerPrefs.GetInt("Round1")==0)
				if (PlayerPrefs.GetInt("Round2")==2)
				{
					gameObject.guiText.enabled = false;
					PlayerScore.GetComponent<GUIText>().enabled = false;
					GameOver.SetActive(true);
				}
			
			// At one round each, round 3 decides the match.
			if (PlayerPrefs.GetInt("Round1")==1)
				if (PlayerPrefs.GetInt("Round2")==2)
				{
					gameObject.guiText.enabled = false;
					PlayerScore.GetComponent<GUIText>().enabled = false;
					RoundLost.SetActive(true);
					AutoFade.LoadLevel ("Lev9R3", 1, 1, Color.black);
				}
		}
	}
}
