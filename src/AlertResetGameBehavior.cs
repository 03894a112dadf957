/*
 * Confirms a game reset through a window whose panel alpha is its open flag. The reset button
 * opens it with click and alert sounds, Cancel closes it, and Confirm asks the loading screen to
 * reset the game. Presses in the wrong state are ignored.
 */
using UnityEngine;

public class AlertResetGameBehavior:MonoBehaviour
{
	public UIPanel windowPanel;

	public void Show()
	{
		windowPanel.alpha = 1.0f;
	}

	public void Hide()
	{
		windowPanel.alpha = 0.0f;
	}
	
	public void DidPressResetButton()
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
		
		LoadingScreenBehavior.Instance.ResetGame();
	}
}
