/*
 * Plays a fixed typing sequence that needs no typing input. Start sets the buddy icons and begins
 * it, since PlayScript does nothing. After Space is pressed, the friend signs in, the player's box
 * types and deletes a series of drafts through ScriptedWriteText, and the friend finally goes
 * away.
 */
using UnityEngine;
using System.Collections;

public class TrailerScriptBehavior:BaseScriptBehavior
{
	public TrailerScriptBehavior ()
	{
	}

	public void Start()
	{
		DisplayManagerBehavior.Instance.SetBuddyIcons(BuddyIconType.Blink182, BuddyIconType.Koala);
		StartCoroutine(TrailerScript());
	}
	
	//Override
	public override void SetUpBuddyList ()
	{
		
	}
	
	//Override
	public override void PlayScript()
	{
	}

	IEnumerator TrailerScript()
	{
		// GetKey is polled each frame, so pressing or holding Space starts the sequence.
		while (!Input.GetKey(KeyCode.Space))
		{
			yield return null;
		}
		
		yield return new WaitForSeconds(5.0f);
		yield return StartCoroutine(dmb.SendChatMessage(ChatValues.SignInText, ChatMessageType.OtherSignIn));
		
		// '#' plus one digit pauses that many 0.18 s units, and each '<' deletes one character.
		// "Hello" then three deletes leaves "He", which "y, " turns into "Hey, ", and the ten
		// deletes later erase "what's up?".
		yield return StartCoroutine(dmb.ScriptedWriteText("#8#6Hello#6<<<#1y, #4what's up?#6<<<<<<<<<<#4how are you#1 feeling#1 today?#8"));
		// Each draft is cleared at once before the next one starts.
		yield return StartCoroutine(dmb.DeleteAllText());
		
		// "pe", one '<' and then "arty" give "party", showing a typo corrected mid-word.
		yield return StartCoroutine(dmb.ScriptedWriteText("#2That pe#1<arty last night#1 was pretty crazy#2 huh#2.#2.#2.#6"));
		yield return StartCoroutine(dmb.DeleteAllText());
		
		yield return StartCoroutine(dmb.ScriptedWriteText("#2Hey,#4 do you have a secob#1<nd?#4 I feel like#2 we should talk#1 about#1 stuff.#8"));
		yield return StartCoroutine(dmb.DeleteAllText());
		
		yield return StartCoroutine(dmb.ScriptedWriteText("Hey,#6 I'm sorry#4 about#1 last night.#6 I didn't#2 mean#1 what I said.#8"));
		yield return StartCoroutine(dmb.DeleteAllText());
		
		yield return StartCoroutine(dmb.ScriptedWriteText("#4E#1m#1i#1l#1y#1,#6 I'm sorry#8"));
		yield return StartCoroutine(dmb.DeleteAllText());
		
		yield return StartCoroutine(dmb.ScriptedWriteText("#2Emily,#4 I#4 don't want#1 things betq#1<ween us#1 to change.#6"));
		yield return StartCoroutine(dmb.DeleteAllText());
		
		yield return StartCoroutine(dmb.ScriptedWriteText("Emily,#4 I#4 miss you.#4"));
		yield return StartCoroutine(dmb.DeleteAllText());
		
		// The last draft is left in the box, neither sent nor deleted, when the friend goes away
		// 0.2 s later.
		yield return StartCoroutine(dmb.ScriptedWriteText("Emily,#6 I"));
		yield return StartCoroutine(dmb.SendChatMessage(ChatValues.AwayText, ChatMessageType.OtherAway, 0.2f));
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
