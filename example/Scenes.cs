// Plays the part of Unity's scene files: builds scenes "load" and "main" as shared/JOBS.md
// describes, setting each script's public fields as the Unity inspector would. The art, fonts and
// sounds are blank placeholders.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start first registers both scene builders in Engine.scenes, because LoadScene looks the name up
/// there and a later load of "main" needs its builder as well.
/// </summary>
public static class Scenes
{
    /// <summary>Builds scene "load" and runs frames until its load of "main" has switched scenes.</summary>
    public static void Start(Action<float> sliderChanged)
    {
        Engine.scenes["load"] = BuildLoad;
        Engine.scenes["main"] = BuildMain;
        Engine.LoadScene("load");
        // Find searches Engine.objects, which LoadScene has just refilled with the "load" scene.
        // The slider reference is kept after a switch, but it no longer belongs to the active
        // scene.
        var slider = Find("Slider").GetComponent<Slider>();
        // Starting from null makes the first frame's value pass to sliderChanged even when it is
        // 0. After that, a value passes only when it differs from the previous frame's.
        float? shown = null;
        // The cap of 100 frames ends the loop even if the load never switches scenes. Otherwise
        // the loop stops on the first frame that leaves "load".
        for (int frame = 0; frame < 100 && Engine.activeScene == "load"; frame++)
        {
            // The frame length is read again on every pass, so a frame rate that a scene script
            // sets while building or on the first frame applies from then on. At 80 each frame is
            // 0.0125 s.
            Engine.Frame(1f / Application.targetFrameRate);
            // The scene is checked again because Frame may have just switched to "main", and the
            // slider then belongs to the discarded scene.
            if (Engine.activeScene == "load" && slider.value != shown) sliderChanged(slider.value);
            shown = slider.value;
        }
    }

    /// <summary>Runs frames of 1/Application.targetFrameRate seconds.</summary>
    public static void Wait(float seconds)
    {
        // Rounding turns seconds into whole frames. At 80 fps, 1.4 s gives 112 frames, 0.1 s gives
        // 8 and 0.0125 s gives 1. Anything under half a frame, or negative, runs no frame at all.
        for (int frames = (int)Math.Round(seconds * Application.targetFrameRate); frames > 0; frames--)
            Engine.Frame(1f / Application.targetFrameRate);
    }

    /// <summary>
    /// Returns the first object with this name in the active scene, or null. A null makes the
    /// caller's GetComponent throw, which the host reports as an error.
    /// </summary>
    public static GameObject Find(string name) => Engine.objects.Find(o => o.name == name);

    static void BuildLoad()
    {
        new GameObject("FPS").AddComponent<FPS>();
        var slider = new GameObject("Slider").AddComponent<Slider>();
        // AddComponent has already run LoadManager's Awake, because the object is active, so the
        // slider is set only afterwards. Start on the first frame is the first call that sees it.
        new GameObject("LoadManager").AddComponent<LoadManager>().slider = slider;
    }

