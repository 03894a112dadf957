/*
 * Confirms replaying an earlier level. DidPressOldLevel stores the level and opens the window,
 * Cancel closes it, and Confirm makes that level current and then loads its game scene. The panel
 * alpha is the open flag, so a level press while the window is open is ignored and leaves the
 * stored level unchanged.
 */
using UnityEngine;

public class AlertReplayChapterBehavior:MonoBehaviour
{
	public UIPanel windowPanel;

	private int levelIndex;
	
	public static AlertReplayChapterBehavior Instance
	{
		get
		{
			// Searches the scene on every access instead of caching, and gives null when no such
			// object exists.
			return FindObjectOfType(typeof(AlertReplayChapterBehavior)) as AlertReplayChapterBehavior;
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
	
	public void DidPressOldLevel(int level)
	{
		if (windowPanel.alpha == 1.0f)
		{
			return;
		}
		
		levelIndex = level;
		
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
		
		ChatValues.SetCurrentLevel(levelIndex);
		LoadingScreenBehavior.Instance.LoadGameScene(levelIndex);
	}
}
