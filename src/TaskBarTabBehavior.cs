/*
 * One task bar tab: it sets its text, toggles its button, and forwards presses with its barNumber
 * to TaskBarBehavior.
 */
using UnityEngine;

public class TaskBarTabBehavior : MonoBehaviour
{
	public int barNumber;
	public UISprite disabledBlocker;
	public UIButton barButton;
	public UILabel barLabel;
	
	public void SetLabel (string text) {
		barLabel.text = text;
	}
	
	public void SetEnabled (bool enabled) {
		barButton.enabled = enabled;
		// The blocker sprite is opaque while disabled and invisible while enabled.
		disabledBlocker.alpha = (enabled) ? 0.0f : 1.0f;
	}
	
	public void DidPressTaskBarButton()
	{
		TaskBarBehavior.Instance.DidPressTaskBar(barNumber);
	}
}
