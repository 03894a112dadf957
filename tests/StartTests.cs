/*
 * Feeds the lines of chapter1.txt from the menu. The game must end back at the menu with level 1
 * saved, chapter two unlocked and the chat written to the output.
 */
using System.IO;
using Xunit;

public class StartTests : SceneTest
{
	[Fact]
	public void SampleInputPlaysChapterOneBackToTheMenu()
	{
		Load(LoadingScreenBehavior.MenuSceneName);
		Run(File.ReadAllLines("chapter1.txt"));
		Assert.Equal(LoadingScreenBehavior.MenuSceneName, UnityEngine.Engine.loadedLevel);
		Assert.Equal(1, ChatValues.GetCurrentLevel());
		Assert.True(UnityEngine.Engine.Find("Chapter2").GetComponent<UIButton>().isEnabled);
		Assert.Contains("[Menu]", output.ToString());
		Assert.Contains("samwise:[-] [000000]hey, whats up?", output.ToString());
	}
}
