/*
 * Counts down from maxTimer to zero, showing the remaining fraction on bar; when it runs out and
 * controller.PauseInTheEnd is false it calls controller.GoAway once and stops.
 */
using UnityEngine;

public class HumanTimer : MonoBehaviour {
	public float maxTimer;
	public float timer;
	public bool timerEnabled;
	public UIProgressBar bar;
	public HumanController controller;
	void Start () {
		timer = 0;
		bar.value = timer / maxTimer;
		timerEnabled = false;
	}

	public void DropTimer()
	{
		timer = maxTimer;
		bar.value = timer / maxTimer;
	}
	public void DropTimer(float inMaxTimer)
	{
		timer = inMaxTimer;
		bar.value = timer / maxTimer;
		maxTimer = inMaxTimer;
	}
	/// <summary>
	/// True only while the bar is exactly full, as right after StartTimer or DropTimer().
	/// </summary>
	public bool OnTimer()
	{
		return bar.value == 1;
	}
	public void StartTimer()
	{
		timer = maxTimer;
		bar.value = timer / maxTimer;
		timerEnabled = true;
	}
	public void EnableTimer(bool inTimerEnabled)
	{
		timerEnabled = inTimerEnabled;
	}

	void Update () {
		if (timerEnabled && timer >= 0) 
		{
			timer -= Time.deltaTime;
			bar.value = timer / maxTimer;
			if((timer <= 0 )&&(!controller.PauseInTheEnd)){
			controller.GoAway();
				timerEnabled=false;
			}
		}
	}
}
