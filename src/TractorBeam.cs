/*
 * Pulls child transforms toward this object each frame and destroys colliding objects whose
 * ObjectAction reports dunked, destroying itself too when useOnce is set.
 */
using UnityEngine;

public class TractorBeam : MonoBehaviour 
{
	public bool useOnce = false;
	public float pullSpeed = 10.0f/100.0f;
		
	private void Start() 
	{
	}
	
	private void OnGrabbedObject (Transform grabbedObject)
	{
		grabbedObject.parent = this.transform;
		grabbedObject.SendMessage ("OnDunked");
	}
			
	private void OnCollisionEnter (Collision collision)
	{
		Debug.Log("[GRABBER] Should be destroying " + collision.collider.name);
		
		ObjectAction objectAction = collision.collider.gameObject.GetComponent<ObjectAction>();
		
		// Colliders without an ObjectAction are ignored.
		if (objectAction == null) return;
		
		if (objectAction.IsDunked())
		{
			Destroy(collision.collider.gameObject);
			if (useOnce == true) {
				Destroy(this.gameObject);
			}
		}
	}

	private void Update()
	{
		// The results include this transform itself, which the position check skips.
		foreach (Transform t in transform.GetComponentsInChildren<Transform>()) {
			if (t.position != transform.position) {
				Vector3 direction = transform.position - t.position;
				// Steps pullSpeed units per frame along the unit direction toward the beam.
				t.position = t.position + direction/direction.magnitude*pullSpeed;
			}
		}
	}
}
