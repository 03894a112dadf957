/*
 * Drives the sign-in panel. The Send button stays disabled until both the name and the screen name
 * hold text, typed edits play a keystroke sound, and the randomize buttons fill a field from the
 * ChatValues lists. The panel is shown and hidden only through its alpha, and the handlers that
 * check alpha do nothing while it is 0. A successful sign-in saves both trimmed values to
 * PlayerPrefs, hides the panel, sets up either secret icons or the secret label in
 * SettingsBehavior, then shows settings and switches the task bar to its Settings state.
 */
using System;
using UnityEngine;
using AnimationOrTween;

public class SignInBehavior : MonoBehaviour
{
	public UIPanel signInPanel;
	public UIInput nameLabel;
	public UIInput screennameLabel;
	public UIButton sendButton;
	
	/// <summary>
	/// Set by the randomize buttons so the next value-change event skips the keystroke sound; that
	/// event then clears it.
	/// </summary>
	private bool ignoreValueChange = false;
	
	/// <summary>
	/// Index of the last random pick, passed to ChatValues.RandomInt; -1 before any pick.
	/// </summary>
	private int lastUsernameInt = -1;
	private int lastNameInt = -1;
	
	/// <summary>
	/// Looks the component up with FindObjectOfType on every access instead of caching it.
	/// </summary>
	public static SignInBehavior Instance
	{
		get {
			return GameObject.FindObjectOfType<SignInBehavior>();
		}
	}
	
	// Use this for initialization
	public void Start ()
	{
		sendButton.isEnabled = false;
	}
	
	public void Show ()
	{
		signInPanel.alpha = 1.0f;
	}
	
	public void Hide ()
	{
		signInPanel.alpha = 0.0f;
	}
	
	void ValidateInputValues ()
	{
		if (!String.IsNullOrEmpty(nameLabel.value) && !String.IsNullOrEmpty(screennameLabel.value))
		{
			sendButton.isEnabled = true;
		}
		else
		{
			sendButton.isEnabled = false;
		}
	}
	
	public void OnInputValueChanged ()
	{
		// Edits made while the panel is hidden are ignored.
		if (signInPanel.alpha == 0.0f) return;
		if (!ignoreValueChange)
		{
			SoundManagerBehavior.Instance.PlayKeystroke();
		}
		else
		{
			ignoreValueChange = false;
		}
		ValidateInputValues();
	}
	
	public void DidPressMinimize ()
	{
		if (signInPanel.alpha == 0.0f) return;
		SoundManagerBehavior.Instance.PlayMouseClick();
		Hide();
		// Enables the first task bar tab so the player can reopen the minimized panel from it.
		TaskBarBehavior.Instance.SetTabEnabled(0, true);
	}
	
	public void DidPressRandomizeName ()
	{
		SoundManagerBehavior.Instance.PlayMouseClick();
		ignoreValueChange = true;
		lastNameInt = ChatValues.RandomInt(0, ChatValues.PlayerNames.Length, lastNameInt);
		nameLabel.value = ChatValues.PlayerNames[lastNameInt];
		ValidateInputValues();
	}
	
	public void DidPressRandomizeScreenname ()
	{
		
		SoundManagerBehavior.Instance.PlayMouseClick();
		ignoreValueChange = true;
		lastUsernameInt = ChatValues.RandomInt(0, ChatValues.ScreenNames.Length, lastUsernameInt);
		screennameLabel.value = ChatValues.ScreenNames[lastUsernameInt];
		ValidateInputValues();
	}
	
	public void DidSubmitWithEnter ()
	{
		if (signInPanel.alpha == 0.0f) return;
		SoundManagerBehavior.Instance.PlayBackspaceKeystroke();
		SignIn();
	}
	
	public void DidPressSignIn ()
	{
		if (signInPanel.alpha == 0.0f) return;
		SoundManagerBehavior.Instance.PlayMouseClick();
		SignIn();
	}
	
	void SignIn()
	{
		// Enter reaches this point without going through the Send button, so both fields are
		// checked again; if either is empty, nothing happens.
		if (!String.IsNullOrEmpty(nameLabel.value) && !String.IsNullOrEmpty(screennameLabel.value))
		{
			PlayerPrefs.SetString(ChatValues.PlayerNameKey, nameLabel.value.Trim());
			PlayerPrefs.SetString(ChatValues.PlayerScreennameKey, screennameLabel.value.Trim());
			// Clears the selection from both inputs before the panel is hidden.
			nameLabel.isSelected = false;
			screennameLabel.isSelected = false;
			Hide();
			
			// A None icon in the result means the username unlocked no secret.
			SecretIconInfo secret = ChatSecrets.DoesSignInUnlockSecret(ChatValues.GetPlayerUsername());
			if (secret.SecretIcon != BuddyIconType.None)
			{
				SettingsBehavior.Instance.SetUpSecretIcons(secret);
			}
			else
			{
				SettingsBehavior.Instance.SetUpSecretLabel();
			}
			
			SettingsBehavior.Instance.Show();
			TaskBarBehavior.Instance.SetState(TaskBarState.Settings);
		}
	}
}
