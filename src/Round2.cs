/*
 * Four seconds after the scene starts, resets GameManagerR3.state to 0, then waits one more
 * second.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Round2 : MonoBehaviour
{
	public GameObject MS;
	public GameObject OS;
	public virtual System.Collections.IEnumerator Start()
	{
		yield return new WaitForSeconds(4);
		GameManagerR3.state = 0;
		yield return new WaitForSeconds(1);
	}
}
