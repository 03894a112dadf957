/*
 * Plays the test chapter script in the game scene to check keystroke sounds and the exchange of
 * typed replies and received messages.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SlipTests : SceneTest
{
	[Fact]
	public void KeystrokesWithTwoClipsAlternate()
	{
		Load(LoadingScreenBehavior.GameSceneName, typeof(TestScriptBehavior));
		SoundManagerBehavior sound = SoundManagerBehavior.Instance;
		// With only two clips, any repeat shows up as two equal names in a row across the 40
		// plays.
		sound.keyStrokes = sound.keyStrokes.Take(2).ToArray();
		for (int i = 0; i < 40; i++)
			sound.PlayKeystroke();
		string[] played = sound.keySource.played.Select(c => c.name).ToArray();
		for (int i = 1; i < played.Length; i++)
			Assert.NotEqual(played[i - 1], played[i]);
	}

	[Fact]
	public void TestScriptPlayedWithKeysSendsItsReplies()
	{
		Load(LoadingScreenBehavior.GameSceneName, typeof(TestScriptBehavior));
		Run("click Done", "wait 4.1", "type hey, whats up?");
		Assert.True(Find<UIButton>("Send").isEnabled);
		Run("click Send", "wait 0.02");
		Assert.Equal("[F20000]undecided1492:[-] [000000]hey, whats up?[-]", Messages().Last());

		// Typing stops at the end of the chosen answer, so "zzz" is dropped and tap-to-type turns
		// off. After a further wait the field is cleared.
		Run("wait 2.1", "click Answer1", "type nothing really, so i was wondering", "type zzz");
		Assert.Equal("nothing really, so i was wondering", Find<TextFieldBehavior>("TextField").ContentText);
		Assert.False(Find<TextFieldBehavior>("TextField").CanTapToType);
		Run("wait 1.1");
		Assert.Equal("", Find<TextFieldBehavior>("TextField").ContentText);

		// Extra characters between replies are ignored here too, and the last reply comes just
		// before the sign-out notice.
		Run("wait 0.3", "type oh, okay", "type abcdefgh", "type see you later!", "key Return", "wait 1.1");
		string[] messages = Messages();
		Assert.Equal("[F20000]undecided1492:[-] [000000]see you later![-]", messages[messages.Length - 2]);
		Assert.Equal("[0000F2]emerly35 has signed out[-]", messages.Last());
	}
}
