using UnityEngine;

public class MenuBehavior : MonoBehaviour
{
	public UIButton[] chapterButtons;
	
	public void Start()
	{
		// Chapters up to the saved level are open; the later ones wait to be reached.
		int currentLevel = ChatValues.GetCurrentLevel();
		for (int i = 0; i < chapterButtons.Length; i++)
		{
			chapterButtons[i].isEnabled = i <= currentLevel;
		}
	}
	
	public void DidPressLevel(int level)
	{
		int currentLevel = ChatValues.GetCurrentLevel();
		if (level < currentLevel)
		{
			AlertReplayChapterBehavior.Instance.DidPressOldLevel(level);
		}
		else if (level == currentLevel)
		{
			SoundManagerBehavior.Instance.PlayMouseClick();
			
			// The saved level is this one, so the game scene opens on it.
			LoadingScreenBehavior.Instance.LoadGameScene(level);
		}
	}
}
