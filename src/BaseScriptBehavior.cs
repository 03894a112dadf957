using UnityEngine;
using System.Collections;

public abstract class BaseScriptBehavior : MonoBehaviour
{
	protected DisplayManagerBehavior dmb;
	protected int answer;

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


	public abstract void DidPressTextButton(int index);

	public abstract void DidPressInfoButton();
}
