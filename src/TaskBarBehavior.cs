/*
 * Keeps the task bar tabs in step with the current screen. SetState stores the screen and labels
 * the first tab; only BuddyListChat also shows a second tab named after the other user. Tabs
 * report presses here with their index, and the stored state decides which panel reopens. A
 * disabled tab marks the window already in front, so each press disables the tab for the window it
 * shows.
 */
using UnityEngine;

public enum TaskBarState
{
	SignIn,
	Settings,
	BuddyList,
	BuddyListChat
}

public class TaskBarBehavior : MonoBehaviour
{
	public TaskBarTabBehavior taskBarTab1;
	public TaskBarTabBehavior taskBarTab2;
	public SystemClockScript systemClock;
	
	/// <summary>
	/// Written by SetState and read by DidPressTaskBar to decide which panel a press reopens.
	/// </summary>
	private TaskBarState currentState;
	
	public static TaskBarBehavior Instance
	{
		get {
			return GameObject.FindObjectOfType<TaskBarBehavior>();
		}
	}
	
	public void SetTimeAndStart (int hour, int minute)
	{
		systemClock.SetTime(hour, minute);
		systemClock.StartTime();
	}
	
	public void SetState (TaskBarState state)
	{
		currentState = state;
		if (currentState == TaskBarState.SignIn)
		{
			taskBarTab1.gameObject.SetActive(true);
			taskBarTab1.SetLabel("sign in");
			// Disabled because its window is open; SignInBehavior re-enables it when the panel is
			// minimized.
			taskBarTab1.SetEnabled(false);
		}
		else if (currentState == TaskBarState.Settings)
		{
			taskBarTab1.gameObject.SetActive(true);
			taskBarTab1.SetLabel("icon settings");
			taskBarTab1.SetEnabled(false);
		}
		else if (currentState == TaskBarState.BuddyList)
		{
			taskBarTab1.gameObject.SetActive(true);
			taskBarTab1.SetLabel("buddy list");
			taskBarTab1.SetEnabled(false);
		}
		else if (currentState == TaskBarState.BuddyListChat)
		{
			taskBarTab1.gameObject.SetActive(true);
			taskBarTab1.SetLabel("buddy list");
			taskBarTab1.SetEnabled(true);
			
			taskBarTab2.gameObject.SetActive(true);
			taskBarTab2.SetLabel(ChatValues.OtherUsername + " chat");
			taskBarTab2.SetEnabled(false);
		}
	}

	/// <summary>
	/// Index 0 is the first tab and 1 the second; any other value is ignored.
	/// </summary>
	public void SetTabEnabled (int index, bool enabled)
	{
		if (index == 0)
		{
			taskBarTab1.SetEnabled(enabled);
		}
		else if (index == 1)
		{
			taskBarTab2.SetEnabled(enabled);
		}
	}
	
	public void DidPressTaskBar (int index)
	{
		SoundManagerBehavior.Instance.PlayMouseClick();
		if (currentState == TaskBarState.SignIn)
		{
			SignInBehavior.Instance.Show();
			taskBarTab1.SetEnabled(false);
		}
		else if (currentState == TaskBarState.Settings)
		{
			SettingsBehavior.Instance.Show();
			taskBarTab1.SetEnabled(false);
		}
		else if (currentState == TaskBarState.BuddyList)
		{
			BuddyListBehavior.Instance.Show();
			taskBarTab1.SetEnabled(false);
		}
		else if (currentState == TaskBarState.BuddyListChat)
		{
			// The two tabs swap here: the pressed tab's window is shown, the other window is
			// hidden, and the enabled states flip so the visible window's tab is the disabled one.
			if (index == 0)
			{
				BuddyListBehavior.Instance.Show();
				DisplayManagerBehavior.Instance.Hide();
				taskBarTab1.SetEnabled(false);
				taskBarTab2.SetEnabled(true);
			}
			else if (index == 1)
			{
				BuddyListBehavior.Instance.Hide();
				DisplayManagerBehavior.Instance.Show();
				taskBarTab1.SetEnabled(true);
				taskBarTab2.SetEnabled(false);
			}
		}
	}
}
