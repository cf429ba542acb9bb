using UnityEngine;
using System.Collections;

public class OppscoreL2R2 : MonoBehaviour {

	public int score;
	public GameObject PlayerScore;
	public GameObject GameOver;
	public GameObject RoundLost;

	public IEnumerator ScoreAdd ()
	{
		score += 100;
		this.gameObject.guiText.text = " " + score;
		yield return new WaitForSeconds(1);
		
		if (score == 600 && PlayerScore.GetComponent<PlayerscoreL2R2>().score  < 600)
		{
			print("Opponent Wins");
			
			PlayerPrefs.SetInt("Round2", 2);
			PlayerPrefs.Save();
			
			// Round2 was just set to 2, so two opponent rounds, or a tie then a loss, end the
			// game here with no scene change.
			if (PlayerPrefs.GetInt("Round1") == 2 || PlayerPrefs.GetInt("Round1") == 0)
			{
				if (PlayerPrefs.GetInt("Round2") == 2)
				{
					this.gameObject.guiText.enabled = false;
					PlayerScore.GetComponent<GUIText>().enabled = false;
					GameOver.SetActive(true);
				}
			}
			
			else if (PlayerPrefs.GetInt("Round1") == 1 && PlayerPrefs.GetInt("Round2") == 2)
			{
				this.gameObject.guiText.enabled = false;
				PlayerScore.GetComponent<GUIText>().enabled = false;
				RoundLost.SetActive(true);
				AutoFade.LoadLevel ("Lev2R3",1,1, Color.black);
			}
		}
	}
}
