/*
 * Drives the menu and game scenes through text commands, then checks which scene is loaded, which
 * alerts are shown and what saved progress holds. Tests that need earlier progress set it before
 * Load. Run sends its clicks, keys and waits in the given order.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void EscapeOpensTheQuitAlertAndConfirmingOpensTheMenu()
	{
		Load(LoadingScreenBehavior.GameSceneName);
		// QuitConfirm is clicked while its alert is closed, and the game scene must stay loaded.
		Run("click QuitConfirm");
		Assert.Equal(LoadingScreenBehavior.GameSceneName, Engine.loadedLevel);

		Run("key Escape");
		Assert.True(Shown("QuitAlert"));
		Run("click QuitCancel");
		Assert.False(Shown("QuitAlert"));

		// After returning to the menu, menu objects such as Chapter1 must exist and game objects
		// such as ChatWindow must be gone.
		Run("key Escape", "click QuitConfirm");
		Assert.Equal(LoadingScreenBehavior.MenuSceneName, Engine.loadedLevel);
		Assert.NotNull(Engine.Find("Chapter1"));
		Assert.Null(Engine.Find("ChatWindow"));
	}

	[Fact]
	public void AFreshGameOpensOnlyChapterOneAndWithNoAlert()
	{
		Load(LoadingScreenBehavior.MenuSceneName);
		// With no saved level, only the first of the five chapter buttons is enabled.
		Assert.Equal(new[] { true, false, false, false, false }, ChapterButtonsEnabled());
		Run("click Chapter1");
		Assert.Equal(LoadingScreenBehavior.GameSceneName, Engine.loadedLevel);
		// Waits a tenth of a second before the chapter script instance is checked.
		Run("wait 0.1");
		Assert.IsType<Chapter1ScriptBehavior>(BaseScriptBehavior.Instance);
		Assert.True(Shown("SignIn"));
	}

	[Fact]
	public void TheSavedChapterOpensAtOnceAnEarlierOneAsksAndALaterOneWaits()
	{
		// Saved level 2 makes Chapter3 open at once, Chapter2 ask about a replay and Chapter4 do
		// nothing, so level N opens chapter N+1.
		ChatValues.SetCurrentLevel(2);
		Load(LoadingScreenBehavior.MenuSceneName);
		Run("click Chapter4");
		Assert.False(Shown("ReplayAlert"));
		Assert.Equal(LoadingScreenBehavior.MenuSceneName, Engine.loadedLevel);
		Run("click Chapter2");
		Assert.True(Shown("ReplayAlert"));
		Run("click ReplayCancel", "click Chapter3");
		Assert.Equal(LoadingScreenBehavior.GameSceneName, Engine.loadedLevel);
		Run("wait 0.1");
		Assert.IsType<Chapter3ScriptBehavior>(BaseScriptBehavior.Instance);
		// Starting past chapter one skips sign-in and shows Settings directly, with the clock and
		// player icon the assertions expect.
		Assert.True(Shown("Settings"));
		Assert.False(Shown("SignIn"));
		Assert.Equal("10:11 PM", Text("Clock"));
		Assert.Equal("buddyicon_panda", Find<UISprite>("SettingsPlayerIcon").spriteName);
	}

	[Fact]
	public void ReplayingAnEarlierChapterSavesItsLevelAndOpensItsGameScene()
	{
		ChatValues.SetCurrentLevel(4);
		Load(LoadingScreenBehavior.MenuSceneName);
		// While the Chapter3 alert is open, the Chapter2 click must not change the choice.
		// Confirming saves level 2, which opens chapter 3 under the level-plus-one rule.
		Run("click Chapter3", "click Chapter2", "click ReplayConfirm");
		Assert.Equal(2, ChatValues.GetCurrentLevel());
		Assert.Equal(LoadingScreenBehavior.GameSceneName, Engine.loadedLevel);
		Run("wait 0.1");
		Assert.IsType<Chapter3ScriptBehavior>(BaseScriptBehavior.Instance);
	}

	[Fact]
	public void ResetClearsProgressOnlyWhenConfirmed()
	{
		ChatValues.SetCurrentLevel(3);
		PlayerPrefs.SetString(ChatValues.PlayerNameKey, "Sam");
		Load(LoadingScreenBehavior.MenuSceneName);
		// ResetConfirm is clicked before the alert opens, and then the alert is cancelled, so
		// neither step may change the saved level or name.
		Run("click ResetConfirm", "click Reset", "click ResetCancel");
		Assert.Equal(3, ChatValues.GetCurrentLevel());
		Assert.Equal("Sam", ChatValues.GetPlayerName());

		Run("click Reset", "click ResetConfirm");
		Assert.Equal(0, ChatValues.GetCurrentLevel());
		// A confirmed reset puts back the default name the assertion expects, and the buttons
		// return to the fresh-game state.
		Assert.Equal("Dave", ChatValues.GetPlayerName());
		Assert.False(Shown("ResetAlert"));
		Assert.Equal(new[] { true, false, false, false, false }, ChapterButtonsEnabled());
	}

	static bool[] ChapterButtonsEnabled()
	{
		// Reads buttons 1 to 5 in order, so the arrays compare position by position.
		return Enumerable.Range(1, 5).Select(i => Find<UIButton>("Chapter" + i).isEnabled).ToArray();
	}
}
