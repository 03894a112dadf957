/*
 * Runs a quit-confirmation window whose panel alpha is its open flag. Escape or the quit button
 * opens it with click and alert sounds, Cancel closes it, and Confirm loads the menu scene. Each
 * handler returns early when the window is in the wrong state.
 */
using UnityEngine;

public class AlertQuitGameBehavior:MonoBehaviour
{
	public UIPanel windowPanel;

	public void Update()
	{
		// Escape is only acted on while the window is closed, so a second press does not reopen or
		// close it.
		if (Input.GetKeyDown(KeyCode.Escape) && windowPanel.alpha == 0.0f)
		{
			DidPressQuitButton();
		}
	}

	public void Show()
	{
		windowPanel.alpha = 1.0f;
	}

	public void Hide()
	{
		windowPanel.alpha = 0.0f;
	}
	
	public void DidPressQuitButton()
	{
		if (windowPanel.alpha == 1.0f)
		{
			return;
		}
		
		SoundManagerBehavior.Instance.PlayMouseClick();
		SoundManagerBehavior.Instance.PlayXPAlert();
		
		Show();
	}
	
	public void DidPressCancel()
	{
		if (windowPanel.alpha == 0.0f)
		{
			return;
		}
		
		SoundManagerBehavior.Instance.PlayMouseClick();
		
		Hide();
	}
	
	public void DidPressConfirm()
	{
		if (windowPanel.alpha == 0.0f)
		{
			return;
		}
		
		SoundManagerBehavior.Instance.PlayMouseClick();
		
		LoadingScreenBehavior.Instance.LoadMenuScene();
	}
}
