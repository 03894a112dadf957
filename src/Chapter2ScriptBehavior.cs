/*
 * Runs the second chapter's chat as a coroutine. The buddy list text includes the player's name,
 * and two friend rows depend on the first chapter's saved party choice. The chat offers three
 * activities, saves the chosen number, answers with the matching reply, then saves level 2 and
 * returns to the menu. DidPressTextButton supplies answer, and the info button shows the other
 * buddy's info.
 */
using UnityEngine;
using System.Collections;

public class Chapter2ScriptBehavior:BaseScriptBehavior
{
	//Override
	public override void SetUpBuddyList ()
	{
		// string.Format puts the saved player name into the buddy info text.
		AddOtherRow(string.Format(ChatValues.Script2BuddyInfo, ChatValues.GetPlayerName()));
		// Travis and Brad's texts follow whether the player went to the party in chapter 1.
		bool wentToParty = ChatValues.Chapter1WentToParty;
		// The two rows take opposite texts: having gone to the party gives Travis the with-Emily
		// text but Brad the no-Emily text.
		AddFriendRow(ChatValues.TravisUsername, string.Format(ChatValues.Script2TravisInfo, wentToParty ? ChatValues.Script2TravisInfoWithEmily : ChatValues.Script2TravisInfoNoEmily), ChatValues.Script2TravisAway);
		AddFriendRow(ChatValues.BradUsername, string.Format(ChatValues.Script2BradInfo, wentToParty ? ChatValues.Script2BradInfoNoEmily : ChatValues.Script2BradInfoWithEmily), ChatValues.Script2BradAway);
		AddFriendRow(ChatValues.JulieUsername, ChatValues.Script2JulieInfo, ChatValues.Script2JulieAway);
		// These two rows pass no away text.
		AddFriendRow(ChatValues.EmmaUsername, ChatValues.Script2EmmaInfo);
		AddFriendRow(ChatValues.MikeUsername, ChatValues.Script2MikeInfo);
	}
	
	//Override
	public override void PlayScript()
	{
		StartCoroutine(ChapterScript());
	}
	
	IEnumerator ChapterScript()
	{
		yield return StartCoroutine(OtherSignsIn(BuddyIconType.EmilySnowPatrol));
		
		yield return StartCoroutine(OtherSays("hi! how is your first week going?", 2.0f));
		yield return StartCoroutine(dmb.WriteText("pretty good, you?~"));
		yield return StartCoroutine(OtherSays("busy. we should do something this weekend", 2.5f));
		
		yield return StartCoroutine(WaitOnAnswer("see a movie", "go to the beach", "just stay in"));
		// Saves 1 to 3 as the chosen activity, the same number that picks replies[answer - 1].
		ChatValues.Chapter2TypeOfActivity = answer;
		dmb.ShowRememberLabel();
		
		string[] replies = { "a movie sounds good", "yes! i love the beach", "ok, lazy weekend then" };
		yield return StartCoroutine(OtherSays(replies[answer - 1], 2.0f));
		yield return StartCoroutine(OtherSays("my roommate needs the computer, talk later", 2.0f));

		yield return StartCoroutine(OtherSignsOut());
		// Level 2 opens the menu's Chapter3 button.
		ChatValues.SetCurrentLevel(2);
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
