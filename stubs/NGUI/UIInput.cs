// A small replacement of NGUI's widgets, written from the project's callers; not NGUI itself.
using System;
using UnityEngine;

public class UIInput : MonoBehaviour, IClickable
{
	private string text = string.Empty;

	public Action onChange;
	public Action onSubmit;
	public bool isSelected;

	/// <summary>
	/// Setting a new value fires onChange.
	/// </summary>
	public string value
	{
		get { return text; }
		set
		{
			if (value == text)
				return;
			text = value;
			if (onChange != null)
				onChange();
		}
	}

	/// <summary>
	/// A click selects this input and leaves every other one.
	/// </summary>
	public void OnClick()
	{
		foreach (GameObject o in Engine.SceneObjects())
		{
			UIInput input = o.GetComponent<UIInput>();
			if (input != null)
				input.isSelected = input == this;
		}
	}

	/// <summary>
	/// While selected, a character is appended, Backspace removes the last one and Return fires
	/// onSubmit.
	/// </summary>
	public bool ProcessEvent(Event ev)
	{
		if (!isSelected)
			return false;
		if (ev.keyCode == KeyCode.Backspace)
		{
			if (text.Length > 0)
				value = text.Substring(0, text.Length - 1);
		}
		else if (ev.keyCode == KeyCode.Return)
		{
			if (onSubmit != null)
				onSubmit();
		}
		else if (ev.character >= ' ')
		{
			value = text + ev.character;
		}
		else
		{
			return false;
		}
		return true;
	}
}
