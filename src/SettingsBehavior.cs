using UnityEngine;

/// <summary>
/// The icon settings window, where the player picks a buddy icon before the chapter's chat.
/// Visibility is tracked only by panel alpha, which the handlers below test.
/// </summary>
public class SettingsBehavior : MonoBehaviour
{
	public UIPanel windowPanel;
	/// <summary>
	/// The chapter's 12 icon slots, then the secret slot.
	/// </summary>
	public UISprite[] iconSprites;
	public UILabel secretLabel;
	public UISprite playerIcon;
	
	private static int SecretSlot = 12;
	
	private BuddyIconType[] icons = new BuddyIconType[SecretSlot + 1];
	private BuddyIconType pickedIcon;
	
	public static SettingsBehavior Instance
	{
		get
		{
			return GameObject.FindObjectOfType<SettingsBehavior>();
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
	
	public void SetUp(int chapterIndex)
	{
		BuddyIconType[][] chapterIcons =
		{
			ChatValues.Chapter1PlayerBuddyIcons,
			ChatValues.Chapter2PlayerBuddyIcons,
			ChatValues.Chapter3PlayerBuddyIcons,
			ChatValues.Chapter4PlayerBuddyIcons,
			ChatValues.Chapter5PlayerBuddyIcons
		};
		
		for (int i = 0; i < SecretSlot; i++)
		{
			icons[i] = chapterIcons[chapterIndex][i];
			iconSprites[i].spriteName = ChatValues.GetSpriteNameForBuddyIcon(icons[i]);
		}
		PickIcon(0);
	}
	
	public void SetUpSecretIcons(SecretIconInfo secret)
	{
		icons[SecretSlot] = secret.SecretIcon;
		iconSprites[SecretSlot].spriteName = ChatValues.GetSpriteNameForBuddyIcon(secret.SecretIcon);
		iconSprites[SecretSlot].alpha = 1.0f;
		secretLabel.alpha = 0.0f;
	}
	
	public void SetUpSecretLabel()
	{
		secretLabel.text = "a secret icon can be unlocked";
		secretLabel.alpha = 1.0f;
		iconSprites[SecretSlot].alpha = 0.0f;
	}
	
	void PickIcon(int index)
	{
		pickedIcon = icons[index];
		playerIcon.spriteName = ChatValues.GetSpriteNameForBuddyIcon(pickedIcon);
	}
	
	public void DidPressIcon(int index)
	{
		// The secret slot holds None until a secret is unlocked.
		if (windowPanel.alpha == 0.0f || icons[index] == BuddyIconType.None) return;
		SoundManagerBehavior.Instance.PlayMouseClick();
		PickIcon(index);
	}
	
	public void DidPressMinimize()
	{
		if (windowPanel.alpha == 0.0f) return;
		SoundManagerBehavior.Instance.PlayMouseClick();
		Hide();
		// Tab 0 becomes clickable so the player can restore the hidden window.
		TaskBarBehavior.Instance.SetTabEnabled(0, true);
	}
	
	public void DidPressDone()
	{
		if (windowPanel.alpha == 0.0f) return;
		SoundManagerBehavior.Instance.PlayMouseClick();
		ChatValues.SetPlayerBuddyIcon(pickedIcon);
		Hide();
		BuddyListBehavior.Instance.Show();
		TaskBarBehavior.Instance.SetState(TaskBarState.BuddyList);
		BaseScriptBehavior.Instance.PlayScript();
	}
}
