/*
 * Plays the game scene through the SceneTest helpers with scripted clicks, typing, keys and waits,
 * then checks chat lines, labels, buddy rows and the stored chapter. The first test runs chapter
 * one from sign-in to the menu. The others set the level and the party choice in ChatValues before
 * Load, because the chapter script and the buddy texts follow them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ChapterTests : SceneTest
{
	[Fact]
	public void ChapterOnePlaysFromSignInToTheMenu()
	{
		Load(LoadingScreenBehavior.GameSceneName);
		Run("click NameInput", "type Sam", "click ScreennameInput", "type samwise", "click SignInButton", "click Done", "wait 2.1");
		Assert.IsType<Chapter1ScriptBehavior>(BaseScriptBehavior.Instance);
		Run("wait 1.6");
		// A line from the other buddy is her name in 0000F2 and the text in 000000, each closed by
		// [-].
		Assert.Equal("[0000F2]emerly35:[-] [000000]hey you[-]", Messages().Last());

		Run("wait 5.1");
		Assert.Equal(ChatValues.InstructionsTyping, Text("InstructionsLabel"));
		Run("type hey, whats up?", "wait 1");
		Assert.Equal("hey, whats up?", Find<TextFieldBehavior>("TextField").ContentText);
		Assert.True(Find<UIButton>("Send").isEnabled);
		// Typing past the end of the scripted reply leaves the field as it was.
		Run("type x");
		Assert.Equal("hey, whats up?", Find<TextFieldBehavior>("TextField").ContentText);
		Run("key Return", "wait 0.02");
		Assert.Equal("[F20000]samwise:[-] [000000]hey, whats up?[-]", Messages().Last());

		// Alpha2 chooses the second answer, the one that sets Chapter1WentToParty.
		Run("wait 2.6", "key Alpha2", "wait 0.1");
		Assert.True(ChatValues.Chapter1WentToParty);
		Assert.True(Shown("RememberLabel"));
		Run("wait 2.1");
		Assert.Equal("[0000F2]emerly35:[-] [000000]cool! see you there[-]", Messages().Last());

		Run("wait 2.6");
		Assert.Equal("[0000F2]emerly35 has signed out[-]", Messages().Last());
		// Rows are named with a status digit before the buddy name, 3 for offline, so her row
		// sorts last.
		Assert.Equal("3emerly35", Engine.Find("Buddies").children.Last().name);
		Run("wait 3");
		Assert.Equal(LoadingScreenBehavior.MenuSceneName, Engine.loadedLevel);
		Assert.Equal(1, ChatValues.GetCurrentLevel());
	}

	[Fact]
	public void LaterChapterListsRowsByStatusWithTextsFollowingChapterOne()
	{
		ChatValues.SetCurrentLevel(1);
		ChatValues.Chapter1WentToParty = true;
		Load(LoadingScreenBehavior.GameSceneName);
		Assert.IsType<Chapter2ScriptBehavior>(BaseScriptBehavior.Instance);
		// Level 1 loads Chapter2ScriptBehavior; rows follow ordinal name order, so online (1) rows
		// come before away (2) and offline (3) ones.
		Assert.Equal(new[] { "1ExciteMike", "1emmagem64", "2BradDarko23", "2TravisDaMan", "2xXjules21Xx", "3emerly35" },
			Engine.Find("Buddies").children.Select(c => c.name));

		BuddyListBehavior.Instance.Show();
		Run("click 2TravisDaMan");
		Assert.Contains("[C91F1F]my girl em ;][-]", Text("InfoContent"));
		Assert.Equal(ChatValues.Script2TravisAway, Text("InfoStatus"));
		Run("click CloseInfo", "click 2BradDarko23");
		Assert.Contains(ChatValues.Script2BradInfoNoEmily, Text("InfoContent"));

		ChatValues.Chapter1WentToParty = false;
		// Reloading with the party choice cleared changes what Travis's info says.
		Load(LoadingScreenBehavior.GameSceneName);
		BuddyListBehavior.Instance.Show();
		Run("click 2TravisDaMan");
		Assert.Contains("[C91F1F]single ;][-]", Text("InfoContent"));
	}

	[Fact]
	public void InfoButtonShowsHerInfo()
	{
		ChatValues.SetCurrentLevel(1);
		Load(LoadingScreenBehavior.GameSceneName);
		Run("click Info");
		Assert.True(Shown("BuddyInfo"));
		Assert.Equal("emerly35", Text("InfoName"));
		Assert.Equal(string.Format(ChatValues.Script2BuddyInfo, "Dave"), Text("InfoContent"));
		Assert.Equal("Offline", Text("InfoStatus"));

		// She shows Offline until sign-in is done and the wait has passed.
		Run("click CloseInfo", "click Done", "wait 2.1", "click Info");
		Assert.Equal("Online", Text("InfoStatus"));
	}
}
