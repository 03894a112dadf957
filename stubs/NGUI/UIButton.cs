// A small replacement of NGUI's widgets, written from the project's callers; not NGUI itself.
using System;
using UnityEngine;

public class UIButton : MonoBehaviour, IClickable
{
	private bool isButtonEnabled = true;

	/// <summary>
	/// Fired by a click while isEnabled.
	/// </summary>
	public Action onClick;

	/// <summary>
	/// False too while the component is disabled.
	/// </summary>
	public bool isEnabled
	{
		get { return isButtonEnabled && enabled; }
		set { isButtonEnabled = value; }
	}

	public void OnClick()
	{
		if (isEnabled && onClick != null)
			onClick();
	}
}
