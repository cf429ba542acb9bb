/*
 * Handles the second round on the opponent's side. When the opponent reaches 600 and the player is
 * still below it, it writes 2 to Round2. It then reads Round1: an earlier opponent win or tie
 * shows GameOver with both score texts hidden, and an earlier player win shows RoundLost and loads
 * Lev6R3. Round keys hold 0 for a tie, 1 for a player win and 2 for an opponent win.
 */
using System;

[Serializable]
public class L6OppscoreR2 : UnityEngine.MonoBehaviour
{
	public int score;

	public UnityEngine.GameObject PlayerScore;

	public UnityEngine.GameObject GameOver;

	public UnityEngine.GameObject RoundLost;

	public virtual System.Collections.IEnumerator ScoreAdd()
	{
		score += 100;
		GetComponent<UnityEngine.GUIText>().text = (" " + score);
		yield return new UnityEngine.WaitForSeconds(1);
		if (score == 600)
		{
			if (((L6PlayerscoreR2)PlayerScore.GetComponent(typeof(L6PlayerscoreR2))).score < 600)
			{
				print("Opponent Wins");
				UnityEngine.PlayerPrefs.SetInt("Round2", 2);
				UnityEngine.PlayerPrefs.Save();
				// Round2 was just set to 2, so Round1 alone decides: two opponent wins, or a tie
				// then a loss, end the level, and one win each goes to round 3.
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 2 || UnityEngine.PlayerPrefs.GetInt("Round1") == 0)
				{
					// This is always true here because Round2 was set to 2 just above, and an
					// unset Round1 reads as 0, so it counts like a tie.
					if (UnityEngine.PlayerPrefs.GetInt("Round2") == 2)
					{
						gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
						((UnityEngine.GUIText)PlayerScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
						GameOver.SetActive(true);
					}
				}
				else if (UnityEngine.PlayerPrefs.GetInt("Round1") == 1 && UnityEngine.PlayerPrefs.GetInt("Round2") == 2)
				{
					gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
					((UnityEngine.GUIText)PlayerScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
					RoundLost.SetActive(true);
					AutoFade.LoadLevel("Lev6R3", 1, 1, UnityEngine.Color.black);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
