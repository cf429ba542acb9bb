/*
 * One second after the scene starts, destroys the MS and OS objects.
 */
using UnityEngine;
using System.Collections;

public class Tiebreaker : MonoBehaviour {
	public GameObject MS;
	public GameObject OS;
	
	IEnumerator Start()
	{
		yield return new WaitForSeconds(1);
		Destroy(MS);
		Destroy(OS);
	}
}
