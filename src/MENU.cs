using UnityEngine;

/// <summary>
/// The main menu. Its buttons pick the episode and the level that GameScene builds when the game
/// scene starts.
/// </summary>
public class MENU : MonoBehaviour {

	/// <summary>
	/// One flag per episode; Episode sets exactly one of them.
	/// </summary>
	public static bool E1, E2, E3, E4;

	public void Episode (int n)
	{
		E1 = n == 1;
		E2 = n == 2;
		E3 = n == 3;
		E4 = n == 4;
	}

	public void Level (int n)
	{
		GameScene.levelNumber = n;
	}
}
