/*
 * Counts up from zero to maxTimer while enabled, showing progress on bar; StartTimer resumes from
 * the current time, and DropTimer resets to zero without stopping.
 */
using UnityEngine;

public class TimerScript : MonoBehaviour {
	public float maxTimer;
	public float timer;
	public bool timerEnabled;
	public UIProgressBar bar;
	void Start () {
		timer = 0;
		bar.value = timer / maxTimer;
		timerEnabled = false;
	}

	public void DropTimer()
	{
		timer = 0;
		bar.value = timer / maxTimer;
	}
	public void DropTimer(float inMaxTimer)
	{
		timer = 0;
		bar.value = timer / maxTimer;
		maxTimer = inMaxTimer;
	}
	public bool OnTimer()
	{
		return bar.value == 1;
	}
	public void StartTimer()
	{
		bar.value = timer / maxTimer;
		timerEnabled = true;
	}
	public void EnableTimer(bool inTimerEnabled)
	{
		timerEnabled = inTimerEnabled;
	}

	void Update () {
		// Counting stops once timer reaches maxTimer; the last frame can carry it slightly past.
		if (timerEnabled && timer < maxTimer) 
		{
			timer += Time.deltaTime;
			bar.value = timer / maxTimer;
		}
	}
}
