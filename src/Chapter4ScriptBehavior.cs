/*
 * Runs the fourth chapter's chat as a coroutine. It lists the other buddy and five friends, asks
 * for the player's excuse, saves the choice from 1 to 3, and gives the matching reply. It then
 * saves level 4 and goes back to the menu, with DidPressTextButton setting answer.
 */
using UnityEngine;
using System.Collections;

public class Chapter4ScriptBehavior:BaseScriptBehavior
{
	//Override
	public override void SetUpBuddyList ()
	{
		AddOtherRow(ChatValues.Script4BuddyInfo);
		AddFriendRow(ChatValues.BradUsername, ChatValues.Script4BradInfo, ChatValues.Script4BradAway);
		AddFriendRow(ChatValues.TravisUsername, ChatValues.Script4TravisInfo, ChatValues.Script4TravisAway);
		AddFriendRow(ChatValues.JulieUsername, ChatValues.Script4JulieInfo, ChatValues.Script4JulieAway);
		// This row alone passes no away text.
		AddFriendRow(ChatValues.MikeUsername, ChatValues.Script4MikeInfo);
		AddFriendRow(ChatValues.EmmaUsername, ChatValues.Script4EmmaInfo, ChatValues.Script4EmmaAway);
	}
	
	//Override
	public override void PlayScript()
	{
		StartCoroutine(ChapterScript());
	}
	
	IEnumerator ChapterScript()
	{
		yield return StartCoroutine(OtherSignsIn(BuddyIconType.EmilyDeathCab));
		
		yield return StartCoroutine(OtherSays("so you're alive", 2.0f));
		yield return StartCoroutine(dmb.WriteText("hey, it's been a while~"));
		yield return StartCoroutine(OtherSays("you never called me back", 2.5f));
		
		yield return StartCoroutine(WaitOnAnswer("i was busy with exams", "my phone broke", "i forgot, sorry"));
		// The saved value is the button index, 1 to 3, as replies[answer - 1] requires.
		ChatValues.Chapter4TypeOfExcuse = answer;
		dmb.ShowRememberLabel();
		
		string[] replies = { "everyone is busy", "sure it did", "at least you're honest" };
		yield return StartCoroutine(OtherSays(replies[answer - 1], 2.0f));
		yield return StartCoroutine(OtherSays("i need some sleep. bye", 1.5f));

		yield return StartCoroutine(OtherSignsOut());
		// Level 4 opens the menu's last button, Chapter5.
		ChatValues.SetCurrentLevel(4);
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
