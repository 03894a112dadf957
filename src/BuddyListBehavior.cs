/*
 * Runs the buddy list window. Each added buddy gets a row made from the prefab under the grid, and
 * the row is stored by username so later status changes can find it. After every add or status
 * change the grid is repositioned so rows are laid out again.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuddyListBehavior : MonoBehaviour 
{
	public UIPanel windowPanel;
	public GameObject rowPrefab;
	public UIGrid listGrid;

	private Dictionary<string, BuddyRowBehavior> buddyList;

	
	public static BuddyListBehavior Instance
	{
		get
		{
			return GameObject.FindObjectOfType<BuddyListBehavior>();
		}
	}


	public void Awake()
	{
		buddyList = new Dictionary<string, BuddyRowBehavior>();
	}


	public void Show()
	{		
		windowPanel.alpha = 1.0f;
	}


	public void Hide()
	{
		windowPanel.alpha = 0.0f;
	}


	public void AddBuddyRow(string username, string content, Color backColor, BuddyStatus status, string message = null)
	{
		GameObject newRow = NGUITools.AddChild(listGrid.gameObject,  rowPrefab);
		BuddyRowBehavior row = newRow.GetComponent<BuddyRowBehavior>();

		row.SetUp(username, content, backColor, status, message);
		// Dictionary.Add throws on a duplicate key, so each username can be added only once, by
		// either add method.
		buddyList.Add(username, row);

		listGrid.Reposition();
	}


	public void AddOfflineOnlyBuddyRow(string username)
	{
		GameObject newRow = NGUITools.AddChild(listGrid.gameObject,  rowPrefab);
		BuddyRowBehavior row = newRow.GetComponent<BuddyRowBehavior>();
		
		row.SetUpForOfflineOnly(username);
		buddyList.Add(username, row);

		listGrid.Reposition();
	}


	public void ChangeBuddyStatus(string username, BuddyStatus status, string message, bool makeNoise)
	{
		// The indexer throws if this username was never added.
		BuddyRowBehavior row = buddyList[username];
		row.SetStatus(status, message);
		listGrid.Reposition();

		// Only Online plays the sign-in sound; Away and Offline both play the sign-out sound.
		if (makeNoise == true)
		{
			if (status == BuddyStatus.Online)
			{
				SoundManagerBehavior.Instance.PlaySignIn(true);
			}
			else
			{
				SoundManagerBehavior.Instance.PlaySignOut(true);
			}
		}
	}


	public void DidPressMinimize()
	{
		// A press on an already hidden window is ignored.
		if (windowPanel.alpha == 0)
			return;

		SoundManagerBehavior.Instance.PlayMouseClick();
		Hide();
		TaskBarBehavior.Instance.SetTabEnabled(0, true);
	}

}
