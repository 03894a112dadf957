/*
 * Prepares the game scene for one chapter: on start it reads the saved level index, attaches that
 * chapter's script component by name, shows its opening panel, sets the task bar state and clock,
 * then builds the buddy list.
 */
using UnityEngine;

public class ScriptLoaderBehavior : MonoBehaviour {
	public void Start(){
		// The game scene opens on the saved chapter.
		LoadChapter (ChatValues.GetCurrentLevel ());
	}

	public void LoadChapter(int chapterIndex){
		SettingsBehavior.Instance.SetUp (chapterIndex);
		// Indices 0 to 4 map to Chapter1 to Chapter5, and only index 0 opens the sign-in panel;
		// any other index adds no script and shows no panel, but settings setup and the buddy list
		// still run.
		if (chapterIndex == 0) {
			gameObject.AddComponent ("Chapter1ScriptBehavior");
			SignInBehavior.Instance.Show ();
			TaskBarBehavior.Instance.SetState (TaskBarState.SignIn);
			TaskBarBehavior.Instance.SetTimeAndStart (8, 27);
		} else if (chapterIndex == 1) {
			gameObject.AddComponent ("Chapter2ScriptBehavior");
			SettingsBehavior.Instance.Show ();
			TaskBarBehavior.Instance.SetState (TaskBarState.Settings);
			TaskBarBehavior.Instance.SetTimeAndStart (6, 8);
		} else if (chapterIndex == 2) {
			gameObject.AddComponent ("Chapter3ScriptBehavior");
			SettingsBehavior.Instance.Show ();
			TaskBarBehavior.Instance.SetState (TaskBarState.Settings);
			TaskBarBehavior.Instance.SetTimeAndStart (10, 11);
		} else if (chapterIndex == 3) {
			gameObject.AddComponent ("Chapter4ScriptBehavior");
			SettingsBehavior.Instance.Show ();
			TaskBarBehavior.Instance.SetState (TaskBarState.Settings);
			TaskBarBehavior.Instance.SetTimeAndStart (8, 19);
		} else if (chapterIndex == 4) {
			gameObject.AddComponent ("Chapter5ScriptBehavior");
			SettingsBehavior.Instance.Show ();
			TaskBarBehavior.Instance.SetState (TaskBarState.Settings);
			TaskBarBehavior.Instance.SetTimeAndStart (6, 2);
		}
		BaseScriptBehavior.Instance.SetUpBuddyList ();
	}

	public static ScriptLoaderBehavior Instance {
		// Searches the scene on each access instead of caching, so it returns null when no such
		// component exists.
		get { return (ScriptLoaderBehavior) FindObjectOfType (typeof(ScriptLoaderBehavior)); }
	}
}
