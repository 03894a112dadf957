/*
 * Controls the chat window's send and info buttons. Send starts disabled and is enabled while a
 * reply is ready. Pressing it only raises DisplayManagerBehavior.DidPressSend, which the writing
 * loop reads as a keypress and clears every frame.
 */
using UnityEngine;

public class ChatButtonsBehavior:MonoBehaviour
{
	public UIButton sendButton;
	public UIButton infoButton;
	
	public static ChatButtonsBehavior Instance
	{
		get
		{
			return FindObjectOfType(typeof(ChatButtonsBehavior)) as ChatButtonsBehavior;
		}
	}

	public void Start()
	{
		HideSendButton();
	}

	public void ShowSendButton()
	{
		sendButton.isEnabled = true;
	}
	
	public void HideSendButton()
	{
		sendButton.isEnabled = false;
	}

	public void DidPressChatButton()
	{
		DisplayManagerBehavior.Instance.DidPressSend = true;
	}
	
	public void DidPressInfoBButton()
	{
		// Presses are ignored while the info panel is fully shown.
		if (BuddyInfoBehavior.Instance.infoPanel.alpha == 1.0f)
		{
			return;
		}
		
		SoundManagerBehavior.Instance.PlayMouseClick();
		
		BaseScriptBehavior.Instance.DidPressInfoButton();
	}
}
