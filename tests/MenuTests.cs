using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void EscapeOpensTheQuitAlertAndConfirmingOpensTheMenu()
	{
		Load(LoadingScreenBehavior.GameSceneName);
		Run("click QuitConfirm");
		Assert.Equal(LoadingScreenBehavior.GameSceneName, Engine.loadedLevel);

		Run("key Escape");
		Assert.True(Shown("QuitAlert"));
		Run("click QuitCancel");
		Assert.False(Shown("QuitAlert"));

		Run("key Escape", "click QuitConfirm");
		Assert.Equal(LoadingScreenBehavior.MenuSceneName, Engine.loadedLevel);
		Assert.NotNull(Engine.Find("Chapter1"));
		Assert.Null(Engine.Find("ChatWindow"));
	}

	[Fact]
	public void ReplayingChapterThreeSavesItsLevelAndOpensItsGameScene()
	{
		Load(LoadingScreenBehavior.MenuSceneName);
		Run("click Chapter3", "click Chapter5", "click ReplayConfirm");
		Assert.Equal(2, ChatValues.GetCurrentLevel());
		Assert.Equal(LoadingScreenBehavior.GameSceneName, Engine.loadedLevel);
		Run("wait 0.1");
		Assert.IsType<Chapter3ScriptBehavior>(BaseScriptBehavior.Instance);
		Assert.True(Shown("Settings"));
		Assert.False(Shown("SignIn"));
		Assert.Equal("10:11 PM", Text("Clock"));
		Assert.Equal("buddyicon_panda", Find<UISprite>("SettingsPlayerIcon").spriteName);
	}

	[Fact]
	public void ResetClearsProgressOnlyWhenConfirmed()
	{
		ChatValues.SetCurrentLevel(3);
		PlayerPrefs.SetString(ChatValues.PlayerNameKey, "Sam");
		Load(LoadingScreenBehavior.MenuSceneName);
		Run("click ResetConfirm", "click Reset", "click ResetCancel");
		Assert.Equal(3, ChatValues.GetCurrentLevel());
		Assert.Equal("Sam", ChatValues.GetPlayerName());

		Run("click Reset", "click ResetConfirm");
		Assert.Equal(0, ChatValues.GetCurrentLevel());
		Assert.Equal("Dave", ChatValues.GetPlayerName());
		Assert.False(Shown("ResetAlert"));
	}
}
