/*
 * Runs the game's scripts on Engine.Run and checks what their labels, sources and panels show at
 * set points of game time. Time, Time.timeScale, PlayerPrefs and LocalizationManager are static,
 * so each test sets what it relies on before it runs. A Run given objects starts a fresh scene and
 * drops invokes left over from earlier tests. A later Run given none keeps playing that scene on
 * the same clock.
 */
using Invector;
using Invector.EventSystems;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Plays the game's scripts on Engine.Run and reads what their labels show and their sources play.
/// </summary>
public class Tests
{
    /// <summary>
    /// Builds a SoundManager with separate shared and button sources and one named clip per sound,
    /// so assertions can tell the sources and clips apart.
    /// </summary>
    static SoundManager Sounds()
    {
        var sounds = new GameObject("SoundManager").AddComponent<SoundManager>();
        sounds.soundManagerAudioSource = sounds.gameObject.AddComponent<AudioSource>();
        sounds.generalButtonAudioSource = sounds.gameObject.AddComponent<AudioSource>();
        sounds.generalButtonClip = new AudioClip { name = "button" };
        sounds.typewriter = new AudioClip { name = "typewriter" };
        sounds.humanHit = new AudioClip { name = "hit" };
        sounds.humanDeath = new AudioClip { name = "death" };
        return sounds;
    }

    [Theory]
    [InlineData(3, "en", "Time to show them some weapon power. Destroy enemy car with your war skills.")]
    [InlineData(10, "zh", "这次摧毁2辆车和5个敌人。你是一个真正的超级英雄。")]
    [InlineData(11, "en", "Own label")]
    public void BriefingIsTypedACharacterEveryTenthOfASecondWithAClickAfterEachWait(int level, string language, string briefing)
    {
        // A failed level leaves timeScale at 0, and Engine.Run plays no frames while it is 0, so
        // every test first sets it back to 1.
        Time.timeScale = 1f;
        PlayerPrefs.SetInt("levelno", level);
        LocalizationManager.GetInstance.language = language;
        var click = Sounds().soundManagerAudioSource;
        var label = new GameObject("Briefing").AddComponent<Text>();
        label.text = "Own label";
        label.gameObject.AddComponent<UITextTypeWriter>();

        // After 0.05 s the first character is already shown but no click has played yet.
        Engine.Run(0.05f, click.gameObject, label.gameObject);
        Assert.Equal(briefing[..1], label.text);
        Assert.False(click.isPlaying);
        // Each further 0.1 s adds one character, and by the second one the shared source is
        // playing the typewriter clip at half volume.
        Engine.Run(0.1f);
        Assert.Equal(briefing[..2], label.text);
        Assert.Equal(("typewriter", 0.5f), (click.clip.name, click.volume));
        Assert.True(click.isPlaying);
        Engine.Run(0.1f);
        Assert.Equal(briefing[..3], label.text);
        // Running one tenth of a second per character leaves enough time for the full text to be
        // typed.
        Engine.Run(0.1f * briefing.Length);
        Assert.Equal(briefing, label.text);
    }

    [Fact]
    public void TimerCountsDownOverTheMinuteAndFailsTheLevelAtZero()
    {
        Time.timeScale = 1f;
        var levelFailPanel = new GameObject("LevelFailPanel");
        levelFailPanel.SetActive(false);
        var game = new GameObject("GamePlaymanager").AddComponent<GamePlaymanager>();
        game.levelFailPanel = levelFailPanel;
        var timer = new GameObject("Timer").AddComponent<Timer>();
        timer.timerTxt = timer.gameObject.AddComponent<Text>();
        timer.minutes = 1;
        timer.seconds = 2;

        // With 1:02 set, half a second in the label reads 1:1, and it then drops one second per
        // second of game time.
        Engine.Run(0.5f, game.gameObject, timer.gameObject);
        Assert.Equal("1:1", timer.timerTxt.text);
        Engine.Run(1f);
        Assert.Equal("1:0", timer.timerTxt.text);
        Engine.Run(1f);
        Assert.Equal("0:59", timer.timerTxt.text);
        // About 60.5 s have passed and the panel is still hidden. Within the next 10 s the count
        // reaches zero, the panel is shown and the clock stops.
        Engine.Run(58f);
        Assert.False(levelFailPanel.activeSelf);
        Engine.Run(10f);
        Assert.True(levelFailPanel.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        // With timeScale at 0 this Run plays no frames, so the label still reads 0:0.
        Engine.Run(10f);
        Assert.Equal("0:0", timer.timerTxt.text);

        Time.timeScale = 1f;
        levelFailPanel.SetActive(false);
        timer.minutes = 1;
        timer.seconds = 0;
        // The new scene restarts from 1:00, and half a second later the label reads 0:59.
        Engine.Run(0.5f, game.gameObject, timer.gameObject);
        Assert.Equal("0:59", timer.timerTxt.text);
        Engine.Run(60f);
        Assert.True(levelFailPanel.activeSelf);

        Time.timeScale = 1f;
        levelFailPanel.SetActive(false);
        // With both fields at zero, the level fails within the first half second.
        timer.minutes = 0;
        Engine.Run(0.5f, game.gameObject, timer.gameObject);
        Assert.True(levelFailPanel.activeSelf);
    }

    [Fact]
    public void SoundsPlayTheirClipsOnTheirSourcesAtTheirVolumes()
    {
        Time.timeScale = 1f;
        var sounds = Sounds();
        // A length of 0 plays no frames, so only Awake and Start run.
        Engine.Run(0f, sounds.gameObject);
        var shared = SoundManager.instance.soundManagerAudioSource;
        var button = SoundManager.instance.generalButtonAudioSource;

        SoundManager.instance.playGenralButtonSound();
        Assert.Equal("button", button.clip.name);
        Assert.True(button.isPlaying);
        Assert.False(shared.isPlaying);
        SoundManager.instance.playTypeWriter();
        Assert.Equal(("typewriter", 0.5f), (shared.clip.name, shared.volume));
        SoundManager.instance.playHumanHitButtonSound();
        Assert.Equal(("hit", 1f), (shared.clip.name, shared.volume));
        // The death sound sets volume back to 1 after the typewriter's 0.5.
        SoundManager.instance.playTypeWriter();
        SoundManager.instance.playHumenDeath();
        Assert.Equal(("death", 1f), (shared.clip.name, shared.volume));
        Assert.Equal("button", button.clip.name);
    }

    /// <summary>
    /// Takes damage as a game script would, keeping whether a hit reaction was asked for.
    /// </summary>
    class Receiver : vIDamageReceiver
    {
        /// <summary>
        /// Stays null until TakeDamage is called.
        /// </summary>
        public bool? hitReaction;

        public void TakeDamage(Damage damage, bool hitReaction = true)
        {
            this.hitReaction = hitReaction;
        }
    }

    [Fact]
    public void SharedTypesServeTheGamesScripts()
    {
        // The call goes through the interface and omits hitReaction, so the interface's default
        // applies, and the test expects true.
        var receiver = new Receiver();
        ((vIDamageReceiver)receiver).TakeDamage(new Damage());
        Assert.True(receiver.hitReaction);
        // The asserted sums fix the numbers of these enum flags.
        Assert.Equal(5, (int)(HitBarPoints.Top | HitBarPoints.Bottom));
        Assert.Equal(3, (int)(vHitBoxType.Damage | vHitBoxType.Recoil));
    }
}
