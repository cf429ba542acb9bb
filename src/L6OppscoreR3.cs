/*
 * Handles the third round on the opponent's side. When the opponent reaches 600 and the player is
 * still below it, it writes 2 to Round3 and then tests the stored Round1 and Round2 results
 * against one pattern at a time. Patterns 1-2-2, 2-1-2, 0-0-2 and 2-0-2 hide both score texts and
 * show GameLose, and 1-0-2 reloads Lev6R3. Any other pattern leaves the screen unchanged.
 */
using System;

[Serializable]
public class L6OppscoreR3 : UnityEngine.MonoBehaviour
{
	public int score;

	public UnityEngine.GameObject PlayerScore;

	public UnityEngine.GameObject GameLose;

	public virtual System.Collections.IEnumerator ScoreAdd()
	{
		score += 100;
		GetComponent<UnityEngine.GUIText>().text = (" " + score);
		yield return new UnityEngine.WaitForSeconds(1);
		if (score == 600)
		{
			if (((L6PlayerscoreR3)PlayerScore.GetComponent(typeof(L6PlayerscoreR3))).score < 600)
			{
				print("Opponent Wins");
				UnityEngine.PlayerPrefs.SetInt("Round3", 2);
				UnityEngine.PlayerPrefs.Save();
				// These are separate ifs rather than else-ifs, but no two patterns overlap, so at
				// most one matches; Round3 was just written, so only the first two rounds vary.
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 1 && UnityEngine.PlayerPrefs.GetInt("Round2") == 2 && UnityEngine.PlayerPrefs.GetInt("Round3") == 2)
				{
					gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
					((UnityEngine.GUIText)PlayerScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
					GameLose.SetActive(true);
				}
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 2 && UnityEngine.PlayerPrefs.GetInt("Round2") == 1 && UnityEngine.PlayerPrefs.GetInt("Round3") == 2)
				{
					gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
					((UnityEngine.GUIText)PlayerScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
					GameLose.SetActive(true);
				}
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 0 && UnityEngine.PlayerPrefs.GetInt("Round2") == 0 && UnityEngine.PlayerPrefs.GetInt("Round3") == 2)
				{
					gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
					((UnityEngine.GUIText)PlayerScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
					GameLose.SetActive(true);
				}
				// A player win and a tie followed by this loss leave one win each, so the third
				// round is played again instead of ending the match.
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 1 && UnityEngine.PlayerPrefs.GetInt("Round2") == 0 && UnityEngine.PlayerPrefs.GetInt("Round3") == 2)
				{
					AutoFade.LoadLevel("Lev6R3", 1, 1, UnityEngine.Color.black);
				}
				if (UnityEngine.PlayerPrefs.GetInt("Round1") == 2 && UnityEngine.PlayerPrefs.GetInt("Round2") == 0 && UnityEngine.PlayerPrefs.GetInt("Round3") == 2)
				{
					gameObject.GetComponent<UnityEngine.GUIText>().enabled = false;
					((UnityEngine.GUIText)PlayerScore.GetComponent(typeof(UnityEngine.GUIText))).enabled = false;
					GameLose.SetActive(true);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
