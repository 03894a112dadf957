/*
 * Drives the game scene with typed text, keys and clicks to check sign-in, the icon settings it
 * leads to, and the start of a chapter after Done. Sign-in needs both a name and a screen name,
 * and spaces around each are dropped when saved. A matching screen name unlocks a secret icon in
 * an extra slot.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SignInTests : SceneTest
{
	[Fact]
	public void SignInNeedsBothNamesAndOpensIconSettings()
	{
		Load(LoadingScreenBehavior.GameSceneName);
		Assert.True(Shown("SignIn"));
		// Return with only a name filled must not sign in, so the button stays disabled and the
		// panel stays shown.
		Run("click NameInput", "type  Sam ", "key Return");
		Assert.False(Find<UIButton>("SignInButton").isEnabled);
		Assert.True(Shown("SignIn"));

		// Typing "samwise " enables the button. Eight backspaces remove all eight characters,
		// including the trailing space, which disables it again.
		Run("click ScreennameInput", "type samwise ");
		Assert.True(Find<UIButton>("SignInButton").isEnabled);
		Run("key Backspace", "key Backspace", "key Backspace", "key Backspace", "key Backspace", "key Backspace", "key Backspace", "key Backspace");
		Assert.False(Find<UIButton>("SignInButton").isEnabled);

		Run("type sam2 ", "click SignInButton");
		Assert.Equal("Sam", ChatValues.GetPlayerName());
		Assert.Equal("sam2", ChatValues.GetPlayerUsername());
		Assert.False(Shown("SignIn"));
		Assert.True(Shown("Settings"));
		Assert.Equal("icon settings", Text("Tab1Label"));
		// Without a secret screen name, the extra slot shows its label instead of an icon, yet
		// clicking the slot still sets the icon the assertion expects.
		Assert.True(Shown("SecretLabel"));
		Assert.False(Shown("SecretIcon"));
		Run("click SecretIcon");
		Assert.Equal("buddyicon_logo1", Find<UISprite>("SettingsPlayerIcon").spriteName);
	}

	[Fact]
	public void SecretScreenNameUnlocksItsIconInTheExtraSlot()
	{
		// Matching needs the exact screen name, while the sign-in below shows that case is
		// ignored. An icon's own name, or a name with an extra character, unlocks nothing.
		Assert.Equal(BuddyIconType.SecretHJTenchi, ChatSecrets.DoesSignInUnlockSecret("HJTenchi").SecretIcon);
		Assert.Equal(BuddyIconType.SecretEmily, ChatSecrets.DoesSignInUnlockSecret("emily").SecretIcon);
		Assert.Equal(BuddyIconType.None, ChatSecrets.DoesSignInUnlockSecret("SecretEmily").SecretIcon);
		Assert.Equal(BuddyIconType.None, ChatSecrets.DoesSignInUnlockSecret("emily2").SecretIcon);

		Load(LoadingScreenBehavior.GameSceneName);
		// Here Return signs in, because both fields are filled.
		Run("click NameInput", "type Sam", "click ScreennameInput", "type hjtenchi", "key Return");
		Assert.True(Shown("Settings"));
		Assert.False(Shown("SecretLabel"));
		Assert.True(Shown("SecretIcon"));
		Assert.Equal("buddyicon_sec_hjtenchi", Find<UISprite>("SecretIcon").spriteName);

		Run("click SecretIcon");
		Assert.Equal("buddyicon_sec_hjtenchi", Find<UISprite>("SettingsPlayerIcon").spriteName);
	}

	[Fact]
	public void DonePressSavesThePickedIconAndStartsTheChapter()
	{
		ChatValues.SetCurrentLevel(1);
		Load(LoadingScreenBehavior.GameSceneName);
		Assert.Equal("buddyicon_dog", Find<UISprite>("Icon1").spriteName);
		// After minimizing, Done leaves both Settings and BuddyList hidden. Tab1 then brings
		// Settings back so Icon6, the Nemo icon, can be picked.
		Run("click MinimizeSettings", "click Done");
		Assert.False(Shown("Settings"));
		Assert.False(Shown("BuddyList"));

		Run("click Tab1", "click Icon6", "click Done");
		Assert.Equal(BuddyIconType.Nemo, ChatValues.GetPlayerBuddyIcon());
		Assert.False(Shown("Settings"));
		Assert.True(Shown("BuddyList"));
		Assert.Equal("buddy list", Text("Tab1Label"));

		// By 2.1 seconds the chapter has opened the chat window, shown the other buddy signing in
		// and added that buddy to the list.
		Run("wait 2.1");
		Assert.True(Shown("ChatWindow"));
		Assert.Equal("buddyicon_nemo", Find<UISprite>("PlayerIcon").spriteName);
		Assert.Equal("buddyicon_snowpatrol", Find<UISprite>("OtherIcon").spriteName);
		Assert.Equal("[0000F2]emerly35 has signed in[-]", Messages().Single());
		Assert.Contains("1emerly35", Engine.Find("Buddies").children.Select(c => c.name));
	}

	[Fact]
	public void TappingTheTextFieldTypesTheNextCharacter()
	{
		// Registers TestScriptBehavior as the chapter script. Before Done, a tap types nothing.
		Load(LoadingScreenBehavior.GameSceneName, typeof(TestScriptBehavior));
		Run("click TextBackground");
		Assert.Equal("", Find<TextFieldBehavior>("TextField").ContentText);

		Run("click Done", "wait 4.5", "click TextBackground");
		Assert.Equal("h", Find<TextFieldBehavior>("TextField").ContentText);
		// The second tap adds "e" and typing "y" adds the last letter, giving "hey".
		Run("click TextBackground", "type y");
		Assert.Equal("hey", Find<TextFieldBehavior>("TextField").ContentText);
	}
}
