/*
 * Runs the first chapter's chat as a coroutine. SetUpBuddyList adds the other buddy's row and
 * three friend rows, each with an away text. PlayScript then steps through sign-in, lines, a
 * three-way choice and sign-out, with each yield waiting for the step before. The choice sets
 * answer through DidPressTextButton, picks the reply, and is saved before the level is saved and
 * the menu loads.
 */
using UnityEngine;
using System.Collections;

public class Chapter1ScriptBehavior:BaseScriptBehavior
{
	//Override
	public override void SetUpBuddyList ()
	{
		AddOtherRow(ChatValues.Script1BuddyInfo);
		AddFriendRow(ChatValues.JulieUsername, ChatValues.Script1JulieInfo, ChatValues.Script1JulieAway);
		AddFriendRow(ChatValues.TravisUsername, ChatValues.Script1TravisInfo, ChatValues.Script1TravisAway);
		AddFriendRow(ChatValues.BradUsername, ChatValues.Script1BradInfo, ChatValues.Script1BradAway);
	}
	
	//Override
	public override void PlayScript()
	{
		StartCoroutine(ChapterScript());
	}
	
	IEnumerator ChapterScript()
	{
		yield return StartCoroutine(OtherSignsIn(BuddyIconType.EmilyColdplay));
		
		yield return StartCoroutine(OtherSays("hey you", 1.5f));
		// Instructions show in the first chapter, for a player who has not typed here before.
		yield return StartCoroutine(dmb.WriteText("hey, whats up?~", true));
		yield return StartCoroutine(OtherSays("not much. are you going to the party on saturday?", 2.5f));
		
		// replies[answer - 1] needs answer to be 1, 2 or 3, set by DidPressTextButton while this
		// waits.
		yield return StartCoroutine(WaitOnAnswer("no, i'm staying home", "yeah, i'll be there", "not sure yet"));
		// Only the second choice counts as going: answer 2 saves true and gets replies[1], "cool!
		// see you there".
		ChatValues.Chapter1WentToParty = (answer == 2);
		dmb.ShowRememberLabel();
		
		string[] replies = { "oh ok, maybe next time", "cool! see you there", "ok, let me know" };
		yield return StartCoroutine(OtherSays(replies[answer - 1], 2.0f));
		yield return StartCoroutine(OtherSays("i have to go eat dinner. bye!", 1.5f));

		yield return StartCoroutine(OtherSignsOut());
		// Level 1 is the menu's Chapter2 button index, which MenuBehavior enables because i <=
		// currentLevel.
		ChatValues.SetCurrentLevel(1);
		yield return StartCoroutine(BackToMenu());
	}
	
	//Override
	public override void DidPressTextButton (int index)
	{
		answer = index;
	}
	
	//Override
	public override void DidPressInfoButton ()
	{
		ShowOtherInfo();
	}
}
