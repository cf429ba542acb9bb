/*
 * Counts the player's points in steps of 100 and settles the first round at 600 by reading
 * L7Oppscore's score. An equal 600 stores 0 in Round1 and a lower score stores 1 and shows
 * RoundWon. Both cases then load Lev7R2 after a wait.
 */
using System;

[Serializable]
public class L7Playerscore : UnityEngine.MonoBehaviour
{
	public int score;

	public UnityEngine.GameObject OppScore;

	public UnityEngine.GameObject RoundWon;

	public virtual System.Collections.IEnumerator ScoreAdd()
	{
		score += 100;
		GetComponent<UnityEngine.GUIText>().text = (" " + score);
		yield return new UnityEngine.WaitForSeconds(1);
		if (score == 600)
		{
			// The opponent's score is read after the one-second wait, so an opponent point scored
			// during that second still makes this a tie.
			if (((L7Oppscore)OppScore.GetComponent(typeof(L7Oppscore))).score == 600)
			{
				print("Game is Tie");
				UnityEngine.PlayerPrefs.SetInt("Round1", 0);
				UnityEngine.PlayerPrefs.Save();
				// A tie skips RoundWon and leaves both score texts visible, and only waits before
				// loading.
				yield return new UnityEngine.WaitForSeconds(2);
				AutoFade.LoadLevel("Lev7R2", 1, 1, UnityEngine.Color.black);
			}
			else if (((L7Oppscore)OppScore.GetComponent(typeof(L7Oppscore))).score < 600)
			{
				print("Player Wins");
				UnityEngine.PlayerPrefs.SetInt("Round1", 1);
				UnityEngine.PlayerPrefs.Save();
				yield return new UnityEngine.WaitForSeconds(2);
				((UnityEngine.GUIText)OppScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
				this.gameObject.guiText.enabled = false;
				RoundWon.SetActive(true);
				yield return new UnityEngine.WaitForSeconds(2);
				AutoFade.LoadLevel("Lev7R2", 1, 1, UnityEngine.Color.black);
			}
		}
	}

	public virtual void Main()
	{
	}
}
