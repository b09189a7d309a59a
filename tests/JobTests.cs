/*
 * Runs one check per scene job on a freshly built pair of scenes, with option.json in a temporary
 * folder that SceneTest creates. Each test calls a script's public methods, or writes a counter's
 * text, then advances time with Scenes.Wait. It then asserts objects' active flags, Text contents
 * or the saved JSON. At 80 frames a second every wait becomes whole 0.0125 s frames.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>One short test for each job of shared/JOBS.md.</summary>
public class JobTests : SceneTest
{
    [Fact]
    public void LoadingScreenFollowsTheLoadThenSwitchesToMain()
    {
        // The base constructor has already run Start once, so this second run loads "load" again
        // and records every distinct slider value.
        var shown = new List<float>();
        Scenes.Start(shown.Add);
        Assert.Equal(new[] { 0f, 0.3f, 0.6f, 1f }, shown);
        Assert.Equal("main", Engine.activeScene);
    }

    /// <summary>
    /// The rate is read after the base's Start, by which time the scene scripts have run.
    /// </summary>
    [Fact]
    public void FrameRateIsCappedAt80() => Assert.Equal(80, Application.targetFrameRate);

    [Fact]
    public void ThemeChoiceIsShownAndSaved()
    {
        // The argument true acts as a toggle switched on. The saved JSON keeps button and font at
        // their default of 1.
        Script<changeTheme>("changeTheme").changeBg2(true);
        Assert.True(Active("BG2"));
        Assert.False(Active("BG1"));
        Assert.Equal("{\"bg\":2,\"button\":1,\"font\":1}", Saved());
    }

    [Fact]
    public void ResetPutsBothCountersBackAndHidesTheLoseScreens()
    {
        Text("life2").text = "0";
        Text("life3").text = "0";
        // 8 frames let the scripts see both counters at zero before the reset.
        Scenes.Wait(0.1f);
        Script<reset>("reset").reset1();
        Assert.Equal("8000", Text("life2").text);
        Assert.Equal("8000", Text("life3").text);
        Assert.All(new[] { "lose1", "loseMenu1", "lose2", "loseMenu2", "loseMenu3" }, o => Assert.False(Active(o)));
    }

    [Fact]
    public void SinglePlayerAtZeroLosesThenGetsTheMenu()
    {
        Text("life1").text = "0";
        // After 112 frames lose shows but the menu does not. After 16 more, 1.6 s in all, it does,
        // so the menu's delay lies between 1.4 and 1.6 s.
        Scenes.Wait(1.4f);
        Assert.True(Active("lose"));
        Assert.False(Active("loseMenu"));
        Scenes.Wait(0.2f);
        Assert.True(Active("loseMenu"));
    }

    [Fact]
    public void DuelPlayerOneAtZeroLosesThenGetsTheMenu()
    {
        Text("life2").text = "0";
        Scenes.Wait(1.4f);
        Assert.True(Active("lose1"));
        Assert.False(Active("loseMenu1"));
        Scenes.Wait(0.2f);
        Assert.True(Active("loseMenu1"));
        Assert.False(Active("lose2"));
    }

    [Fact]
    public void TimerCountsAndResets()
    {
        var timer = Script<TimeManager>("TimeManager");
        timer.change();
        // 200 frames make 2.5 s, and the display shows whole seconds: 00:00:02.
        Scenes.Wait(2.5f);
        Assert.Equal("00:00:02", Text("TimeManager").text);
        timer.reset();
        Scenes.Wait(1);
        Assert.Equal("00:00:00", Text("TimeManager").text);
    }

    [Fact]
    public void MusicPlaysEachClipAndStops()
    {
        var player = Script<music>("music");
        var source = Script<AudioSource>("music");
        // Each numbered method puts the clip of that number on the AudioSource and starts it.
        player.three();
        Assert.Equal("clip3", source.clip.name);
        player.Twentyone();
        Assert.Equal("clip21", source.clip.name);
        Assert.True(source.isPlaying);
        player.stop();
        Assert.False(source.isPlaying);
    }

    [Fact]
    public void PageSwitchShowsTheOtherPage()
    {
        var pages = Script<Swtchpage>("Swtchpage");
        // Page two starts shown, so the first switch shows page one.
        pages.switchonetwo();
        Assert.True(Active("one"));
        Assert.False(Active("two"));
        pages.switchonetwo();
        Assert.False(Active("one"));
        Assert.True(Active("two"));
    }

    [Fact]
    public void MirroredCounterFollowsItsSource()
    {
        Text("life2").text = "1234";
        // A single frame is enough for life4 to copy life2.
        Scenes.Wait(0.0125f);
        Assert.Equal("1234", Text("life4").text);
    }

    [Fact]
    public void SpinnerTurns20DegreesASecondAboutZ()
    {
        var before = Object("spinner").transform.eulerAngles.z;
        Scenes.Wait(1);
        // The angle is compared to 2 decimal places.
        Assert.Equal(20, Object("spinner").transform.eulerAngles.z - before, 2);
    }
}
