/*
 * Runs the fifth chapter's chat as a coroutine. It lists the other buddy and five friends, with
 * Brad's and Travis's texts chosen by the first chapter's party choice. It then asks one last
 * three-way question and replies. Unlike the earlier chapters, it saves neither the answer nor a
 * new level before going back to the menu.
 */
using UnityEngine;
using System.Collections;

public class Chapter5ScriptBehavior:BaseScriptBehavior
{
	//Override
	public override void SetUpBuddyList ()
	{
		AddOtherRow(ChatValues.Script5BuddyInfo);
		// Travis and Brad's texts follow whether the player went to the party in chapter 1.
		bool wentToParty = ChatValues.Chapter1WentToParty;
		// Opposite texts again: having gone to the party gives Brad the no-Emily text and Travis
		// the with-Emily text.
		AddFriendRow(ChatValues.BradUsername, wentToParty ? ChatValues.Script5BradNoEmilyInfo : ChatValues.Script5BradWithEmilyInfo, ChatValues.Script5BradAway);
		AddFriendRow(ChatValues.TravisUsername, wentToParty ? ChatValues.Script5TravisWithEmilyInfo : ChatValues.Script5TravisNoEmilyInfo, ChatValues.Script5TravisAway);
		AddFriendRow(ChatValues.MikeUsername, ChatValues.Script5MikeInfo, ChatValues.Script5MikeAway);
		AddFriendRow(ChatValues.EmmaUsername, ChatValues.Script5EmmaInfo, ChatValues.Script5EmmaAway);
		AddFriendRow(ChatValues.JulieUsername, ChatValues.Script5JulieInfo, ChatValues.Script5JulieAway);
	}
	
	//Override
	public override void PlayScript()
	{
		StartCoroutine(ChapterScript());
	}
	
	IEnumerator ChapterScript()
	{
		yield return StartCoroutine(OtherSignsIn(BuddyIconType.EmilySnowPatrol2));
		
		yield return StartCoroutine(OtherSays("hi. do you have a minute?", 2.0f));
		yield return StartCoroutine(dmb.WriteText("sure, what's up?~"));
		yield return StartCoroutine(OtherSays("we graduate soon. do you think we'll still talk after?", 3.0f));
		
		// The answer is used only to pick the reply; nothing about it is saved.
		yield return StartCoroutine(WaitOnAnswer("of course", "i hope so", "i don't know"));
		
		string[] replies = { "good. me too", "me too", "yeah. me neither" };
		yield return StartCoroutine(OtherSays(replies[answer - 1], 2.0f));
		yield return StartCoroutine(OtherSays("take care of yourself", 2.0f));

		// No SetCurrentLevel here, so a saved level of 4 stays 4, and the Chapter5 button stays
		// the current level that the menu loads straight away.
		yield return StartCoroutine(OtherSignsOut());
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
