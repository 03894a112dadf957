/*
 * Runs the third chapter's chat as a coroutine. It lists the other buddy and five friends, asks
 * what the player will tell Emma, saves the choice from 1 to 3, and replies with the matching
 * line. It then saves level 3 and returns to the menu, with DidPressTextButton setting answer.
 */
using UnityEngine;
using System.Collections;

public class Chapter3ScriptBehavior:BaseScriptBehavior
{
	//Override
	public override void SetUpBuddyList ()
	{
		AddOtherRow(ChatValues.Script3BuddyInfo);
		// This row alone passes no away text.
		AddFriendRow(ChatValues.MikeUsername, ChatValues.Script3MikeInfo);
		AddFriendRow(ChatValues.JulieUsername, ChatValues.Script3JulieInfo, ChatValues.Script3JulieAway);
		AddFriendRow(ChatValues.EmmaUsername, ChatValues.Script3EmmaInfo, ChatValues.Script3EmmaAway);
		AddFriendRow(ChatValues.BradUsername, ChatValues.Script3BradInfo, ChatValues.Script3BradAway);
		AddFriendRow(ChatValues.TravisUsername, ChatValues.Script3TravisInfo, ChatValues.Script3TravisAway);
	}
	
	//Override
	public override void PlayScript()
	{
		StartCoroutine(ChapterScript());
	}
	
	IEnumerator ChapterScript()
	{
		yield return StartCoroutine(OtherSignsIn(BuddyIconType.EmilyMuse));
		
		yield return StartCoroutine(OtherSays("hey, are you there?", 1.5f));
		yield return StartCoroutine(dmb.WriteText("yeah, whats up?~"));
		yield return StartCoroutine(OtherSays("emma asked about you today. what are you going to tell her?", 3.0f));
		
		yield return StartCoroutine(WaitOnAnswer("that i want to see her", "that i'm not ready", "nothing yet"));
		// answer is 1 to 3 here, since replies[answer - 1] uses it next.
		ChatValues.Chapter3EmmaDecision = answer;
		dmb.ShowRememberLabel();
		
		string[] replies = { "ok. she will be happy", "ok. be honest with her", "don't wait too long" };
		yield return StartCoroutine(OtherSays(replies[answer - 1], 2.0f));
		yield return StartCoroutine(OtherSays("i have class early. night", 1.5f));

		yield return StartCoroutine(OtherSignsOut());
		// Level 3 opens the menu's Chapter4 button.
		ChatValues.SetCurrentLevel(3);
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
