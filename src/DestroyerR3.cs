/*
 * Acts as a trigger zone for marbles: a collider named Kancha1 through Kancha6 credits the
 * opponent's score object, Kancha7 through Kancha12 credits the player's, and each match
 * deactivates that object and sends ScoreAdd by name.
 */
using System;
using UnityEngine;

[Serializable]
public class DestroyerR3 : MonoBehaviour
{
	/// <summary>
	/// Receives ScoreAdd for Kancha1–Kancha6, so it needs a component defining that method, or
	/// Unity reports a missing receiver.
	/// </summary>
	public GameObject OppScoreR3;
	public GameObject PlayerScoreR3;
	public virtual void OnTriggerEnter(Collider col)
	{
		// Names must match exactly; any other collider, including a renamed marble, scores
		// nothing.
		if (col.gameObject.name == "Kancha1")
		{
			// Deactivating the marble takes it out of play, so it cannot re-enter and score again.
			col.gameObject.SetActive(false);
			OppScoreR3.SendMessage("ScoreAdd");
		}
		if (col.gameObject.name == "Kancha2")
		{
			col.gameObject.SetActive(false);
			OppScoreR3.SendMessage("ScoreAdd");
		}
		if (col.gameObject.name == "Kancha3")
		{
			col.gameObject.SetActive(false);
			OppScoreR3.SendMessage("ScoreAdd");
		}
		if (col.gameObject.name == "Kancha4")
		{
			col.gameObject.SetActive(false);
			OppScoreR3.SendMessage("ScoreAdd");
		}
		if (col.gameObject.name == "Kancha5")
		{
			col.gameObject.SetActive(false);
			OppScoreR3.SendMessage("ScoreAdd");
		}
		if (col.gameObject.name == "Kancha6")
		{
			col.gameObject.SetActive(false);
			OppScoreR3.SendMessage("ScoreAdd");
		}
		if (col.gameObject.name == "Kancha7")
		{
			col.gameObject.SetActive(false);
			PlayerScoreR3.SendMessage("ScoreAdd");
		}
		if (col.gameObject.name == "Kancha8")
		{
			col.gameObject.SetActive(false);
			PlayerScoreR3.SendMessage("ScoreAdd");
		}
		if (col.gameObject.name == "Kancha9")
		{
			col.gameObject.SetActive(false);
			PlayerScoreR3.SendMessage("ScoreAdd");
		}
		if (col.gameObject.name == "Kancha10")
		{
			col.gameObject.SetActive(false);
			PlayerScoreR3.SendMessage("ScoreAdd");
		}
		if (col.gameObject.name == "Kancha11")
		{
			col.gameObject.SetActive(false);
			PlayerScoreR3.SendMessage("ScoreAdd");
		}
		if (col.gameObject.name == "Kancha12")
		{
			col.gameObject.SetActive(false);
			PlayerScoreR3.SendMessage("ScoreAdd");
		}
	}
}
