using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public abstract class BaseScriptBehavior : MonoBehaviour
{
	protected DisplayManagerBehavior dmb;
	protected int answer;
	
	// The other buddy's info text and status, as her row and her info window show them.
	protected string otherInfo;
	protected BuddyStatus otherStatus = BuddyStatus.Offline;

	public abstract void SetUpBuddyList();
	public abstract void PlayScript();

	
	public static BaseScriptBehavior Instance
	{
		get
		{
			return GameObject.FindObjectOfType<BaseScriptBehavior>();
		}
	}


	public void Awake()
	{
		// Cached in Awake, so DisplayManagerBehavior must already be in the scene.
		dmb = DisplayManagerBehavior.Instance;
	}
	
		
	/// <summary>
	/// Scripts yield on this until a button handler sets answer to a non-zero value from 1 to 3.
	/// </summary>
	protected IEnumerator WaitOnAnswer(string button1, string button2, string button3)
	{
		dmb.DisplayButtons("1. "+ button1, "2. "+ button2, "3. "+ button3);

		// Reset first so an answer left over from an earlier question does not end the wait at
		// once.
		answer = 0;
		while (answer == 0)
			yield return null;
	}


	/// <summary>
	/// The other buddy's row, offline until she signs in.
	/// </summary>
	protected void AddOtherRow(string info)
	{
		otherInfo = info;
		BuddyListBehavior.Instance.AddBuddyRow(ChatValues.OtherUsername, info, Color.white, BuddyStatus.Offline);
	}
	
	/// <summary>
	/// A friend's row: away with the away text where one is given, else online.
	/// </summary>
	protected void AddFriendRow(string username, string info, string awayText = null)
	{
		BuddyStatus status = (awayText == null) ? BuddyStatus.Online : BuddyStatus.Away;
		BuddyListBehavior.Instance.AddBuddyRow(username, info, Color.white, status, awayText);
	}
	
	void SetOtherStatus(BuddyStatus status, bool makeNoise)
	{
		otherStatus = status;
		BuddyListBehavior.Instance.ChangeBuddyStatus(ChatValues.OtherUsername, status, null, makeNoise);
	}
	
	/// <summary>
	/// After a short wait she signs in and the chat window opens with both icons.
	/// </summary>
	protected IEnumerator OtherSignsIn(BuddyIconType otherIcon)
	{
		yield return new WaitForSeconds(2.0f);
		SetOtherStatus(BuddyStatus.Online, true);
		dmb.SetBuddyIcons(ChatValues.GetPlayerBuddyIcon(), otherIcon);
		BuddyListBehavior.Instance.Hide();
		dmb.Show();
		TaskBarBehavior.Instance.SetState(TaskBarState.BuddyListChat);
		yield return StartCoroutine(dmb.SendChatMessage(ChatValues.SignInText, ChatMessageType.OtherSignIn));
	}
	
	/// <summary>
	/// She is seen typing for typingTime seconds, then her message comes.
	/// </summary>
	protected IEnumerator OtherSays(string text, float typingTime)
	{
		List<WaitingAction> actions = new List<WaitingAction>();
		actions.Add(new WaitingAction(WaitingActionType.Typing, typingTime));
		yield return StartCoroutine(dmb.ShowWaitingActions(actions));
		yield return StartCoroutine(dmb.SendChatMessage(text, ChatMessageType.OtherMessage));
	}
	
	protected IEnumerator OtherSignsOut()
	{
		yield return StartCoroutine(dmb.SendChatMessage(ChatValues.SignOutText, ChatMessageType.OtherSignOut, 1.0f));
		SetOtherStatus(BuddyStatus.Offline, false);
	}
	
	/// <summary>
	/// Goes back to the menu after a pause; a chapter saves the next one as the level before.
	/// </summary>
	protected IEnumerator BackToMenu()
	{
		yield return new WaitForSeconds(3.0f);
		LoadingScreenBehavior.Instance.LoadMenuScene();
	}
	
	protected void ShowOtherInfo()
	{
		BuddyInfoBehavior.Instance.SetUp(ChatValues.OtherUsername, otherInfo, Color.white, otherStatus, null);
		BuddyInfoBehavior.Instance.Show();
	}


	public abstract void DidPressTextButton(int index);

	public abstract void DidPressInfoButton();
}
