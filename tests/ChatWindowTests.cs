/*
 * Checks the chat window, colour pickers, buddy list, task bar, clock and sign-in inputs of the
 * game scene. Each test loads the scene afresh through SceneTest and drives it with clicks, keys
 * and waits, or with direct calls on the behaviours' static Instance members. ChatValuesTests
 * checks the ChatValues helpers without a scene. WidgetHelperTests builds bare objects and steps
 * the Engine by hand to see what AnimatedWidget and UISnapshotPoint do in their messages.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ChatWindowTests : SceneTest
{
	[Fact]
	public void MessagesCarryNamesAndColourCodes()
	{
		Load(LoadingScreenBehavior.GameSceneName, typeof(TestScriptBehavior));
		DisplayManagerBehavior dmb = DisplayManagerBehavior.Instance;
		dmb.SaveTextColor(ChatValues.ColorFromHex("CC0000"));
		// Each StartCoroutine runs its routine up to the first yield right away; after the short
		// wait the three lines read in the order the routines were started.
		dmb.StartCoroutine(dmb.SendChatMessage("hi there", ChatMessageType.OtherMessage));
		dmb.StartCoroutine(dmb.SendChatMessage("hello", ChatMessageType.PlayerMessage));
		dmb.StartCoroutine(dmb.SendChatMessage(ChatValues.SignOutText, ChatMessageType.OtherSignOut));
		Run("wait 0.02");

		Assert.Equal(new[]
		{
			"[0000F2]emerly35:[-] [000000]hi there[-]",
			"[F20000]undecided1492:[-] [CC0000]hello[-]",
			"[0000F2]emerly35 has signed out[-]"
		}, Messages());
		// Each message type plays its own clip on chatSource, whose played list keeps them in
		// order.
		Assert.Equal(new[] { "chatReceived", "chatSend", "signOut" }, SoundManagerBehavior.Instance.chatSource.played.Select(c => c.name));
	}

	[Fact]
	public void ColourSwatchSavesItsHexAndColoursTheText()
	{
		Load(LoadingScreenBehavior.GameSceneName, typeof(TestScriptBehavior));
		// Clicking a swatch before its picker is opened leaves the default text colour.
		Run("click TextColorRed");
		Assert.Equal("000000", ChatValues.PlayerTextColor);

		Run("click TextColorButton", "click TextColorRed");
		// The chosen hex is stored and applied to the typing label and to the answer labels, and
		// the picker closes.
		Assert.Equal("CC0000", ChatValues.PlayerTextColor);
		Assert.Equal("CC0000", ChatValues.HexFromColor(Find<UILabel>("Text").color));
		Assert.Equal("CC0000", ChatValues.HexFromColor(Find<UILabel>("Answer2").color));
		Assert.False(Shown("TextColorPicker"));

		Run("click BackColorButton", "click BackColorBlue");
		Assert.Equal("0000CC", ChatValues.PlayerBackgroundColor);
		Assert.Equal("0000CC", ChatValues.HexFromColor(Find<UISprite>("TextBackground").color));

		// A fresh load keeps both colours, and SetBuddyIcons sets the player's icon sprite from
		// the first icon type.
		Load(LoadingScreenBehavior.GameSceneName, typeof(TestScriptBehavior));
		DisplayManagerBehavior.Instance.SetBuddyIcons(BuddyIconType.Cat, BuddyIconType.EmilyMuse);
		Assert.Equal("CC0000", ChatValues.HexFromColor(Find<UILabel>("Text").color));
		Assert.Equal("0000CC", ChatValues.HexFromColor(Find<UISprite>("TextBackground").color));
		Assert.Equal("buddyicon_cat", Find<UISprite>("PlayerIcon").spriteName);
	}

	[Fact]
	public void BuddyRowsSortByStatusAndOnlyOnlineOrAwayRowsOpenInfo()
	{
		Load(LoadingScreenBehavior.GameSceneName, typeof(TestScriptBehavior));
		BuddyListBehavior list = BuddyListBehavior.Instance;
		list.AddBuddyRow("zed", "zed's info", Color.white, BuddyStatus.Offline);
		list.AddOfflineOnlyBuddyRow("old");
		list.AddBuddyRow("amy", "amy's info", Color.white, BuddyStatus.Away, "at lunch");
		list.AddBuddyRow("bob", "bob's info", Color.white, BuddyStatus.Online);
		// Rows are named by status digit plus name (1 online, 2 away, 3 offline) and sorted
		// ordinally, so 3old precedes 3zed; an offline-only row gets 3 as well.
		Assert.Equal(new[] { "1bob", "2amy", "3old", "3zed" }, Engine.Find("Buddies").children.Select(c => c.name));

		// Going online renames the row to 1zed and moves it up; with the last argument true, the
		// list source's clip is signIn.
		list.ChangeBuddyStatus("zed", BuddyStatus.Online, null, true);
		Assert.Equal(new[] { "1bob", "1zed", "2amy", "3old" }, Engine.Find("Buddies").children.Select(c => c.name));
		Assert.Equal("signIn", SoundManagerBehavior.Instance.listSource.clip.name);

		// An away row opens BuddyInfo with its name, info, away message and the away icon.
		Run("click 2amy");
		Assert.True(Shown("BuddyInfo"));
		Assert.Equal(new[] { "amy", "amy's info", "at lunch" }, new[] { Text("InfoName"), Text("InfoContent"), Text("InfoStatus") });
		Assert.Equal("buddylist_away", Find<UISprite>("InfoStatusIcon").spriteName);

		// An offline row opens no info.
		Run("click CloseInfo", "click 3old");
		Assert.False(Shown("BuddyInfo"));
	}

	[Fact]
	public void MinimizedChatComesBackFromItsTaskBarTab()
	{
		Load(LoadingScreenBehavior.GameSceneName, typeof(TestScriptBehavior));
		TaskBarBehavior.Instance.SetState(TaskBarState.BuddyListChat);
		BuddyListBehavior.Instance.Show();
		// With the task bar in BuddyListChat and the list shown, Tab2 opens the chat window.
		Run("click Tab2");
		Assert.True(Shown("ChatWindow"));

		// Minimizing hides the chat and leaves Tab2 clickable with its blocker hidden. Clicking
		// Tab2 again shows the chat, hides the list, disables Tab2 and makes Tab1 clickable.
		Run("click MinimizeChat");
		Assert.False(Shown("ChatWindow"));
		Assert.True(Find<UIButton>("Tab2").isEnabled);
		Assert.False(Shown("Tab2Blocker"));

		Run("click Tab2");
		Assert.True(Shown("ChatWindow"));
		Assert.False(Shown("BuddyList"));
		Assert.False(Find<UIButton>("Tab2").isEnabled);
		Assert.True(Find<UIButton>("Tab1").isEnabled);
	}

	[Fact]
	public void NumberKeyAnswersOnlyWhileTheChatShows()
	{
		Load(LoadingScreenBehavior.GameSceneName, typeof(TestScriptBehavior));
		// answer is private on BaseScriptBehavior, so it is read by reflection; it stays 0 while
		// the key is ignored.
		FieldInfo answer = typeof(BaseScriptBehavior).GetField("answer", BindingFlags.Instance | BindingFlags.NonPublic);
		DisplayManagerBehavior.Instance.DisplayButtons("1. a", "2. b", "3. c");
		TaskBarBehavior.Instance.SetState(TaskBarState.BuddyListChat);
		// With the chat minimized, Alpha2 is ignored and the answer buttons keep alpha 1; once the
		// chat shows again, the same key records 2 and hides them.
		Run("click MinimizeChat", "key Alpha2");
		Assert.Equal(0, answer.GetValue(BaseScriptBehavior.Instance));
		Assert.True(Find<UIWidget>("TextButtons").alpha == 1f);

		Run("click Tab2", "key Alpha2");
		Assert.Equal(2, answer.GetValue(BaseScriptBehavior.Instance));
		Assert.False(Shown("TextButtons"));
	}

	[Fact]
	public void ClockStartsAtTheChaptersTimeAndTicksEachMinute()
	{
		Load(LoadingScreenBehavior.GameSceneName);
		Assert.Equal("08:27 PM", Text("Clock"));
		// The clock starts at 08:27 PM and turns only once a full 60 seconds have passed, not at
		// 59.
		Run("wait 59");
		Assert.Equal("08:27 PM", Text("Clock"));
		Run("wait 1");
		Assert.Equal("08:28 PM", Text("Clock"));
	}

	[Fact]
	public void TypingThroughOnGuiEditsOnlyTheSelectedInput()
	{
		Load(LoadingScreenBehavior.GameSceneName);
		// No input is selected yet, so UIInput.ProcessEvent drops the first x. After NameInput is
		// clicked, Abe is appended, Backspace removes the e and ! is appended, giving Ab!, while
		// ScreennameInput stays empty.
		Run("type x", "click NameInput", "type Abe", "key Backspace", "type !");
		Assert.Equal("Ab!", Find<UIInput>("NameInput").value);
		Assert.Equal("", Find<UIInput>("ScreennameInput").value);
	}
}

public class ChatValuesTests
{
	[Fact]
	public void ColoursRandomsAndChapterLabelsFollowTheirRules()
	{
		// FF8000 round-trips with alpha 1, and a channel of 0.5 gives 7F, not 80.
		Color color = ChatValues.ColorFromHex("FF8000");
		Assert.Equal("FF8000", ChatValues.HexFromColor(color));
		Assert.Equal(1f, color.a);
		Assert.Equal("7F7F7F", ChatValues.HexFromColor(new Color(0.5f, 0.5f, 0.5f)));

		// With 0 as the third argument, each of 200 draws from 0 up to 2 gives 1; RandomInt(3, 4)
		// leaves out its upper bound and gives 3.
		for (int i = 0; i < 200; i++)
			Assert.Equal(1, ChatValues.RandomInt(0, 2, 0));
		Assert.Equal(3, ChatValues.RandomInt(3, 4));

		// Index 2 is the year 2004; indexes 5 and -1 give the fallback strings ERROR and Oops.
		Assert.Equal("2004", ChatValues.GetYearForChapterIndex(2));
		Assert.Equal("ERROR", ChatValues.GetYearForChapterIndex(5));
		Assert.Equal("Oops", ChatValues.GetInfoForChapterIndex(-1));
	}
}

public class WidgetHelperTests : SceneTest
{
	[Fact]
	public void AnimatedWidgetRoundsTheSizeToWholePixels()
	{
		// The new object is a scene root at once, so AddComponent awakens AnimatedWidget right
		// away, and its Awake or OnEnable has set the width to 1 before any Step.
		GameObject go = new GameObject("Animated");
		UIWidget widget = go.AddComponent<UIWidget>();
		AnimatedWidget animated = go.AddComponent<AnimatedWidget>();
		Assert.Equal(1, widget.width);

		// One Step runs Start and Update, after which 10.6 by 3.2 becomes 11 by 3 whole pixels.
		animated.width = 10.6f;
		animated.height = 3.2f;
		Engine.Step();
		Assert.Equal(11, widget.width);
		Assert.Equal(3, widget.height);
	}

	[Fact]
	public void SnapshotPointTagsItselfEditorOnly()
	{
		// One Step runs Start and Update, by which the point has tagged its object EditorOnly;
		// Component.tag reads the object's tag.
		UISnapshotPoint point = new GameObject("Snapshot Point").AddComponent<UISnapshotPoint>();
		Engine.Step();
		Assert.Equal("EditorOnly", point.tag);
	}
}
