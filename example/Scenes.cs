// The start's part of the host: builds the menu and game scenes in code, as the Unity editor's
// scenes would hold them, with blank placeholders for art, and registers them under
// LoadingScreenBehavior's scene names. Every button's onClick calls the handler its name says;
// no window is shown by the scene itself.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds every object of the menu and game scenes directly in code. It wires each button's onClick
/// to its handler and gives each behaviour the widgets it drives. The game scene's build order
/// matters: windows and the task bar come before anything that looks them up.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Registers both scenes. A script type, when given, stands in the game scene in place of the
	/// chapter loader.
	/// </summary>
	public static void Register(Type script = null)
	{
		// The menu builder is passed as a method group; the game builder is a lambda that captures
		// script, so every build of the game scene uses the type given here.
		Engine.RegisterScene(LoadingScreenBehavior.MenuSceneName, BuildMenu);
		Engine.RegisterScene(LoadingScreenBehavior.GameSceneName, () => BuildGame(script));
	}

	/// <summary>
	/// A null parent leaves the new object at the scene's root.
	/// </summary>
	static GameObject Child(GameObject parent, string name)
	{
		GameObject go = new GameObject(name);
		if (parent != null)
			go.SetParent(parent);
		return go;
	}

	/// <summary>
	/// Windows start at alpha 0, which is how SettingsBehavior, for one, treats a window as hidden
	/// and ignores its buttons.
	/// </summary>
	static UIPanel Window(string name)
	{
		UIPanel panel = new GameObject(name).AddComponent<UIPanel>();
		panel.alpha = 0f;
		return panel;
	}

	/// <summary>
	/// Passing alpha 0 makes a label that starts hidden, as the chat window's status, remember and
	/// instructions labels do.
	/// </summary>
	static UILabel Label(GameObject parent, string name, string text = "", float alpha = 1f)
	{
		UILabel label = Child(parent, name).AddComponent<UILabel>();
		label.text = text;
		label.alpha = alpha;
		return label;
	}

	static UISprite Sprite(GameObject parent, string name, string spriteName = "", float alpha = 1f)
	{
		UISprite sprite = Child(parent, name).AddComponent<UISprite>();
		sprite.spriteName = spriteName;
		sprite.alpha = alpha;
		return sprite;
	}

	/// <summary>
	/// A button is built on a label, so the button's text is that label's text and its object
	/// carries both components; the answer buttons rely on this to fetch their UILabel.
	/// </summary>
	static UIButton Button(GameObject parent, string name, string text, Action onClick)
	{
		UIButton button = Label(parent, name, text).gameObject.AddComponent<UIButton>();
		button.onClick = onClick;
		return button;
	}

	/// <summary>
	/// Turns an existing widget's object into a button, as the colour swatches, icon slots, buddy
	/// row and task bar tabs need.
	/// </summary>
	static UIButton AddButton(Component widget, Action onClick)
	{
		UIButton button = widget.gameObject.AddComponent<UIButton>();
		button.onClick = onClick;
		return button;
	}

	/// <summary>
	/// Gives one object six audio sources and the named clip arrays, then fills the remaining clips
	/// by reflection.
	/// </summary>
	static void AddSoundManager()
	{
		GameObject go = new GameObject("SoundManager");
		SoundManagerBehavior sound = go.AddComponent<SoundManagerBehavior>();
		sound.loopSource = go.AddComponent<AudioSource>();
		sound.listSource = go.AddComponent<AudioSource>();
		sound.chatSource = go.AddComponent<AudioSource>();
		sound.keySource = go.AddComponent<AudioSource>();
		sound.clickSource = go.AddComponent<AudioSource>();
		sound.systemSource = go.AddComponent<AudioSource>();
		sound.keyStrokes = new[] { Clip("key1"), Clip("key2"), Clip("key3") };
		sound.backspaceStrokes = new[] { Clip("backspace1"), Clip("backspace2") };
		sound.mouseClicks = new[] { Clip("click1"), Clip("click2") };
		// GetFields returns only public fields, and the exact type test skips AudioClip[] fields,
		// so the arrays set above are left as they are; each single clip is named after its field.
		foreach (FieldInfo field in typeof(SoundManagerBehavior).GetFields())
		{
			if (field.FieldType == typeof(AudioClip))
				field.SetValue(sound, Clip(field.Name));
		}
	}

	static AudioClip Clip(string name)
	{
		return new AudioClip { name = name };
	}

	/// <summary>
	/// The menu gets its own sound manager and loading screen, since their Instance properties
	/// search the loaded scene with FindObjectOfType.
	/// </summary>
	static void BuildMenu()
	{
		AddSoundManager();
		new GameObject("LoadingScreen").AddComponent<LoadingScreenBehavior>();

		// The menu panel is made directly rather than through Window, so its alpha is not zeroed
		// as the alerts' are.
		UIPanel menu = new GameObject("Menu").AddComponent<UIPanel>();
		UIPanel replayPanel = Window("ReplayAlert");
		AlertReplayChapterBehavior replay = replayPanel.gameObject.AddComponent<AlertReplayChapterBehavior>();
		replay.windowPanel = replayPanel;
		MenuBehavior menuScript = menu.gameObject.AddComponent<MenuBehavior>();
		menuScript.chapterButtons = new UIButton[5];
		// Five buttons, Chapter1 to Chapter5, with indices 0 to 4. MenuBehavior.Start enables
		// those up to the saved level.
		for (int i = 0; i < 5; i++)
		{
			// The copy gives each lambda its own index; capturing i would leave every button
			// calling DidPressLevel(5) once the loop ends.
			int level = i;
			menuScript.chapterButtons[i] = Button(menu.gameObject, "Chapter" + (i + 1), ChatValues.GetYearForChapterIndex(i) + " " + ChatValues.GetInfoForChapterIndex(i).Replace('\n', ' '), () => menuScript.DidPressLevel(level));
		}
		Label(replayPanel.gameObject, "ReplayText", "replay this chapter?");
		Button(replayPanel.gameObject, "ReplayCancel", "cancel", replay.DidPressCancel);
		Button(replayPanel.gameObject, "ReplayConfirm", "ok", replay.DidPressConfirm);

		UIPanel resetPanel = Window("ResetAlert");
		AlertResetGameBehavior reset = resetPanel.gameObject.AddComponent<AlertResetGameBehavior>();
		reset.windowPanel = resetPanel;
		// The reset button sits on the menu panel, which is visible, but calls into the alert
		// behaviour that shows the hidden ResetAlert window.
		Button(menu.gameObject, "Reset", "reset game", reset.DidPressResetButton);
		Label(resetPanel.gameObject, "ResetText", "delete all progress?");
		Button(resetPanel.gameObject, "ResetCancel", "cancel", reset.DidPressCancel);
		Button(resetPanel.gameObject, "ResetConfirm", "ok", reset.DidPressConfirm);
	}

	/// <summary>
	/// The windows are built before the quit alert and the script. The quit button looks up
	/// TaskBarBehavior.Instance, so BuildTaskBar must run first.
	/// </summary>
	static void BuildGame(Type script)
	{
		AddSoundManager();
		new GameObject("LoadingScreen").AddComponent<LoadingScreenBehavior>();

		DisplayManagerBehavior display = BuildChatWindow();
		BuildSignIn();
		BuildSettings();
		BuildBuddyList();
		BuildBuddyInfo();
		BuildTaskBar();

		UIPanel quitPanel = Window("QuitAlert");
		AlertQuitGameBehavior quit = quitPanel.gameObject.AddComponent<AlertQuitGameBehavior>();
		quit.windowPanel = quitPanel;
		Label(quitPanel.gameObject, "QuitText", "quit to the menu?");
		Button(quitPanel.gameObject, "QuitCancel", "cancel", quit.DidPressCancel);
		Button(quitPanel.gameObject, "QuitConfirm", "ok", quit.DidPressConfirm);
		// The quit button is parented to the task bar rather than to the quit alert, so it stays
		// visible while the alert is hidden.
		Button(TaskBarBehavior.Instance.gameObject, "Quit", "quit", quit.DidPressQuitButton);

		// Without a script type, the scene gets a ScriptLoaderBehavior instead, and the chat
		// window is not shown here.
		if (script == null)
		{
			new GameObject("ScriptLoader").AddComponent<ScriptLoaderBehavior>();
			return;
		}
		// Made last, since a script caches the display manager in Awake.
		new GameObject("Script").AddComponent(script);
		// With a given script, the chat window is made visible at once rather than waiting for a
		// chapter's flow to show it.
		display.Show();
		// A script with no Start of its own waits for PlayScript, which icon settings' done calls.
		if (script.GetMethod("Start") == null)
		{
			// SetUp(0) always loads the first chapter's icon list, whatever script was given, and
			// picks slot 0 so done has an icon to save.
			SettingsBehavior.Instance.SetUp(0);
			SettingsBehavior.Instance.Show();
			// Puts the task bar in its settings state, matching the settings window just shown.
			TaskBarBehavior.Instance.SetState(TaskBarState.Settings);
		}
	}

	/// <summary>
	/// Returns the display manager so BuildGame can show it when a script is given directly.
	/// </summary>
	static DisplayManagerBehavior BuildChatWindow()
	{
		UIPanel panel = Window("ChatWindow");
		GameObject window = panel.gameObject;
		DisplayManagerBehavior display = window.AddComponent<DisplayManagerBehavior>();
		display.windowPanel = panel;
		display.playerIcon = Sprite(window, "PlayerIcon");
		display.otherIcon = Sprite(window, "OtherIcon");

		// The message prefab holds a background sprite and a text label as children and is handed
		// to the chat window to make messages from.
		GameObject messagePrefab = GameObject.CreatePrefab("Message");
		ChatMessageBehavior message = messagePrefab.AddComponent<ChatMessageBehavior>();
		message.backgroundSprite = Sprite(messagePrefab, "MessageBackground");
		message.messageLabel = Label(messagePrefab, "MessageText");
		ChatWindowBehavior chat = Child(window, "Messages").AddComponent<ChatWindowBehavior>();
		// The table sits on the same Messages object as the chat window behaviour.
		chat.chatTable = chat.gameObject.AddComponent<UITable>();
		chat.messagePrefab = messagePrefab;
		display.chatWindow = chat;

		display.typingLabel = Label(window, "TypingLabel");
		display.statusLabel = Label(window, "StatusLabel", "", 0f);
		display.rememberLabel = Label(window, "RememberLabel", "she will remember that.", 0f);
		display.instructionsLabel = Label(window, "InstructionsLabel", "", 0f);

		TextFieldBehavior textField = Child(window, "TextField").AddComponent<TextFieldBehavior>();
		textField.textBackground = Sprite(textField.gameObject, "TextBackground");
		// Clicking the text background calls the text field's tap handler; the text itself is a
		// separate Text label.
		AddButton(textField.textBackground, textField.DidTapBackground);
		textField.textField = Label(textField.gameObject, "Text");
		display.textWriter = textField;

		TextButtonsBehavior textButtons = Child(window, "TextButtons").AddComponent<TextButtonsBehavior>();
		// The answer buttons' widget starts at alpha 0, hiding the three choices until a chapter
		// asks for an answer.
		textButtons.textButtonsWidget = textButtons.gameObject.AddComponent<UIWidget>();
		textButtons.textButtonsWidget.alpha = 0f;
		// Answer1 to Answer3 call DidPressButton1 to DidPressButton3; only their labels are kept,
		// taken from the button's own object.
		textButtons.button1 = Button(textButtons.gameObject, "Answer1", "", textButtons.DidPressButton1).GetComponent<UILabel>();
		textButtons.button2 = Button(textButtons.gameObject, "Answer2", "", textButtons.DidPressButton2).GetComponent<UILabel>();
		textButtons.button3 = Button(textButtons.gameObject, "Answer3", "", textButtons.DidPressButton3).GetComponent<UILabel>();
		display.textButtons = textButtons;

		ChatButtonsBehavior chatButtons = Child(window, "ChatButtons").AddComponent<ChatButtonsBehavior>();
		chatButtons.sendButton = Button(chatButtons.gameObject, "Send", "send", chatButtons.DidPressChatButton);
		chatButtons.infoButton = Button(chatButtons.gameObject, "Info", "info", chatButtons.DidPressInfoBButton);
		Button(window, "MinimizeChat", "_", display.DidPressMinimize);

		// Two pickers, one for text colour and one for background colour, each with its own button
		// on the window.
		BuildColorPicker(window, "TextColor", ColorPickerType.TextColor);
		BuildColorPicker(window, "BackColor", ColorPickerType.BackColor);
		return display;
	}

	/// <summary>
	/// The picker's widget starts at alpha 0, but its opening button is a child of the window, not
	/// of the picker, so it stays visible.
	/// </summary>
	static void BuildColorPicker(GameObject window, string name, ColorPickerType type)
	{
		GameObject pickerObject = Child(window, name + "Picker");
		pickerObject.AddComponent<UIWidget>().alpha = 0f;
		ColorPickerBehavior picker = pickerObject.AddComponent<ColorPickerBehavior>();
		picker.pickerType = type;
		// Only the name "TextColor" gets the text colour caption; any other name gets the
		// background caption.
		Button(window, name + "Button", name == "TextColor" ? "text colour" : "background colour", picker.Show);
		// swatches and hex are parallel arrays of five. For example, i = 2 makes a sprite named
		// TextColorBlue or BackColorBlue, coloured from hex[2].
		string[] swatches = { "Black", "Red", "Blue", "Green", "White" };
		string[] hex = { "000000", "CC0000", "0000CC", "00AA00", "FFFFFF" };
		for (int i = 0; i < swatches.Length; i++)
		{
			UISprite swatch = Sprite(pickerObject, name + swatches[i], "swatch");
			swatch.color = ChatValues.ColorFromHex(hex[i]);
			// Declared inside the loop body, so each swatch's lambda passes its own object to
			// DidPressColorSwatch.
			GameObject swatchObject = swatch.gameObject;
			AddButton(swatch, () => picker.DidPressColorSwatch(swatchObject));
		}
	}

	static void BuildSignIn()
	{
		UIPanel panel = Window("SignIn");
		SignInBehavior signIn = panel.gameObject.AddComponent<SignInBehavior>();
		signIn.signInPanel = panel;
		Label(panel.gameObject, "NameTitle", "name");
		// The name and screen name inputs share one SignInBehavior's change and submit handlers.
		signIn.nameLabel = TextInput(panel.gameObject, "NameInput", signIn);
		Button(panel.gameObject, "RandomName", "?", signIn.DidPressRandomizeName);
		Label(panel.gameObject, "ScreennameTitle", "screen name");
		signIn.screennameLabel = TextInput(panel.gameObject, "ScreennameInput", signIn);
		Button(panel.gameObject, "RandomScreenname", "?", signIn.DidPressRandomizeScreenname);
		signIn.sendButton = Button(panel.gameObject, "SignInButton", "sign in", signIn.DidPressSignIn);
		Button(panel.gameObject, "MinimizeSignIn", "_", signIn.DidPressMinimize);
	}

	/// <summary>
	/// Each input also gets a UIInputOnGUI on its object; onChange and onSubmit both go to the
	/// sign-in behaviour.
	/// </summary>
	static UIInput TextInput(GameObject parent, string name, SignInBehavior signIn)
	{
		UIInput input = Child(parent, name).AddComponent<UIInput>();
		input.gameObject.AddComponent<UIInputOnGUI>();
		input.onChange = signIn.OnInputValueChanged;
		input.onSubmit = signIn.DidSubmitWithEnter;
		return input;
	}

	static void BuildSettings()
	{
		UIPanel panel = Window("Settings");
		SettingsBehavior settings = panel.gameObject.AddComponent<SettingsBehavior>();
		settings.windowPanel = panel;
		settings.playerIcon = Sprite(panel.gameObject, "SettingsPlayerIcon");
		// Thirteen slots match SettingsBehavior's icons array of SecretSlot + 1. Slots 0 to 11
		// become Icon1 to Icon12 at alpha 1, and slot 12 becomes SecretIcon at alpha 0.
		settings.iconSprites = new UISprite[13];
		for (int i = 0; i < 13; i++)
		{
			// Copied per iteration so each lambda calls DidPressIcon with its own slot;
			// DidPressIcon ignores slots that hold None.
			int slot = i;
			settings.iconSprites[i] = Sprite(panel.gameObject, i < 12 ? "Icon" + (i + 1) : "SecretIcon", "", i < 12 ? 1f : 0f);
			AddButton(settings.iconSprites[i], () => settings.DidPressIcon(slot));
		}
		// The secret label starts hidden; SetUpSecretLabel shows it and hides the secret slot.
		settings.secretLabel = Label(panel.gameObject, "SecretLabel", "", 0f);
		Button(panel.gameObject, "Done", "done", settings.DidPressDone);
		Button(panel.gameObject, "MinimizeSettings", "_", settings.DidPressMinimize);
	}

	static void BuildBuddyList()
	{
		UIPanel panel = Window("BuddyList");
		BuddyListBehavior buddyList = panel.gameObject.AddComponent<BuddyListBehavior>();
		buddyList.windowPanel = panel;
		buddyList.listGrid = Child(panel.gameObject, "Buddies").AddComponent<UIGrid>();
		Button(panel.gameObject, "MinimizeBuddyList", "_", buddyList.DidPressMinimize);

		GameObject rowPrefab = GameObject.CreatePrefab("Row");
		BuddyRowBehavior row = rowPrefab.AddComponent<BuddyRowBehavior>();
		// The button is added to the row prefab's own object, so the whole row is what is clicked.
		row.rowButton = AddButton(row, row.DidPressRow);
		row.statusSprite = Sprite(rowPrefab, "RowStatusIcon");
		row.nameLabel = Label(rowPrefab, "RowName");
		row.statusLabel = Label(rowPrefab, "RowStatus");
		buddyList.rowPrefab = rowPrefab;
	}

	static void BuildBuddyInfo()
	{
		UIPanel panel = Window("BuddyInfo");
		BuddyInfoBehavior info = panel.gameObject.AddComponent<BuddyInfoBehavior>();
		info.infoPanel = panel;
		info.backgroundSprite = Sprite(panel.gameObject, "InfoBackground");
		info.nameLabel = Label(panel.gameObject, "InfoName");
		info.statusSprite = Sprite(panel.gameObject, "InfoStatusIcon");
		info.statusLabel = Label(panel.gameObject, "InfoStatus");
		info.contentLabel = Label(panel.gameObject, "InfoContent");
		Button(panel.gameObject, "CloseInfo", "x", info.DidPressClose);
	}

	static void BuildTaskBar()
	{
		// The task bar panel is made directly rather than through Window, so it is not zeroed to
		// alpha 0.
		GameObject bar = new GameObject("TaskBar");
		bar.AddComponent<UIPanel>();
		TaskBarBehavior taskBar = bar.AddComponent<TaskBarBehavior>();
		taskBar.taskBarTab1 = Tab(bar, 1);
		taskBar.taskBarTab2 = Tab(bar, 2);
		// The second tab starts inactive, leaving only Tab1 in place.
		taskBar.taskBarTab2.gameObject.SetActive(false);
		taskBar.systemClock = Child(bar, "Clock").AddComponent<SystemClockScript>();
		// The clock's label sits on the clock's own object, not on a child.
		taskBar.systemClock.timerLabel = taskBar.systemClock.gameObject.AddComponent<UILabel>();
	}

	static TaskBarTabBehavior Tab(GameObject bar, int number)
	{
		TaskBarTabBehavior tab = Child(bar, "Tab" + number).AddComponent<TaskBarTabBehavior>();
		// barNumber is zero-based: Tab1 is 0 and Tab2 is 1, the index that SettingsBehavior passes
		// to SetTabEnabled(0, true).
		tab.barNumber = number - 1;
		tab.barButton = AddButton(tab, tab.DidPressTaskBarButton);
		tab.barLabel = Label(tab.gameObject, "Tab" + number + "Label");
		// Each tab's blocker sprite starts at alpha 0.
		tab.disabledBlocker = Sprite(tab.gameObject, "Tab" + number + "Blocker", "taskbar_blocker", 0f);
		return tab;
	}
}
