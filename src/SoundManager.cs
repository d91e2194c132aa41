/*
 * Plays sound clips through two AudioSources: one for button clicks, and one shared by the hit,
 * death and typewriter sounds. Each method sets the clip and restarts that source, which cuts off
 * whatever it was playing.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {
	
	public static SoundManager instance;
	public AudioSource soundManagerAudioSource;
	public AudioSource generalButtonAudioSource;
	public AudioClip generalButtonClip;
	public AudioClip typewriter;
	public AudioClip humanHit;
	public AudioClip humanDeath;


	void Start () {
		// Set in Start, so instance stays null until this component has started.
		instance = this;
	}
	void Update () {
	
	}
	public void playGenralButtonSound(){
		generalButtonAudioSource.clip = generalButtonClip;
		generalButtonAudioSource.Play ();
	}
	public void playHumanHitButtonSound(){
		soundManagerAudioSource.volume = 1f;
		soundManagerAudioSource.clip = humanHit;
		soundManagerAudioSource.Play ();

	}

	public void playHumenDeath(){
		soundManagerAudioSource.volume = 1f;
		soundManagerAudioSource.clip = humanDeath;
		soundManagerAudioSource.Play ();

	}
	public void playTypeWriter(){
		// Typewriter ticks play at half volume; the hit and death methods set the volume back to 1
		// because they share this source.
		soundManagerAudioSource.volume = 0.5f;
		soundManagerAudioSource.clip = typewriter;
		soundManagerAudioSource.Play ();
	}
}
