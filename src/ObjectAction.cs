/*
 * Remembers that the object was dunked once an OnDunked message arrives, and IsDunked reports it.
 */
using UnityEngine;

public class ObjectAction : MonoBehaviour
{
	private bool dunked;

	private void OnDunked()
	{
		dunked = true;
	}

	public bool IsDunked()
	{
		return dunked;
	}
}
