using UnityEngine;

/// <summary>
/// Runs the level and fails it: the level-failed panel is shown and the game stops.
/// </summary>
public class GamePlaymanager : MonoBehaviour {

	public static GamePlaymanager _instance;
	public GameObject levelFailPanel;

	void Awake () {
		_instance = this;
	}
	public void levelFail(){
		levelFailPanel.SetActive (true);
		Time.timeScale = 0f;
	}
}
