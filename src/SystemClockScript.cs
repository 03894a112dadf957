/*
 * Shows a clock label as HH:MM PM and advances it one minute per real minute once StartTime runs;
 * SetTime sets the starting value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SystemClockScript : MonoBehaviour
{
	public UILabel timerLabel;
	
	private int Hour {get; set;}
	private int Minute {get; set;}

	public void SetTime(int hour, int minute)
	{
		Hour = hour;
		Minute = minute;
		DisplayTime();
	}
	
	public void StartTime()
	{
		// Stopping first keeps a single runner when StartTime is called again.
		StopCoroutine("TimerRunner");
		StartCoroutine("TimerRunner");
	}
	
	IEnumerator TimerRunner()
	{
		while (true) {
			yield return new WaitForSeconds(60);
			// Only the minute advances, wrapping 59 to 00; the hour never changes.
			Minute = (Minute + 1) % 60;
			DisplayTime();
		}
	}
	
	
	void DisplayTime()
	{
		string hour = (Hour < 10) ? "0" + Hour : "" + Hour;
		string min = (Minute < 10) ? "0" + Minute : "" + Minute;
		timerLabel.text = hour + ":" + min + " PM";
	}
}
