/*
 * Plays a short test conversation. The friend signs in and sends messages, the player types
 * scripted replies through WriteText, picks one of three answers, and the friend finally signs
 * out. Each step is awaited before the next one starts.
 */
using UnityEngine;
using System.Collections;

public class TestScriptBehavior:BaseScriptBehavior
{
	public TestScriptBehavior ()
	{
	}

	//Override
	public override void SetUpBuddyList ()
	{
		
	}
	
	//Override
	public override void PlayScript()
	{
		StartCoroutine(TestScript());
	}
	
	IEnumerator TestScript()
	{
		yield return new WaitForSeconds(2.0f);
		yield return StartCoroutine(dmb.SendChatMessage(ChatValues.SignInText, ChatMessageType.OtherSignIn));
		
		yield return StartCoroutine(dmb.SendChatMessage("hey", ChatMessageType.OtherMessage, 2.0f));
		// Bracketed digits are passed over, so the player types "hey, whats up?" and then sends
		// with Return or Send.
		yield return StartCoroutine(dmb.WriteText("[6]hey, [4]whats up?[2]~"));
		
		yield return StartCoroutine(dmb.SendChatMessage("nm, you?", ChatMessageType.OtherMessage, 2.0f));
		
		dmb.DisplayButtons("nothin..", "just chillin..", "not much..");
		// answer is reset before waiting. DidPressTextButton sets it to the button number, which
		// ends the loop.
		answer = 0;
		while (answer == 0)
		{
			yield return null;	
		}
		
		string responseText = string.Empty;
		if (answer == 1)
		{
			responseText = "[2]nothing really,[4] so[2] i was[2] wondering";
		}
		else if (answer == 2)
		{
			responseText = "[2]just chilling really,[4] i was[2] wondering";
		}
		else
		{
			// Reached for any answer other than 1 or 2. The text buttons report 3 here.
			responseText = "[2]not much,[4] so[2] i was[2] wondering";
		}
		
		// Without '~', this reply ends typed but unsent and stays in the box until DeleteAllText
		// clears it.
		yield return StartCoroutine(dmb.WriteText(responseText));
		
		yield return StartCoroutine(dmb.SendChatMessage("actually, i g2g", ChatMessageType.OtherMessage));
		yield return new WaitForSeconds(1);
		yield return StartCoroutine(dmb.DeleteAllText());
		// Each '<' removes one character, so the eight here erase all of "oh, okay" before "see you
		// later!" is typed.
		yield return StartCoroutine(dmb.WriteText("[6]oh, [2]okay[4]<<<<<<<<[2]see you later![2]~"));
		yield return StartCoroutine(dmb.SendChatMessage(ChatValues.SignOutText, ChatMessageType.OtherSignOut, 1.0f));
	}
	
	//Override
	public override void DidPressTextButton (int index)
	{
		answer = index;
	}
	
	//Override
	public override void DidPressInfoButton ()
	{
		
	}
}
