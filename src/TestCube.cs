/*
 * Logs the object's name when it receives the OnSelect or OnDeselect messages.
 */
using UnityEngine;

public class TestCube : MonoBehaviour
{
	private void Start()
	{
	}

	private void OnSelect()
	{
		Debug.Log("[SELECT] " + name + " has been selected");
	}

	private void OnDeselect()
	{
		Debug.Log("[SELECT] " + name + " has been deselected");
	}

	private void Update()
	{
	}
}
