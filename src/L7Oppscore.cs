/*
 * Counts the opponent's points in steps of 100, and when they reach 600 while L7Playerscore is
 * still below 600, writes 2 to Round1, hides both score texts, shows RoundLost and loads Lev7R2.
 */
using System;

[Serializable]
public class L7Oppscore : UnityEngine.MonoBehaviour
{
	public int score;

	public UnityEngine.GameObject PlayerScore;

	public UnityEngine.GameObject RoundLost;

	public virtual System.Collections.IEnumerator ScoreAdd()
	{
		score += 100;
		GetComponent<UnityEngine.GUIText>().text = (" " + score);
		yield return new UnityEngine.WaitForSeconds(1);
		// Only an exact 600 acts, which is reached on the sixth call from 0, and a tie is left to
		// L7Playerscore to record.
		if (score == 600)
		{
			if (((L7Playerscore)PlayerScore.GetComponent(typeof(L7Playerscore))).score < 600)
			{
				print("Opponent Wins");
				UnityEngine.PlayerPrefs.SetInt("Round1", 2);
				UnityEngine.PlayerPrefs.Save();
				yield return new UnityEngine.WaitForSeconds(2);
				this.gameObject.guiText.enabled = false;
				((UnityEngine.GUIText)PlayerScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
				RoundLost.SetActive(true);
				yield return new UnityEngine.WaitForSeconds(2);
				AutoFade.LoadLevel("Lev7R2", 1, 1, UnityEngine.Color.black);
			}
		}
	}

	public virtual void Main()
	{
	}
}
