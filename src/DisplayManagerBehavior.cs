/*
 * Runs the chat window. It shows scripted messages, the friend's typing status, fading status
 * labels and the player's reply box, where scripted text appears one character per keypress.
 * Scripts run its coroutines in sequence. WriteText polls input every frame and reads DidPressSend
 * and DidTapWindow, which are set by the send button and the text field and cleared at the end of
 * each loop frame. Input counts only while the panel alpha is exactly 1, and colour changes go to
 * both the text field and the reply buttons.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class DisplayManagerBehavior:MonoBehaviour
{
	public UIPanel windowPanel;
	public TextFieldBehavior textWriter;
	public ChatWindowBehavior chatWindow;
	public TextButtonsBehavior textButtons;
	
	public UISprite playerIcon;
	public UISprite otherIcon;
	
	public UILabel rememberLabel;
	public UILabel typingLabel;
	public UILabel statusLabel;
	public UILabel instructionsLabel;
	
	/// <summary>
	/// Seconds between characters in ScriptedWriteText.
	/// </summary>
	private float stepTime = 0.09f;
	/// <summary>
	/// Base pause unit. '#n' in ScriptedWriteText waits n times this, so '#4' waits 0.72 s.
	/// DeleteAllText waits it once.
	/// </summary>
	private float waitTime = 0.18f;
	/// <summary>
	/// Seconds without progress before WriteText fades instructions in.
	/// </summary>
	private float instructionsWaitTime = 5.0f;
	
	/// <summary>
	/// Kept so that player messages sent later carry the current colours.
	/// </summary>
	private Color textColor = Color.black;
	private Color backColor = Color.white;
	
	public static DisplayManagerBehavior Instance
	{
		get
		{
			return FindObjectOfType(typeof(DisplayManagerBehavior)) as DisplayManagerBehavior;
		}
	}
	
	/// <summary>
	/// Read as a keypress by WriteText, which resets both at the end of each loop frame.
	/// </summary>
	public bool DidPressSend{ get; set; }
	public bool DidTapWindow{ get; set; }
	
	public bool IsShowing
	{
		get
		{
			// The comparison is exact, so a panel at any alpha below 1 counts as hidden.
			return windowPanel.alpha == 1.0f;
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

	public void SetBuddyIcons(BuddyIconType playerIconType, BuddyIconType otherIconType)
	{
		playerIcon.spriteName = ChatValues.GetSpriteNameForBuddyIcon(playerIconType);
		otherIcon.spriteName = ChatValues.GetSpriteNameForBuddyIcon(otherIconType);
		
		// Loads the saved colours from ChatValues without writing them back, unlike the Save
		// methods.
		SetTextColor(ChatValues.ColorFromHex(ChatValues.PlayerTextColor));
		SetBackColor(ChatValues.ColorFromHex(ChatValues.PlayerBackgroundColor));
	}
	
	public void SaveTextColor(Color color)
	{
		// Stored as hex so the choice persists. SetTextColor on its own changes only the display.
		ChatValues.PlayerTextColor = ChatValues.HexFromColor(color);
		SetTextColor(color);
	}
	
	private void SetTextColor(Color color)
	{
		textColor = color;
		textWriter.SetTextColor(color);
		textButtons.SetColor(color);
	}
	
	public void SaveBackColor(Color color)
	{
		ChatValues.PlayerBackgroundColor = ChatValues.HexFromColor(color);
		SetBackColor(color);
	}
	
	private void SetBackColor(Color color)
	{
		backColor = color;
		textWriter.SetBackColor(color);
	}
	
	public void ShowStatusLabel(string status)
	{
		statusLabel.text = status;
		// Started by name so a new status stops the fade of the one before.
		StopCoroutine("ShowStatusRunner");
		StartCoroutine("ShowStatusRunner");
	}
	
	IEnumerator ShowStatusRunner()
	{
		// Holds full opacity for 2.5 s, then fades linearly over about one second. The final
		// assignment makes sure it ends at exactly 0, whatever the last frame step was.
		statusLabel.alpha = 1.0f;
		
		yield return new WaitForSeconds(2.5f);
		
		float time = 0.0f;
		while (time < 1.0f)
		{
			statusLabel.alpha = 1.0f - time;
			time += Time.deltaTime;
			yield return null;
		}
		statusLabel.alpha = 0.0f;
	}
	
	public void ShowRememberLabel()
	{
		// Restarting the coroutine lets a repeated call begin the 2.5-second hold again.
		StopCoroutine("ShowRememberRunner");
		StartCoroutine("ShowRememberRunner");	
	}

	IEnumerator ShowRememberRunner()
	{
		rememberLabel.alpha = 1.0f;
		
		yield return new WaitForSeconds(2.5f);
		
		float time = 0.0f;
		while (time < 1.0f)
		{
			rememberLabel.alpha = 1.0f - time;
			time += Time.deltaTime;
			yield return null;
		}
		rememberLabel.alpha = 0.0f;
	}

	public IEnumerator ShowWaitingActions (List<WaitingAction> actionList)
	{
		for (int i = 0; i < actionList.Count; i ++)
		{
			WaitingAction action = actionList[i];
			// Each action shows its label for its duration and then clears it. Types other than
			// Typing and Deleting leave the label as it was.
			if (action.ActionType == WaitingActionType.Typing)
			{
				typingLabel.text = ChatValues.OtherUsername + " is typing...";
			}
			else if (action.ActionType == WaitingActionType.Deleting)
			{
				typingLabel.text = ChatValues.OtherUsername + " is deleting...";
			}

			yield return new WaitForSeconds(action.ActionDuration);
			
			typingLabel.text = string.Empty;
		}
	}
	
	//Chat Window
	public IEnumerator SendChatMessage (string text, ChatMessageType type, float waitTimeBefore = 0.0f)
	{
		yield return new WaitForSeconds(waitTimeBefore);
		
		// Player messages carry the current colours, while every other type is formatted by the
		// message itself.
		if (type == ChatMessageType.PlayerMessage)
		{
			chatWindow.SendPlayerMessage(text, type, backColor, textColor);
		}
		else
		{
			chatWindow.SendChatMessage(text, type);
		}
	}

	public IEnumerator DeleteAllText ()
	{
		// Clears the reply box in one step, hides Send, and then pauses once for waitTime.
		textWriter.ShowDisplay();
		SoundManagerBehavior.Instance.PlayBackspaceKeystroke();
		ChatButtonsBehavior.Instance.HideSendButton();
		textWriter.ContentText = string.Empty;
		yield return new WaitForSeconds(waitTime);
	}

	/// <summary>
	/// Plays typing with no player input. '#' plus one digit pauses that many waitTime units,
	/// '&lt;' deletes the last character, and any other character is appended, each followed by a
	/// stepTime pause. For example, "Hi#2&lt;" types H and i, waits 0.36 s, then deletes the i.
	/// </summary>
	public IEnumerator ScriptedWriteText (string text)
	{
		textWriter.ShowDisplay();
		
		// Starts from the box's current text, which ContentText gives without the flashing cursor,
		// so scripted text is appended to it.
		string tempText = textWriter.ContentText;
		
		yield return null;
		
		int index = 0;
		
		while (index < text.Length)
		{
			string s = string.Empty + text[index];
			
			if (s.Equals("#"))
			{
				index ++;
				// Only one character is read, and it must be a digit. "#12" waits one unit and
				// then types '2'.
				yield return new WaitForSeconds(waitTime * int.Parse(text[index] + string.Empty));
				index ++;
			}
			else if (s.Equals("<"))
			{
				tempText = tempText.RemoveLast();
				textWriter.ContentText = tempText;
				SoundManagerBehavior.Instance.PlayKeystroke();
				index ++;
				yield return new WaitForSeconds(stepTime);
			}
			else
			{
				tempText += s;
				textWriter.ContentText = tempText;
				SoundManagerBehavior.Instance.PlayKeystroke();
				index ++;
				yield return new WaitForSeconds(stepTime);
				
				// Send becomes available only after a character has been added.
				ChatButtonsBehavior.Instance.ShowSendButton();
			}
		}
	}
	
	/// <summary>
	/// Text format: each keypress reveals one character, '&lt;' removes one, a bracketed digit such
	/// as "[2]" is passed over without a keypress, and '~' must be last and waits for Return or
	/// Send; a text without '~' ends, typed and unsent, when its last character is typed.
	/// </summary>
	public IEnumerator WriteText (string text, bool showInstructions = false)
	{
		textWriter.ShowDisplay();
		textWriter.CanTapToType = true;
		
		// Continues from the box's current text, without its cursor.
		string tempText = textWriter.ContentText;
		
		yield return null;
		
		bool isShowingInstructions = false;
		float instructionsTime = 0.0f;
		
		// Holding a key repeats it. After 1.3 s of holding a character is typed, and holdKeyTime
		// is reset to 1.2, so the next repeat comes about 0.1 s later.
		float holdKeyTime = 0.0f;
		float holdKeyInitialWait = 1.2f;
		float holdKeyAfterWait = 0.10f;
		
		// Markers at the start are skipped, so the first press types a real character.
		int index = SkipMarkers(text, 0);

		bool isWriting = true;
		
		while (isWriting)
		{
			bool didHandleInput = false;
			
			if (IsShowing)
			{
				// Any key except the left or right mouse button counts, and so do Send, a window
				// tap, or a held key.
				if ((Input.anyKeyDown && !Input.GetMouseButtonDown(0) && !Input.GetMouseButtonDown(1))
					|| DidPressSend
					|| DidTapWindow
					|| (holdKeyTime > holdKeyInitialWait + holdKeyAfterWait && Input.anyKey))
				{
					didHandleInput = true;
					holdKeyTime = holdKeyInitialWait;
						
					string s = string.Empty + text[index];
					
					if (s.Equals("~"))
					{
						// At '~', only Return or Send sends. Any other press is used up and does
						// nothing.
						if (Input.GetKeyDown(KeyCode.Return) || DidPressSend)
						{
							// The message coroutine finishes before the box is cleared.
							yield return StartCoroutine(SendChatMessage(tempText, ChatMessageType.PlayerMessage));
							
							tempText = string.Empty;
							textWriter.ContentText = tempText;
							
							textWriter.HideDisplay();
							textWriter.CanTapToType = false;
							
							ChatButtonsBehavior.Instance.HideSendButton();
							
							SoundManagerBehavior.Instance.PlayBackspaceKeystroke();
						
							// Moving past a final '~' makes index equal the length, which the end
							// check below also sees.
							index ++;
							
							if (isShowingInstructions)
							{
								HideInstructions();
							}
							isWriting = false;
						}
					}
					else if (s.Equals("<"))
					{
						tempText = tempText.RemoveLast();
						textWriter.ContentText = tempText;
						SoundManagerBehavior.Instance.PlayKeystroke();
						// Markers after the current character are skipped at once, so they never
						// use up a keypress. In "a[2]b", the press that types 'a' moves index from
						// 0 to 4.
						index = SkipMarkers(text, index + 1);
						instructionsTime = 0.0f;
						if (isShowingInstructions)
						{
							HideInstructions();
							isShowingInstructions = false;
						}
						
						if (index < text.Length)
						{
							// When only '~' remains to be reached, Send is offered and taps stop
							// counting as keypresses.
							if (text[index].Equals('~'))
							{
								ChatButtonsBehavior.Instance.ShowSendButton();
								textWriter.CanTapToType = false;
							}
						}
					}
					else
					{
						tempText += s;
						textWriter.ContentText = tempText;
						SoundManagerBehavior.Instance.PlayKeystroke();
						index = SkipMarkers(text, index + 1);
						instructionsTime = 0.0f;
						if (isShowingInstructions)
						{
							HideInstructions();
							isShowingInstructions = false;
						}
						if (index < text.Length)
						{
							if (text[index].Equals('~'))
							{
								ChatButtonsBehavior.Instance.ShowSendButton();
								textWriter.CanTapToType = false;
							}
						}
					}
					
					// A text without '~' ends here, typed but not sent.
					if (index == text.Length)
					{
						textWriter.CanTapToType = false;
						isWriting = false;
					}
				}
			}
			
			// Hold time grows only on frames where nothing was typed.
			if (!didHandleInput && Input.anyKey)
			{
				holdKeyTime += Time.deltaTime;
			}
			
			// A fresh press restarts the hold timer, so repeating needs one unbroken hold.
			if (Input.anyKeyDown)
			{
				holdKeyTime = 0.0f;
			}
			
			if (showInstructions)
			{
				// Instructions appear after 5 s at the first or last character: typing help at
				// index 0, sending help otherwise. Each typed or deleted character restarts the
				// timer and hides them.
				if (index == 0 || index == text.Length - 1)
				{
					if (!isShowingInstructions)
					{
						instructionsTime += Time.deltaTime;

						if (instructionsTime > instructionsWaitTime)
						{
							if (index == 0)
							{
								instructionsLabel.text = ChatValues.InstructionsTyping;
								isShowingInstructions = true;
								StartCoroutine("ShowInstructions");
							}
							else
							{
								instructionsLabel.text = ChatValues.InstructionsSending;
								isShowingInstructions = true;
								StartCoroutine("ShowInstructions");
							}
						}
					}
				}
			}
			
			// Cleared every frame, even while the window is hidden, so a press made while hidden
			// does not carry over.
			DidPressSend = false;
			DidTapWindow = false;
			
			yield return null;
		}
	}
	
	/// <summary>
	/// Passes over bracketed digits such as "[2]", which WriteText does not type.
	/// </summary>
	static int SkipMarkers(string text, int index)
	{
		// Only single-digit markers match, so "[12]" is typed as written. Checking index + 2 first
		// keeps the ']' lookup inside the string.
		while (index + 2 < text.Length && text[index] == '[' && char.IsDigit(text[index + 1]) && text[index + 2] == ']')
		{
			index += 3;
		}
		return index;
	}
	
	IEnumerator ShowInstructions()
	{
		// Fades in over about one second. It is started by name so that HideInstructions can stop
		// it.
		float time = 0.0f;
		
		while (time < 1.0f)
		{
			instructionsLabel.alpha = time;
			time += Time.deltaTime;
			yield return null;
		}
		
		instructionsLabel.alpha = 1.0f;
	}
	
	void HideInstructions()
	{
		this.StopCoroutine("ShowInstructions");
		instructionsLabel.alpha = 0.0f;
	}

	public void DisplayButtons (string button1, string button2, string button3)
	{
		// Hides the reply box while the three choices are shown. The choice reaches the script
		// through BaseScriptBehavior.DidPressTextButton.
		textWriter.HideDisplay();
		
		textButtons.SetUp(button1, button2, button3);
		textButtons.Show();
	}

	//Gui Stuff

	public void DidPressMinimize()
	{
		if (!IsShowing)
		{
			return;
		}
		
		SoundManagerBehavior.Instance.PlayMouseClick();
		
		this.Hide();
		
		// Tab 1 is the taskbar entry that restores this window.
		TaskBarBehavior.Instance.SetTabEnabled(1, true);
	}
}
