using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is global, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts with no saved prefs and the scenes that the start registers.
/// </summary>
public abstract class SceneTest : IDisposable
{
	readonly string prefsFile = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
	protected readonly StringWriter output = new StringWriter();

	protected SceneTest()
	{
		Environment.SetEnvironmentVariable("PLAYER_PREFS_FILE", prefsFile);
		Engine.Reset();
	}

	public void Dispose()
	{
		File.Delete(prefsFile);
	}

	protected void Load(string scene, Type script = null)
	{
		Scenes.Register(script);
		Engine.LoadScene(scene);
		Engine.Step();
	}

	protected void Run(params string[] lines)
	{
		foreach (string line in lines)
			Commands.Run(line, output);
	}

	protected static T Find<T>(string name) where T : Component
	{
		return Engine.Find(name).GetComponent<T>();
	}

	protected static string Text(string name)
	{
		return Find<UILabel>(name).text;
	}

	protected static bool Shown(string name)
	{
		return NGUITools.IsShown(Engine.Find(name));
	}

	protected static string[] Messages()
	{
		return Engine.Find("Messages").children.Select(m => m.GetComponentInChildren<UILabel>().text).ToArray();
	}
}
