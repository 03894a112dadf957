/*
 * Formats one chat line in NGUI colour markup and plays the sound for its kind of message. Player
 * messages use the text colour given by SetColors, so SetColors must run before SetUp for them.
 * Other kinds ignore those colours, and a type that matches no branch sets no text.
 */
using UnityEngine;

public class ChatMessageBehavior:MonoBehaviour
{
	public UILabel messageLabel;
	public UISprite backgroundSprite;

	private Color playerTextColor;

	public void SetColors(Color backgroundColor, Color textColor)
	{
		backgroundSprite.color = backgroundColor;
		playerTextColor = textColor;
	}

	public void SetUp (string messageText, ChatMessageType type)
	{
		if (type == ChatMessageType.PlayerMessage)
		{
			SoundManagerBehavior.Instance.PlayChatSend();
			// PlayerBBCode colours the name and the first [-] closes it. The message is then
			// wrapped in a tag built from the hex of playerTextColor and closed again with [-].
			messageLabel.text = ChatValues.PlayerBBCode + ChatValues.GetPlayerUsername() + ":[-] [" + ChatValues.HexFromColor(playerTextColor) + "]" + messageText + "[-]";
		}
		else if (type == ChatMessageType.PlayerSignIn || type == ChatMessageType.PlayerSignOut || type == ChatMessageType.PlayerAway)
		{
			// A sign-in plays the sign-in sound, while sign-out and away both play the sign-out
			// sound.
			if (type == ChatMessageType.PlayerSignIn)
			{
				SoundManagerBehavior.Instance.PlaySignIn();
			}
			else
			{
				SoundManagerBehavior.Instance.PlaySignOut();
			}
			
			// Status lines have no colon, so the message reads as a sentence after the name.
			messageLabel.text = ChatValues.PlayerBBCode + ChatValues.GetPlayerUsername() + " " + messageText + "[-]";
		}
		else if (type == ChatMessageType.OtherMessage)
		{
			SoundManagerBehavior.Instance.PlayChatReceived();
			messageLabel.text = ChatValues.OtherBBCode + ChatValues.OtherUsername + ":[-] " + ChatValues.TextBBCode + messageText + "[-]";
		}
		else if (type == ChatMessageType.OtherSignIn || type == ChatMessageType.OtherSignOut || type == ChatMessageType.OtherAway)
		{
			if (type == ChatMessageType.OtherSignIn)
			{
				SoundManagerBehavior.Instance.PlaySignIn();
			}
			else if (type == ChatMessageType.OtherSignOut || type == ChatMessageType.OtherAway)
			{
				SoundManagerBehavior.Instance.PlaySignOut();
			}
			
			// The friend's status lines use OtherBBCode for the name and follow the same no-colon
			// pattern as the player's.
			messageLabel.text = ChatValues.OtherBBCode + ChatValues.OtherUsername + " " + messageText + "[-]";
		}
	}
}
