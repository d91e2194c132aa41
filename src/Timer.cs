using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Counts a level down once per second and fails the level at 0:00.
/// </summary>
public class Timer : MonoBehaviour {

	public float minutes;
	public float seconds;
	public Text timerTxt;

	void Start () {
		// A zero delay makes the first tick run at once, so the shown time drops by one second
		// immediately.
		InvokeRepeating ("timerFunction", 0, 1f);
	}

	void timerFunction(){
		// When a tick finds the seconds at 0 with minutes left, one minute becomes 60 seconds.
		if (seconds == 0 && minutes > 0f) {
			minutes--;
			seconds = 60;
		}
		// Seconds drop before display, so 1 minute 5 seconds first shows "1:4".
		seconds--;
		timerTxt.text = minutes.ToString () + ":" + seconds.ToString ();
		if (minutes == 0 && seconds <= 0) {
			GamePlaymanager._instance.levelFail ();
		}
	}
	void Update () {
	
	}
}
