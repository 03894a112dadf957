/*
 * Shows three reply choices and reports the chosen one, numbered 1 to 3, to
 * BaseScriptBehavior.Instance.DidPressTextButton. A choice can be clicked or picked with the 1, 2
 * and 3 keys. The widget alpha is the open flag, and the keyboard listener runs from Show until a
 * choice hides the buttons.
 */
using UnityEngine;
using System.Collections;

public class TextButtonsBehavior:MonoBehaviour
{
	public UILabel button1;
	public UILabel button2;
	public UILabel button3;
	public UIWidget textButtonsWidget; //The background panel display.
	
	public void SetUp (string text1, string text2, string text3)
	{
		button1.text = text1;
		button2.text = text2;
		button3.text = text3;
	}
	
	public void SetColor(Color color)
	{
		button1.color = color;
		button2.color = color;
		button3.color = color;
	}
	
	public void Show()
	{
		textButtonsWidget.alpha = 1.0f;
		
		// Started by name so that the StopCoroutine calls in the handlers can end it.
		StartCoroutine("KeyboardListener");
	}
	
	public void Hide()
	{
		textButtonsWidget.alpha = 0.0f;
	}
	
	public void DidPressButton1()
	{
		if (textButtonsWidget.alpha == 0.0f)
		{
			return;
		}
		
		// The choice is reported before hiding. Once the buttons are hidden, further clicks return
		// early.
		BaseScriptBehavior.Instance.DidPressTextButton(1);
		
		SoundManagerBehavior.Instance.PlayMouseClick();
		
		StopCoroutine("KeyboardListener");
		this.Hide();
	}
	
	public void DidPressButton2()
	{
		if (textButtonsWidget.alpha == 0.0f)
		{
			return;
		}
		
		BaseScriptBehavior.Instance.DidPressTextButton(2);
		
		SoundManagerBehavior.Instance.PlayMouseClick();
		
		StopCoroutine("KeyboardListener");
		this.Hide();
	}
	
	public void DidPressButton3()
	{
		if (textButtonsWidget.alpha == 0.0f)
		{
			return;
		}
		
		BaseScriptBehavior.Instance.DidPressTextButton(3);
		
		SoundManagerBehavior.Instance.PlayMouseClick();
		
		StopCoroutine("KeyboardListener");
		this.Hide();
	}
	
	//Keyboard replacement for the buttons
	public IEnumerator KeyboardListener()
	{
		while (true)
		{
			// Keys are ignored while the chat window is minimized, but the listener keeps polling.
			if (DisplayManagerBehavior.Instance.IsShowing)
			{
				if (Input.GetKeyDown(KeyCode.Alpha1))
				{
					BaseScriptBehavior.Instance.DidPressTextButton(1);
					// Key choices play the backspace keystroke sound instead of the mouse click.
					SoundManagerBehavior.Instance.PlayBackspaceKeystroke();
					// The listener stops itself, so one key press gives one choice.
					StopCoroutine("KeyboardListener");
					this.Hide();
				}
				else if (Input.GetKeyDown(KeyCode.Alpha2))
				{
					BaseScriptBehavior.Instance.DidPressTextButton(2);
					SoundManagerBehavior.Instance.PlayBackspaceKeystroke();
					StopCoroutine("KeyboardListener");
					this.Hide();
				}
				else if (Input.GetKeyDown(KeyCode.Alpha3))
				{
					BaseScriptBehavior.Instance.DidPressTextButton(3);
					SoundManagerBehavior.Instance.PlayBackspaceKeystroke();
					StopCoroutine("KeyboardListener");
					this.Hide();
				}
			}
			yield return null;
		}
	}
}
