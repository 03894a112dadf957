/*
 * Keeps one row's buddy data and shows its status. The list creates and updates rows, and pressing
 * a row that is not offline opens the info panel with the stored data.
 */
using UnityEngine;

public class BuddyRowBehavior : MonoBehaviour 
{
	public UILabel nameLabel;
	public UILabel statusLabel;
	public UIButton rowButton;
	public UISprite statusSprite;

	private string username;
	private string content;
	private string statusMessage;
	private BuddyStatus status;
	private Color backgroundColor;

	public void SetUp(string name, string info, Color backColor, BuddyStatus curStatus, string message)
	{
		username = name;
		content = info;
		backgroundColor = backColor;
		nameLabel.text = username;

		SetStatus(curStatus, message);
	}


	/// <summary>
	/// Content and background colour stay unset here, so they keep their defaults, null and an
	/// all-zero Color.
	/// </summary>
	public void SetUpForOfflineOnly(string name)
	{
		username = name;
		nameLabel.text = name;
	
		SetStatus(BuddyStatus.Offline, null);
	}


	public void SetStatus(BuddyStatus curStatus, string message)
	{
		statusMessage = message;
		status = curStatus;

		if (status == BuddyStatus.Offline)
		{
			// The status digit prefixes the object name: 1 online, 2 away, 3 offline. For example,
			// "Sam" going offline becomes "3Sam", so ordering by name puts online rows first and
			// offline rows last.
			gameObject.name = "3"+ username;
			statusLabel.text = "offline";
			statusSprite.spriteName = "buddylist_offline";
			// Offline rows have their button disabled, which matches DidPressRow ignoring them.
			rowButton.isEnabled = false;
		}
		else if (status == BuddyStatus.Away)
		{
			gameObject.name = "2"+ username;
			statusLabel.text = "away";
			statusSprite.spriteName = "buddylist_away";
			rowButton.isEnabled = true;
		}
		else if (status == BuddyStatus.Online)
		{
			gameObject.name = "1"+ username;
			statusLabel.text = "online";
			statusSprite.spriteName = "buddylist_online";
			rowButton.isEnabled = true;
		}
	}


	public void DidPressRow()
	{
		// A press while the info panel is fully visible is ignored, so the open panel is not
		// overwritten.
		if (BuddyInfoBehavior.Instance.infoPanel.alpha == 1.0f)
			 return;

		if (status != BuddyStatus.Offline)
		{
			SoundManagerBehavior.Instance.PlayMouseClick();
			BuddyInfoBehavior.Instance.SetUp(username, content, backgroundColor, status, statusMessage);
			BuddyInfoBehavior.Instance.Show();
		}
	}

}
