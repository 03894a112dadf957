/*
 * Shows a swatch picker whose widget alpha is its open flag. A swatch press saves that swatch
 * sprite's colour as the player's text or background colour, depending on pickerType. Once the
 * picker is shown, a coroutine closes it at the next left-button release.
 */
using UnityEngine;
using System.Collections;

public class ColorPickerBehavior:MonoBehaviour
{
	private UIWidget widget;
	public ColorPickerType pickerType;

	public void Start()
	{
		widget = GetComponent<UIWidget>();
	}

	public void Show()
	{
		if (widget.alpha == 1.0f)
		{
			return;
		}
		
		SoundManagerBehavior.Instance.PlayMouseClick();
		widget.alpha = 1.0f;
		StartCoroutine(DismissWithPress());
	}
	
	public void Hide()
	{
		widget.alpha = 0.0f;
	}

	public void DidPressColorSwatch(GameObject swatch)
	{
		if (widget.alpha == 0.0f)
		{
			return;
		}
		
		SoundManagerBehavior.Instance.PlayMouseClick();
		// Takes the colour of the first UISprite found under the swatch.
		Color pickedColor = swatch.GetComponentInChildren<UISprite>().color;
		if (pickerType == ColorPickerType.TextColor)
		{
			DisplayManagerBehavior.Instance.SaveTextColor(pickedColor);
		}
		else if (pickerType == ColorPickerType.BackColor)
		{
			DisplayManagerBehavior.Instance.SaveBackColor(pickedColor);
		}
	}
	
	IEnumerator DismissWithPress()
	{
		// Waiting one frame keeps a release in the frame Show ran in from closing the picker at
		// once.
		yield return null;
		
		// The loop ends once the widget is hidden, so each Show runs one watcher.
		while (widget.alpha == 1.0f)
		{
			if (Input.GetMouseButtonUp(0))
			{
				Hide();
			}
			
			yield return null;
		}
	}
}
