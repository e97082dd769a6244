/*
 * Builds a scene of a manager, a clock, a cube and a beam, then drives it by hand: Start goes to
 * every object, the cube is selected and grabbed, Update passes of half a second run while the
 * timer runs, and then the cube is deselected and hits the beam.
 */
using UnityEngine;

public static class Level
{
	public static void Main()
	{
		GameObject game = new GameObject("GameManager");
		game.AddComponent<GameManager>();
		GameObject clock = new GameObject("Clock");
		Timer timer = clock.AddComponent<Timer>();
		timer.levelTime = 3f;
		timer.beatSound = new AudioClip { name = "beat" };
		timer.timerText = [clock.AddComponent<TextMesh>()];
		clock.AddComponent<AudioSource>();
		GameObject cube = new GameObject("Cube");
		cube.transform.position = new Vector3(0.18f, 0f, 0.24f);
		cube.AddComponent<TestCube>();
		cube.AddComponent<ObjectAction>();
		Collider collider = cube.AddComponent<Collider>();
		GameObject beam = new GameObject("Beam");
		beam.AddComponent<TractorBeam>();

		void SendToAll(string methodName)
		{
			foreach (GameObject o in new[] { game, clock, cube, beam })
			{
				o.SendMessage(methodName);
			}
		}

		SendToAll("Start");
		cube.SendMessage("OnSelect");
		beam.SendMessage("OnGrabbedObject", cube.transform);
		Time.deltaTime = 0.5f;
		// The loop ends only once the Timer clears running, and each pass updates the four objects
		// in a fixed order.
		while (timer.running)
		{
			SendToAll("Update");
			Debug.Log("[LEVEL] Clock " + timer.timerText[0].text + ", cube " + Vector3.Distance(cube.transform.position, beam.transform.position) + " away");
		}
		cube.SendMessage("OnDeselect");
		beam.SendMessage("OnCollisionEnter", new Collision { collider = collider });
		Debug.Log("[LEVEL] Cube destroyed: " + (cube.GetComponent<TestCube>() == null));
	}
}
