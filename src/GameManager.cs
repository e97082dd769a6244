/*
 * Logs a message when the OnTimeout message reaches this component, and keeps no state.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
	public void OnTimeout()
	{
		Debug.Log("[GAME] Time is up");
	}
}
