using UnityEngine;

public class LoadingScreenBehavior : MonoBehaviour
{
	/// <summary>
	/// The names that the two scenes are registered and loaded under.
	/// </summary>
	public const string MenuSceneName = "Menu";
	public const string GameSceneName = "Game";
	
	public static LoadingScreenBehavior Instance
	{
		get
		{
			return GameObject.FindObjectOfType<LoadingScreenBehavior>();
		}
	}
	
	public void LoadMenuScene()
	{
		Application.LoadLevel(MenuSceneName);
	}
	
	/// <summary>
	/// The game scene starts the saved current level, so callers save levelIndex first.
	/// </summary>
	public void LoadGameScene(int levelIndex)
	{
		Application.LoadLevel(GameSceneName);
	}
	
	/// <summary>
	/// Deletes the saved progress and profile, then goes back to the menu.
	/// </summary>
	public void ResetGame()
	{
		PlayerPrefs.DeleteAll();
		LoadMenuScene();
	}
}
