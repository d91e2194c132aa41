// Does the Unity editor's and player's part for one level: the level select stores the level, the
// level's scene is built, and the player plays it until the level fails.
// Arguments: the level, then the timer's minutes and seconds.
using UnityEngine;
using UnityEngine.UI;

PlayerPrefs.SetInt("levelno", int.Parse(args[0]));

var sounds = new GameObject("SoundManager").AddComponent<SoundManager>();
sounds.soundManagerAudioSource = sounds.gameObject.AddComponent<AudioSource>();
sounds.typewriter = new AudioClip { name = "typewriter" };

var levelFailPanel = new GameObject("LevelFailPanel");
levelFailPanel.SetActive(false);
var game = new GameObject("GamePlaymanager").AddComponent<GamePlaymanager>();
game.levelFailPanel = levelFailPanel;

var briefing = new GameObject("Briefing").AddComponent<Text>();
briefing.gameObject.AddComponent<UITextTypeWriter>();

var timer = new GameObject("Timer").AddComponent<Timer>();
timer.timerTxt = timer.gameObject.AddComponent<Text>();
timer.minutes = float.Parse(args[1]);
timer.seconds = float.Parse(args[2]);

Engine.Run(float.PositiveInfinity, sounds.gameObject, game.gameObject, briefing.gameObject, timer.gameObject);
