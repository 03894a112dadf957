// The start: the host's part that the Unity engine would play, through the stand-ins in stubs/.
// It loads the menu (or, given a script's name, the game scene with that script) and runs
// frames at a fixed step as commands arrive on standard input, one a line:
//   click NAME      presses the object of that name
//   key KEYCODE     presses a key for one frame
//   type TEXT       presses one key a character
//   wait SECONDS    lets game time pass
//   show            prints each visible window with its labels, inputs, sprites and buttons
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		Type script = null;
		if (args.Length > 0)
		{
			script = typeof(BaseScriptBehavior).Assembly.GetType(args[0]);
			if (script == null || !typeof(BaseScriptBehavior).IsAssignableFrom(script))
			{
				Console.Error.WriteLine("not a script: " + args[0]);
				return 2;
			}
		}
		Scenes.Register(script);
		Engine.LoadScene(script == null ? LoadingScreenBehavior.MenuSceneName : LoadingScreenBehavior.GameSceneName);
		// A first frame runs Start, as it would before anything could be seen.
		Engine.Step();
		string line;
		while ((line = Console.ReadLine()) != null)
			Commands.Run(line, Console.Out);
		return 0;
	}
}

public static class Commands
{
	public static void Run(string line, TextWriter output)
	{
		line = line.Trim();
		int space = line.IndexOf(' ');
		string command = space < 0 ? line : line.Substring(0, space);
		string argument = space < 0 ? string.Empty : line.Substring(space + 1);
		switch (command)
		{
			case "":
				break;
			case "click":
				GameObject target = Engine.Find(argument);
				if (target == null)
					output.WriteLine("no object named " + argument);
				else
					Engine.Click(target);
				break;
			case "key":
				if (Enum.TryParse(argument, true, out KeyCode key))
				{
					Engine.PressKey(key);
					Engine.Step();
				}
				else
				{
					output.WriteLine("no key named " + argument);
				}
				break;
			case "type":
				foreach (char c in argument)
				{
					Engine.PressKey(KeyFor(c), c);
					Engine.Step();
				}
				break;
			case "wait":
				Engine.Wait(float.Parse(argument, System.Globalization.CultureInfo.InvariantCulture));
				break;
			case "show":
				Show(output);
				break;
			default:
				output.WriteLine("unknown command: " + line);
				break;
		}
	}

	static KeyCode KeyFor(char c)
	{
		char upper = char.ToUpperInvariant(c);
		if (upper >= 'A' && upper <= 'Z')
			return KeyCode.A + (upper - 'A');
		if (c >= '0' && c <= '9')
			return KeyCode.Alpha0 + (c - '0');
		int punctuation = " ,./';-=".IndexOf(c);
		KeyCode[] keys = { KeyCode.Space, KeyCode.Comma, KeyCode.Period, KeyCode.Slash, KeyCode.Quote, KeyCode.Semicolon, KeyCode.Minus, KeyCode.Equals };
		return punctuation < 0 ? KeyCode.None : keys[punctuation];
	}

	/// <summary>
	/// Each visible window by name, then its visible labels' text, inputs' values, sprites' names
	/// and buttons, enabled or not, in the hierarchy's order.
	/// </summary>
	public static void Show(TextWriter output)
	{
		foreach (GameObject o in Engine.SceneObjects().Where(NGUITools.IsShown))
		{
			if (o.GetComponent<UIPanel>() != null)
			{
				output.WriteLine("[" + o.name + "]");
			}
			string parts = string.Empty;
			UIInput input = o.GetComponent<UIInput>();
			if (input != null)
				parts += " input \"" + input.value + "\"" + (input.isSelected ? " selected" : "");
			UILabel label = o.GetComponent<UILabel>();
			if (label != null && label.text.Length > 0)
				parts += " \"" + label.text.Replace("\n", "\\n") + "\"";
			UISprite sprite = o.GetComponent<UISprite>();
			if (sprite != null && sprite.spriteName.Length > 0)
				parts += " sprite " + sprite.spriteName;
			UIButton button = o.GetComponent<UIButton>();
			if (button != null)
				parts += button.isEnabled ? " (enabled)" : " (disabled)";
			if (parts.Length > 0)
				output.WriteLine("  " + o.name + ":" + parts);
		}
	}
}