    static void BuildMain()
    {
        // Page one is built hidden and page two shown. Objects under one, such as life1 and lose,
        // are then inactive in the hierarchy even when their own flag is set.
        var one = Child("one", null, false);
        var two = Child("two", null, true);
        // The sizes 32, 28 and 20 are the counters' base font sizes, which the font tests expect
        // to return to.
        var life1 = Counter("life1", one, 32);
        var lose = Child("lose", one, false);
        var loseMenu = Child("loseMenu", one, false);
        var life2 = Counter("life2", two, 28);
        var life3 = Counter("life3", two, 28);
        var life4 = Counter("life4", two, 20);
        var life5 = Counter("life5", two, 20);
        var lose1 = Child("lose1", two, false);
        var lose2 = Child("lose2", two, false);
        var loseMenu1 = Child("loseMenu1", two, false);
        var loseMenu2 = Child("loseMenu2", two, false);
        var loseMenu3 = Child("loseMenu3", two, false);

        // Each SameNum copies the first counter into the second: life4 follows life2 and life5
        // follows life3.
        var copy4 = life4.gameObject.AddComponent<SameNum>();
        copy4.NUM = life2;
        copy4.SameNum1 = life4;
        var copy5 = life5.gameObject.AddComponent<SameNum>();
        copy5.NUM = life3;
        copy5.SameNum1 = life5;

        // reset and winandlose2 share the same two duel counters and five lose objects, and each
        // script's field names are used as they stand.
        var resetter = new GameObject("reset").AddComponent<reset>();
        resetter.life = life2;
        resetter.life2 = life3;
        resetter.lose1 = lose1;
        resetter.losemenu1 = loseMenu1;
        resetter.lose2 = lose2;
        resetter.losemenu2 = loseMenu2;
        resetter.losemenu3 = loseMenu3;

        var duel = new GameObject("winandlose2").AddComponent<winandlose2>();
        duel.playerLife1 = life2;
        duel.playerLife2 = life3;
        duel.lose1 = lose1;
        duel.loseMenu1 = loseMenu1;
        duel.lose2 = lose2;
        duel.loseMenu2 = loseMenu2;
        duel.loseMenu3 = loseMenu3;

        var single = new GameObject("winandlose").AddComponent<winandlose>();
        single.playerLife = life1;
        single.lose = lose;
        single.loseMenu = loseMenu;

        var pages = new GameObject("Swtchpage").AddComponent<Swtchpage>();
        pages.one = one;
        pages.two = two;

        var clock = new GameObject("TimeManager");
        // The Text is added before TimeManager, so it is already on the object when TimeManager's
        // Awake runs inside AddComponent.
        clock.AddComponent<Text>().text = "00:00:00";
        clock.AddComponent<TimeManager>();

        var player = new GameObject("music");
        player.AddComponent<AudioSource>();
        // Clips are named clip1 to clip21, so clip n sits at index n-1. AudioSource is added first
        // for the same Awake reason as the Text above.
        player.AddComponent<music>().audios = Enumerable.Range(1, 21).Select(i => new AudioClip { name = "clip" + i }).ToArray();

        new GameObject("spinner").AddComponent<spin>().speed = 1;

        var theme = new GameObject("changeTheme").AddComponent<changeTheme>();
        theme.BG1 = new GameObject("BG1");
        theme.BG2 = new GameObject("BG2");
        // 46 sprites, Theme2_0 to Theme2_45, which the tests read by name.
        theme.Theme2 = Enumerable.Range(0, 46).Select(i => new Sprite { name = "Theme2_" + i }).ToList();
        // Every public Image field gets an object named after the field, so tests can find images
        // by name, for example "Button0".
        foreach (var field in typeof(changeTheme).GetFields().Where(f => f.FieldType == typeof(Image)))
            field.SetValue(theme, new GameObject(field.Name).AddComponent<Image>());
        theme.life1 = life1;
        theme.life2 = life2;
        theme.life3 = life3;
        theme.life4 = life4;
        theme.life5 = life5;
        theme.unitedsans = new Font { name = "unitedsans" };
        theme.DS5 = new Font { name = "DS5" };
        theme.GX = new Font { name = "GX" };
    }

    /// <summary>
    /// A null parent makes a root object. SetActive sets only the object's own flag, and the
    /// hierarchy is checked whenever it is queried.
    /// </summary>
    static GameObject Child(string name, GameObject parent, bool active)
    {
        var child = new GameObject(name);
        child.transform.parent = parent?.transform;
        child.SetActive(active);
        return child;
    }

    /// <summary>
    /// Every counter starts at "8000" and is active itself, but it shows only if its page is
    /// active.
    /// </summary>
    static Text Counter(string name, GameObject page, int fontSize)
    {
        var counter = Child(name, page, true).AddComponent<Text>();
        counter.text = "8000";
        counter.fontSize = fontSize;
        return counter;
    }
}
