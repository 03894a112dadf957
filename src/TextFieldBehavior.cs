/*
 * Holds the reply box text and flashes a '|' cursor at its end while shown. The cursor is part of
 * the label text, so ContentText strips a trailing '|' on reading and HideDisplay removes it.
 */
using UnityEngine;
using System;
using System.Collections;

public class TextFieldBehavior:MonoBehaviour
{
	public UILabel textField;
	public UISprite textBackground;
	private int frameCount;
	private bool shouldDisplay;

	private float flashTime = 0.25f;

	public bool CanTapToType{get;set;}

	public string ContentText
	{
		get
		{
			// Any trailing '|' is treated as the cursor and left out.
			if (textField.text.GetLast().Equals('|'))
			{
				return textField.text.Substring(0, textField.text.Length - 1);
			}
			
			return textField.text;
		}
		set
		{
			textField.text = value;
			// With frameCount reset to 0, the next bouncer step removes the cursor instead of
			// adding one, so the cursor stays off for one flash after each change.
			frameCount = 0;
		}
	}
	
	public void SetTextColor(Color color)
	{
		textField.color = color;
	}
	
	public void SetBackColor(Color color)
	{
		textBackground.color = color;
	}
	
	public void DidTapBackground()
	{
		// A tap counts as a keypress while a reply is being typed.
		if (CanTapToType)
		{
			DisplayManagerBehavior.Instance.DidTapWindow = true;
		}
	}

	public void ShowDisplay ()
	{
		shouldDisplay = true;
		// Restarted by name so that only one bouncer runs at a time.
		StopCoroutine("textBouncer");
		StartCoroutine("textBouncer");
	}
	
	public void HideDisplay ()
	{
		shouldDisplay = false;
		if (textField.text.GetLast().Equals('|'))
		{
			textField.text = textField.text.RemoveLast();
		}
	}
	
	IEnumerator textBouncer()
	{	
		while (shouldDisplay)
		{	
			// Even steps remove the cursor and odd steps add it, every 0.25 s, until HideDisplay
			// clears shouldDisplay.
			if (frameCount % 2 == 0)
			{
				if (textField.text.GetLast().Equals('|'))
				{
					textField.text = textField.text.RemoveLast();
				}
			}
			else
			{
				textField.text = textField.text + "|";
			}
			
			frameCount ++;
			
			yield return new WaitForSeconds(flashTime);
		}
	}
}
