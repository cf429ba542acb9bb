/*
 * Only a static int, state, kept across scene loads; Host prints it.
 */
using UnityEngine;

public class GameManagerR3 : MonoBehaviour
{
	public static int state;
}
