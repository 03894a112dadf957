/*
 * Shows one buddy's details in a panel that is hidden and shown by setting its alpha, not by
 * deactivating the object. Callers fill it with SetUp and then call Show, and the close button
 * acts only while the panel is visible.
 */
using UnityEngine;

public class BuddyInfoBehavior : MonoBehaviour
{
	public UIPanel infoPanel;
	public UISprite backgroundSprite;
	public UISprite statusSprite;
	public UILabel contentLabel;
	public UILabel nameLabel;
	public UILabel statusLabel;

	
	/// <summary>
	/// Searches the scene on every access instead of caching a reference.
	/// </summary>
	public static BuddyInfoBehavior Instance
	{
		get
		{
			return GameObject.FindObjectOfType<BuddyInfoBehavior>();	
		}
	}

	public void Show()
	{		
		infoPanel.alpha = 1.0f;
	}


	public void Hide()
	{
		infoPanel.alpha = 0.0f;
	}


	public void SetUp(string name, string content, Color backgroundColor, BuddyStatus status, string statusMessage)
	{
		backgroundSprite.color = backgroundColor;
		nameLabel.text = name;
		contentLabel.text = content;

		SetStatus(status, statusMessage);
	}


	private void SetStatus(BuddyStatus status, string statusMessage)
	{
		switch (status)
		{
			case BuddyStatus.Offline:
				statusLabel.text = "Offline";
				statusSprite.spriteName = "buddylist_offline";
				break;
			case BuddyStatus.Away:
				statusLabel.text = "Away";
				statusSprite.spriteName = "buddylist_away";
				break;
			case BuddyStatus.Online:
				statusLabel.text = "Online";
				statusSprite.spriteName = "buddylist_online";
				break;
		}

		// A non-empty status message replaces the plain status word, so an away text shows instead
		// of "Away", while the sprite still follows the status.
		if (!string.IsNullOrEmpty(statusMessage))
		{
			statusLabel.text = statusMessage;
		}
	}


	public void DidPressClose()
	{
		// At alpha zero the panel is already hidden, so a press does nothing and plays no click.
		if (infoPanel.alpha == 0)
			return;

		SoundManagerBehavior.Instance.PlayMouseClick();
		Hide();
	}

}
