using UnityEngine;

/// <summary>
/// Script of the level screen's GameController object: levelmanager.Start sends it the level, which
/// it sets up in the shared state.
/// </summary>
public class GameController : MonoBehaviour {

	public void intializeValues(int level)
	{
		GameManager.Instance.numoflevel = level;
		GameManager.Instance.isSceneActive = true;
	}
}
