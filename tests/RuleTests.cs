/*
 * Checks the edge rules behind the scene jobs, each on a freshly built scene with its own save
 * folder. It covers both duel players at zero, a counter rising above zero before the lose menu's
 * delay ends, choices saved and reloaded across a second Start, toggles switched off, Font3's
 * length-based sizes, a paused timer and a page switch with neither page shown.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The rules that the jobs rest on.</summary>
public class RuleTests : SceneTest
{
    [Fact]
    public void DuelPlayerTwoAtZeroLosesThenGetsTheMenu()
    {
        Text("life3").text = "0";
        Scenes.Wait(1.4f);
        Assert.True(Active("lose2"));
        Assert.False(Active("loseMenu2"));
        Scenes.Wait(0.2f);
        Assert.True(Active("loseMenu2"));
        Assert.False(Active("lose1"));
    }

    [Fact]
    public void DuelBothAtZeroShowsLoseMenu3AtOnceAndHidesTheSingleMenus()
    {
        Text("life2").text = "0";
        // After 1.6 s player one's menu has appeared. One frame after player two also drops,
        // loseMenu3 replaces both single menus.
        Scenes.Wait(1.6f);
        Text("life3").text = "0";
        Scenes.Wait(0.0125f);
        Assert.True(Active("lose1"));
        Assert.True(Active("lose2"));
        Assert.True(Active("loseMenu3"));
        Assert.False(Active("loseMenu1"));
        Assert.False(Active("loseMenu2"));
    }

    [Fact]
    public void DuelBackAboveZeroStartsTheWaitAgain()
    {
        Text("life2").text = "0";
        Scenes.Wait(1);
        // The counter spends 2 s at zero in total, but split by one frame at 100. The menu stays
        // hidden, so the delay starts over and does not add up.
        Text("life2").text = "100";
        Scenes.Wait(0.0125f);
        Text("life2").text = "0";
        Scenes.Wait(1);
        Assert.False(Active("loseMenu1"));
    }

    [Fact]
    public void SinglePlayerBackAboveZeroStartsTheWaitAgain()
    {
        Text("life1").text = "0";
        Scenes.Wait(1);
        Text("life1").text = "100";
        Scenes.Wait(0.0125f);
        Text("life1").text = "0";
        Scenes.Wait(1);
        Assert.False(Active("loseMenu"));
    }

    [Fact]
    public void FirstStartAppliesAndSavesTheDefaults()
    {
        // The base's Start found no option.json, so it applied and saved the defaults of 1, 1 and
        // 1.
        Assert.Equal("{\"bg\":1,\"button\":1,\"font\":1}", Saved());
        Assert.True(Active("BG1"));
        Assert.False(Active("BG2"));
        Assert.Equal("Theme2_10", Script<Image>("Button10_4m").sprite.name);
        Assert.Equal("unitedsans", Text("life5").font.name);
        Assert.Equal(FontStyle.Italic, Text("life1").fontStyle);
    }

    [Fact]
    public void SavedChoicesAreAppliedOnTheNextStart()
    {
        var theme = Script<changeTheme>("changeTheme");
        theme.changeBg2(true);
        theme.changeButton2(true);
        theme.changeFont2(true);
        // A second Start reloads "load" and then "main", rebuilding every object. Only option.json
        // carries the choices over, and the lookups below find the new objects.
        Scenes.Start(_ => { });
        Assert.True(Active("BG2"));
        Assert.False(Active("BG1"));
        Assert.Equal("Theme2_23", Script<Image>("Button0").sprite.name);
        Assert.Equal("Theme2_45", Script<Image>("Button22_4m").sprite.name);
        Assert.Equal("DS5", Text("life3").font.name);
        Assert.Equal(FontStyle.Normal, Text("life3").fontStyle);
        Assert.Equal("{\"bg\":2,\"button\":2,\"font\":2}", Saved());
    }

    [Fact]
    public void ToggleTurnedOffChangesAndSavesNothing()
    {
        var theme = Script<changeTheme>("changeTheme");
        // Passing false, as a toggle switched off, leaves the scene and the file unchanged.
        theme.changeBg2(false);
        theme.changeButton2(false);
        theme.changeFont3(false);
        Assert.True(Active("BG1"));
        Assert.Equal("Theme2_0", Script<Image>("Button0").sprite.name);
        Assert.Equal("unitedsans", Text("life1").font.name);
        Assert.Equal("{\"bg\":1,\"button\":1,\"font\":1}", Saved());
    }

    [Fact]
    public void Font3SizesEachCounterByItsLength()
    {
        Script<changeTheme>("changeTheme").changeFont3(true);
        // From 9 characters back to 4, then growing: life1 has base 32, life2 28, its copy life4 20.
        foreach (var (life, life1Size, life2Size, life4Size) in new[] {
            ("123456789", 17, 15, 10), ("1234", 32, 28, 20), ("12345", 28, 25, 18), ("123456", 25, 22, 16) })
        {
            Text("life1").text = life;
            Text("life2").text = life;
            // 8 frames per step let the counters resize. life4 is checked although only life2 is
            // written, because it copies life2's text, and a 4-character value brings each counter
            // back to its base size.
            Scenes.Wait(0.1f);
            Assert.Equal((life1Size, life2Size, life4Size), (Text("life1").fontSize, Text("life2").fontSize, Text("life4").fontSize));
        }
    }

    [Fact]
    public void TimerKeepsItsTimeWhilePaused()
    {
        var timer = Script<TimeManager>("TimeManager");
        timer.change();
        Scenes.Wait(1.5f);
        // 1.5 s counted shows 00:00:01. The 2 s paused add nothing, and 1 s more reaches 2.5 s,
        // shown as 00:00:02.
        timer.change();
        Scenes.Wait(2);
        Assert.Equal("00:00:01", Text("TimeManager").text);
        timer.change();
        Scenes.Wait(1);
        Assert.Equal("00:00:02", Text("TimeManager").text);
    }

    [Fact]
    public void PageSwitchWithNeitherPageShownChangesNothing()
    {
        // Hiding page two leaves neither page shown.
        Object("two").SetActive(false);
        Script<Swtchpage>("Swtchpage").switchonetwo();
        Assert.False(Active("one"));
        Assert.False(Active("two"));
    }
}
