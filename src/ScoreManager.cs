using UnityEngine;

/// <summary>
/// Keeps the score, on the object tagged GM. Bullet adds a point for each bottle it breaks.
/// </summary>
public class ScoreManager : MonoBehaviour {

	public int score;

	public void AddScore ()
	{
		score++;
	}
}
