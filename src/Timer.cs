/*
 * Counts levelTime down while running, shows its floored value on every text mesh, plays a beat
 * each elapsed second and notifies the GameManager at timeout.
 */
using UnityEngine;

public class Timer : MonoBehaviour
{
	public float levelTime = 20f;
	public AudioClip beatSound;
	public bool running;

	private float nextBeatTime;
		
	public TextMesh[] timerText;
	
	void Start()
	{
		StartTimer();
		nextBeatTime = levelTime - 1.0f;
	}
	
	void Update()
	{
		if (running)
		{
			levelTime -= Time.deltaTime;
			
			for (int i = 0; i < timerText.Length; i++)
			{
				timerText[i].text = Mathf.FloorToInt(levelTime).ToString();
			}
			
			if (levelTime < nextBeatTime)
			{
				audio.PlayOneShot(beatSound);
				// Next beat is one second later, e.g. 19 then 18.
				nextBeatTime--;
			}
			
			if (levelTime <= 1f)
			{
				// call function in the gameManager 
				FindObjectOfType<GameManager>().OnTimeout();
				running = false;
			}
		}
	}
	
	public void StartTimer()
	{
		running = true;
	}
}
