using UnityEngine;

/// <summary>
/// This script can be used to feed UIInput events coming from IMGUI.
/// </summary>

[RequireComponent(typeof(UIInput))]
public class UIInputOnGUI : MonoBehaviour
{
	[System.NonSerialized] private UIInput mInput;

	void Awake () { mInput = GetComponent<UIInput>(); }

	/// <summary>
	/// Process events in OnGUI, so that Event.current is set.
	/// </summary>

	void OnGUI ()
	{
		// rawType is checked so key presses are seen even when IMGUI has already marked the event
		// used.
		if (Event.current.rawType == EventType.KeyDown)
		{
			mInput.ProcessEvent(Event.current);
		}
	}
}
