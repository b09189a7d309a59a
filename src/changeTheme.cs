/*
 * Applies and persists a visual theme made of three independent choices held in one ThemeOption
 * object, op: which background object is shown, which sprite set the button Images use, and which
 * font the five text fields use. Start first loads op from option.json in the persistent data
 * folder, or fills it with 1, 1, 1 when the file is absent. It then calls one change method per
 * choice with true to apply the stored values. Each change method updates op, swaps the objects,
 * sprites or fonts, and rewrites the whole file through SaveData. While the third font is active,
 * Update shrinks each text's font size as its string grows longer.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System.Collections.Generic;

public class changeTheme : MonoBehaviour
{
    /// <summary>
    /// Two background objects kept mutually exclusive: changeBg1 and changeBg2 each activate one
    /// and deactivate the other.
    /// </summary>
    public GameObject BG1;
    public GameObject BG2;
    /// <summary>
    /// Sprite list indexed by position: entries 0 to 22 serve button set 1 and entries 23 to 45
    /// serve button set 2. It needs at least 46 entries before changeButton2 runs, otherwise the
    /// List indexer throws ArgumentOutOfRangeException. Entry k of set 1 and entry k + 23 of set 2
    /// go to the same Images.
    /// </summary>
    public List<Sprite> Theme2;
    /// <summary>
    /// Images whose sprite the button-set methods replace. Fields sharing a leading number receive
    /// the same list entry. For example, Button4 and Button4_1 to Button4_3 share one entry, and so
    /// do Button10, Button10m and Button10_1 to Button10_4m. Adding another copy of a button means
    /// adding a field and an assignment in both changeButton methods. An unassigned Image makes
    /// those methods throw partway through.
    /// </summary>
    public Image Button0;
    public Image Button0_1;
    public Image Button1;
    public Image Button1_1;
    public Image Button1_2;
    public Image Button1_3;
    public Image Button2;
    public Image Button3;
    public Image Button4;
    public Image Button4_1;
    public Image Button4_2;
    public Image Button4_3;
    public Image Button5;
    public Image Button5_1;
    public Image Button5_2;
    public Image Button5_3;
    public Image Button6;
    public Image Button6_1;
    public Image Button7;
    public Image Button8;
    public Image Button9;
    public Image Button7_1;
    public Image Button8_1;
    public Image Button9_1;
    public Image Button7_2;
    public Image Button8_2;
    public Image Button9_2;
    public Image Button10;
    public Image Button11;
    public Image Button12;
    public Image Button13;
    public Image Button14;
    public Image Button15;
    public Image Button16;
    public Image Button17;
    public Image Button18;
    public Image Button19;
    public Image Button20;
    public Image Button21;
    public Image Button22;
    public Image Button10m;
    public Image Button11m;
    public Image Button12m;
    public Image Button13m;
    public Image Button14m;
    public Image Button15m;
    public Image Button16m;
    public Image Button17m;
    public Image Button18m;
    public Image Button19m;
    public Image Button20m;
    public Image Button21m;
    public Image Button22m;
    public Image Button10_1;
    public Image Button11_1;
    public Image Button12_1;
    public Image Button13_1;
    public Image Button14_1;
    public Image Button15_1;
    public Image Button16_1;
    public Image Button17_1;
    public Image Button18_1;
    public Image Button19_1;
    public Image Button20_1;
    public Image Button21_1;
    public Image Button22_1;
    public Image Button10_1m;
    public Image Button11_1m;
    public Image Button12_1m;
    public Image Button13_1m;
    public Image Button14_1m;
    public Image Button15_1m;
    public Image Button16_1m;
    public Image Button17_1m;
    public Image Button18_1m;
    public Image Button19_1m;
    public Image Button20_1m;
    public Image Button21_1m;
    public Image Button22_1m;
    public Image Button10_2;
    public Image Button11_2;
    public Image Button12_2;
    public Image Button13_2;
    public Image Button14_2;
    public Image Button15_2;
    public Image Button16_2;
    public Image Button17_2;
    public Image Button18_2;
    public Image Button19_2;
    public Image Button20_2;
    public Image Button21_2;
    public Image Button22_2;
    public Image Button10_2m;
    public Image Button11_2m;
    public Image Button12_2m;
    public Image Button13_2m;
    public Image Button14_2m;
    public Image Button15_2m;
    public Image Button16_2m;
    public Image Button17_2m;
    public Image Button18_2m;
    public Image Button19_2m;
    public Image Button20_2m;
    public Image Button21_2m;
    public Image Button22_2m;
    public Image Button10_3;
    public Image Button11_3;
    public Image Button12_3;
    public Image Button13_3;
    public Image Button14_3;
    public Image Button15_3;
    public Image Button16_3;
    public Image Button17_3;
    public Image Button18_3;
    public Image Button19_3;
    public Image Button20_3;
    public Image Button21_3;
    public Image Button22_3;
    public Image Button10_3m;
    public Image Button11_3m;
    public Image Button12_3m;
    public Image Button13_3m;
    public Image Button14_3m;
    public Image Button15_3m;
    public Image Button16_3m;
    public Image Button17_3m;
    public Image Button18_3m;
    public Image Button19_3m;
    public Image Button20_3m;
    public Image Button21_3m;
    public Image Button22_3m;
    public Image Button10_4;
    public Image Button11_4;
    public Image Button12_4;
    public Image Button13_4;
    public Image Button14_4;
    public Image Button15_4;
    public Image Button16_4;
    public Image Button17_4;
    public Image Button18_4;
    public Image Button19_4;
    public Image Button20_4;
    public Image Button21_4;
    public Image Button22_4;
    public Image Button10_4m;
    public Image Button11_4m;
    public Image Button12_4m;
    public Image Button13_4m;
    public Image Button14_4m;
    public Image Button15_4m;
    public Image Button16_4m;
    public Image Button17_4m;
    public Image Button18_4m;
    public Image Button19_4m;
    public Image Button20_4m;
    public Image Button21_4m;
    public Image Button22_4m;
    /// <summary>
    /// The five text fields the font methods restyle and Update resizes. Each paired int only holds
    /// the text length read in the current Update frame and is read nowhere else.
    /// </summary>
    public Text life1; private int life1num;
    public Text life2; private int life2num;
    public Text life3; private int life3num;
    public Text life4; private int life4num;
    public Text life5; private int life5num;
    /// <summary>
    /// Font assets for font choices 1, 2 and 3, in that order. The third is the only one that turns
    /// on the length-based sizing in Update.
    /// </summary>
    public Font unitedsans;
    public Font DS5;
    public Font GX;

    /// <summary>
    /// Current theme choice shared by every method: the change methods write it, SaveData
    /// serializes it, and LoadData replaces the whole object when a saved file exists. Start
    /// compares each of its three values against fixed numbers. A bg or button value other than 1
    /// or 2, or a font value other than 1 to 3, leaves that part of the scene as authored.
    /// </summary>
    public ThemeOption op = new ThemeOption();

    /// <summary>
    /// Defaults used when no file exists: the first background, the first button set and the first
    /// font. This only fills op in memory; the file is first written when Start applies these
    /// values through the change methods.
    /// </summary>
    void GenerateData()
    {
        op.bg = 1;
        op.button = 1;
        op.font = 1;
    }

    /// <summary>
    /// LoadData must run first, because every branch below reads op. Each change call with true
    /// also calls SaveData, so a normal start rewrites option.json up to three times with the same
    /// content. On first launch this is what creates the file.
    /// </summary>
    void Start()
    {
        LoadData();
        if (op.bg == 1)
        {
            changeBg1(true);
        }
        else if (op.bg == 2)
        {
            changeBg2(true);
        }
        // Every SaveData call writes all of op. During Start, each write therefore carries all
        // three loaded values, and the order of the three blocks does not change the saved result.
        if (op.button == 1)
        {
            changeButton1(true);
        }
        else if (op.button == 2)
        {
            changeButton2(true);
        }
        // Applying font 3 here is what lets Update's resizing resume after a restart, since Update
        // checks op.font every frame.
        if (op.font == 1)
        {
            changeFont1(true);
        }
        else if (op.font == 2)
        {
            changeFont2(true);
        }
        else if (op.font == 3)
        {
            changeFont3(true);
        }
    }

    /// <summary>
    /// Does nothing unless op.font is 3. With fonts 1 or 2 the sizes stay at whatever they were
    /// last set to. A size returns to its base only when the text drops to 4 characters or fewer.
    /// Shortening life1 from 9 to 6 characters keeps size 17, because every threshold test after
    /// the first fails at 17.
    /// </summary>
    private void Update()
    {
        // The checks run every frame and build on the size left by the previous frame. Within one
        // frame, each check reads the size the check above it just set, so several steps can apply
        // at once. Each threshold is the size the step before it produces, so once
        // the length stops changing the size holds steady.
        if(op.font == 3)
        {
            // Worked numbers for life1, base 32. At 5 characters, 32 becomes 28. At 9 characters,
            // one frame takes it 32, 28, 25, 22, 19, 17.
            life1num = life1.text.Length;
            // If the text is already longer than 4 characters, the chain starts from whatever size
            // the component holds rather than 32. An authored 40 with 5 characters goes to 36, 32
            // and then 28 over three frames, after which the >= 32 test stops matching.
            if (life1num <= 4) { life1.fontSize = 32; }
            // The cast truncates, so 32 × 0.9 = 28.8 becomes 28. That is why the next threshold is
            // 28 and not 29.
            if (life1num > 4 && life1.fontSize >= 32) { life1.fontSize = (int)(life1.fontSize * 0.9); }
            if (life1num > 5 && life1.fontSize >= 28) { life1.fontSize = (int)(life1.fontSize * 0.9); }
            if (life1num > 6 && life1.fontSize >= 25) { life1.fontSize = (int)(life1.fontSize * 0.9); }
            if (life1num > 7 && life1.fontSize >= 22) { life1.fontSize = (int)(life1.fontSize * 0.9); }
            if (life1num > 8 && life1.fontSize >= 19) { life1.fontSize = (int)(life1.fontSize * 0.9); }

            // life2 starts from 28 and steps 28, 25, 22, 19, 17, 15. So 5 characters give 25, and
            // 9 or more give 15.
            life2num = life2.text.Length;
            if (life2num <= 4) { life2.fontSize = 28; }
            if (life2num > 4 && life2.fontSize >= 28) { life2.fontSize = (int)(life2.fontSize * 0.9); }
            if (life2num > 5 && life2.fontSize >= 25) { life2.fontSize = (int)(life2.fontSize * 0.9); }
            if (life2num > 6 && life2.fontSize >= 22) { life2.fontSize = (int)(life2.fontSize * 0.9); }
            if (life2num > 7 && life2.fontSize >= 19) { life2.fontSize = (int)(life2.fontSize * 0.9); }
            if (life2num > 8 && life2.fontSize >= 17) { life2.fontSize = (int)(life2.fontSize * 0.9); }

            // Same base, thresholds and results as life2.
            life3num = life3.text.Length;
            if (life3num <= 4) { life3.fontSize = 28; }
            if (life3num > 4 && life3.fontSize >= 28) { life3.fontSize = (int)(life3.fontSize * 0.9); }
            if (life3num > 5 && life3.fontSize >= 25) { life3.fontSize = (int)(life3.fontSize * 0.9); }
            if (life3num > 6 && life3.fontSize >= 22) { life3.fontSize = (int)(life3.fontSize * 0.9); }
            if (life3num > 7 && life3.fontSize >= 19) { life3.fontSize = (int)(life3.fontSize * 0.9); }
            if (life3num > 8 && life3.fontSize >= 17) { life3.fontSize = (int)(life3.fontSize * 0.9); }

            // life4 starts from 20 and steps 20, 18, 16, 14, 12, 10. So 5 characters give 18, and
            // 9 or more give 10.
            life4num = life4.text.Length;
            if (life4num <= 4) { life4.fontSize = 20; }
            if (life4num > 4 && life4.fontSize >= 20) { life4.fontSize = (int)(life4.fontSize * 0.9); }
            if (life4num > 5 && life4.fontSize >= 18) { life4.fontSize = (int)(life4.fontSize * 0.9); }
            if (life4num > 6 && life4.fontSize >= 16) { life4.fontSize = (int)(life4.fontSize * 0.9); }
            if (life4num > 7 && life4.fontSize >= 14) { life4.fontSize = (int)(life4.fontSize * 0.9); }
            if (life4num > 8 && life4.fontSize >= 12) { life4.fontSize = (int)(life4.fontSize * 0.9); }

            // Same base, thresholds and results as life4.
            life5num = life5.text.Length;
            if (life5num <= 4) { life5.fontSize = 20; }
            if (life5num > 4 && life5.fontSize >= 20) { life5.fontSize = (int)(life5.fontSize * 0.9); }
            if (life5num > 5 && life5.fontSize >= 18) { life5.fontSize = (int)(life5.fontSize * 0.9); }
            if (life5num > 6 && life5.fontSize >= 16) { life5.fontSize = (int)(life5.fontSize * 0.9); }
            if (life5num > 7 && life5.fontSize >= 14) { life5.fontSize = (int)(life5.fontSize * 0.9); }
            if (life5num > 8 && life5.fontSize >= 12) { life5.fontSize = (int)(life5.fontSize * 0.9); }
        }
    }

    /// <summary>
    /// Shows the first background, hides the second, records bg = 1 and saves. A false argument
    /// does nothing, so a call that switches a choice off neither changes op nor writes the file.
    /// </summary>
    public void changeBg1(bool selected)
    {
        if (selected)
        {
            BG1.SetActive(true);
            BG2.SetActive(false);
            op.bg = 1;
            SaveData();
        }
    }

    /// <summary>
    /// Mirror of changeBg1 for the second background. Both SetActive calls run before the save, so
    /// the saved bg always matches the visible object once this returns.
    /// </summary>
    public void changeBg2(bool selected)
    {
        if (selected)
        {
            BG2.SetActive(true);
            BG1.SetActive(false);
            op.bg = 2;
            SaveData();
        }
    }

    /// <summary>
    /// Applies button set 1: each Image gets the list entry equal to its leading number, 0 to 22,
    /// and then op is saved. op.button is set before the assignments. If any Image or entry is
    /// missing, the method throws with op already changed in memory while the file still holds the
    /// old value.
    /// </summary>
    public void changeButton1(bool selected)
    {
        if (selected)
        {
            op.button = 1;
            Button0.sprite = Theme2[0];
            Button0_1.sprite = Theme2[0];
            Button1.sprite = Theme2[1];
            Button1_1.sprite = Theme2[1];
            Button1_2.sprite = Theme2[1];
            Button1_3.sprite = Theme2[1];
            Button2.sprite = Theme2[2];
            Button3.sprite = Theme2[3];
            Button4.sprite = Theme2[4];
            Button4_1.sprite = Theme2[4];
            Button4_2.sprite = Theme2[4];
            Button4_3.sprite = Theme2[4];
            Button5.sprite = Theme2[5];
            Button5_1.sprite = Theme2[5];
            Button5_2.sprite = Theme2[5];
            Button5_3.sprite = Theme2[5];
            Button6.sprite = Theme2[6];
            Button6_1.sprite = Theme2[6];
            // Buttons 7, 8 and 9 each have two extra copies, _1 and _2, mapped to the same entry
            // as the base.
            Button7.sprite = Theme2[7];
            Button8.sprite = Theme2[8];
            Button9.sprite = Theme2[9];
            Button7_1.sprite = Theme2[7];
            Button8_1.sprite = Theme2[8];
            Button9_1.sprite = Theme2[9];
            Button7_2.sprite = Theme2[7];
            Button8_2.sprite = Theme2[8];
            Button9_2.sprite = Theme2[9];
            // From here on, each of the thirteen numbers 10 to 22 has ten Images: the base, m, and
            // _1 to _4 with and without m. Each group of thirteen repeats the same 10-to-22
            // mapping.
            Button10.sprite = Theme2[10];
            Button11.sprite = Theme2[11];
            Button12.sprite = Theme2[12];
            Button13.sprite = Theme2[13];
            Button14.sprite = Theme2[14];
            Button15.sprite = Theme2[15];
            Button16.sprite = Theme2[16];
            Button17.sprite = Theme2[17];
            Button18.sprite = Theme2[18];
            Button19.sprite = Theme2[19];
            Button20.sprite = Theme2[20];
            Button21.sprite = Theme2[21];
            Button22.sprite = Theme2[22];
            Button10m.sprite = Theme2[10];
            Button11m.sprite = Theme2[11];
            Button12m.sprite = Theme2[12];
            Button13m.sprite = Theme2[13];
            Button14m.sprite = Theme2[14];
            Button15m.sprite = Theme2[15];
            Button16m.sprite = Theme2[16];
            Button17m.sprite = Theme2[17];
            Button18m.sprite = Theme2[18];
            Button19m.sprite = Theme2[19];
            Button20m.sprite = Theme2[20];
            Button21m.sprite = Theme2[21];
            Button22m.sprite = Theme2[22];
            Button10_1.sprite = Theme2[10];
            Button11_1.sprite = Theme2[11];
            Button12_1.sprite = Theme2[12];
            Button13_1.sprite = Theme2[13];
            Button14_1.sprite = Theme2[14];
            Button15_1.sprite = Theme2[15];
            Button16_1.sprite = Theme2[16];
            Button17_1.sprite = Theme2[17];
            Button18_1.sprite = Theme2[18];
            Button19_1.sprite = Theme2[19];
            Button20_1.sprite = Theme2[20];
            Button21_1.sprite = Theme2[21];
            Button22_1.sprite = Theme2[22];
            Button10_1m.sprite = Theme2[10];
            Button11_1m.sprite = Theme2[11];
            Button12_1m.sprite = Theme2[12];
            Button13_1m.sprite = Theme2[13];
            Button14_1m.sprite = Theme2[14];
            Button15_1m.sprite = Theme2[15];
            Button16_1m.sprite = Theme2[16];
            Button17_1m.sprite = Theme2[17];
            Button18_1m.sprite = Theme2[18];
            Button19_1m.sprite = Theme2[19];
            Button20_1m.sprite = Theme2[20];
            Button21_1m.sprite = Theme2[21];
            Button22_1m.sprite = Theme2[22];
            Button10_2.sprite = Theme2[10];
            Button11_2.sprite = Theme2[11];
            Button12_2.sprite = Theme2[12];
            Button13_2.sprite = Theme2[13];
            Button14_2.sprite = Theme2[14];
            Button15_2.sprite = Theme2[15];
            Button16_2.sprite = Theme2[16];
            Button17_2.sprite = Theme2[17];
            Button18_2.sprite = Theme2[18];
            Button19_2.sprite = Theme2[19];
            Button20_2.sprite = Theme2[20];
            Button21_2.sprite = Theme2[21];
            Button22_2.sprite = Theme2[22];
            Button10_2m.sprite = Theme2[10];
            Button11_2m.sprite = Theme2[11];
            Button12_2m.sprite = Theme2[12];
            Button13_2m.sprite = Theme2[13];
            Button14_2m.sprite = Theme2[14];
            Button15_2m.sprite = Theme2[15];
            Button16_2m.sprite = Theme2[16];
            Button17_2m.sprite = Theme2[17];
            Button18_2m.sprite = Theme2[18];
            Button19_2m.sprite = Theme2[19];
            Button20_2m.sprite = Theme2[20];
            Button21_2m.sprite = Theme2[21];
            Button22_2m.sprite = Theme2[22];
            Button10_3.sprite = Theme2[10];
            Button11_3.sprite = Theme2[11];
            Button12_3.sprite = Theme2[12];
            Button13_3.sprite = Theme2[13];
            Button14_3.sprite = Theme2[14];
            Button15_3.sprite = Theme2[15];
            Button16_3.sprite = Theme2[16];
            Button17_3.sprite = Theme2[17];
            Button18_3.sprite = Theme2[18];
            Button19_3.sprite = Theme2[19];
            Button20_3.sprite = Theme2[20];
            Button21_3.sprite = Theme2[21];
            Button22_3.sprite = Theme2[22];
            Button10_3m.sprite = Theme2[10];
            Button11_3m.sprite = Theme2[11];
            Button12_3m.sprite = Theme2[12];
            Button13_3m.sprite = Theme2[13];
            Button14_3m.sprite = Theme2[14];
            Button15_3m.sprite = Theme2[15];
            Button16_3m.sprite = Theme2[16];
            Button17_3m.sprite = Theme2[17];
            Button18_3m.sprite = Theme2[18];
            Button19_3m.sprite = Theme2[19];
            Button20_3m.sprite = Theme2[20];
            Button21_3m.sprite = Theme2[21];
            Button22_3m.sprite = Theme2[22];
            Button10_4.sprite = Theme2[10];
            Button11_4.sprite = Theme2[11];
            Button12_4.sprite = Theme2[12];
            Button13_4.sprite = Theme2[13];
            Button14_4.sprite = Theme2[14];
            Button15_4.sprite = Theme2[15];
            Button16_4.sprite = Theme2[16];
            Button17_4.sprite = Theme2[17];
            Button18_4.sprite = Theme2[18];
            Button19_4.sprite = Theme2[19];
            Button20_4.sprite = Theme2[20];
            Button21_4.sprite = Theme2[21];
            Button22_4.sprite = Theme2[22];
            Button10_4m.sprite = Theme2[10];
            Button11_4m.sprite = Theme2[11];
            Button12_4m.sprite = Theme2[12];
            Button13_4m.sprite = Theme2[13];
            Button14_4m.sprite = Theme2[14];
            Button15_4m.sprite = Theme2[15];
            Button16_4m.sprite = Theme2[16];
            Button17_4m.sprite = Theme2[17];
            Button18_4m.sprite = Theme2[18];
            Button19_4m.sprite = Theme2[19];
            Button20_4m.sprite = Theme2[20];
            Button21_4m.sprite = Theme2[21];
            Button22_4m.sprite = Theme2[22];
            // Reached only after every assignment above succeeds.
            SaveData();
        }
    }

    /// <summary>
    /// Applies button set 2 with the same Image layout as changeButton1, offset by 23. Number N
    /// takes entry N + 23, so Button0 gets 23, Button7 gets 30 and Button22 gets 45.
    /// </summary>
    public void changeButton2(bool selected)
    {
        if (selected)
        {
            op.button = 2;
            Button0.sprite = Theme2[23];
            Button0_1.sprite = Theme2[23];
            Button1.sprite = Theme2[24];
            Button1_1.sprite = Theme2[24];
            Button1_2.sprite = Theme2[24];
            Button1_3.sprite = Theme2[24];
            Button2.sprite = Theme2[25];
            Button3.sprite = Theme2[26];
            Button4.sprite = Theme2[27];
            Button4_1.sprite = Theme2[27];
            Button4_2.sprite = Theme2[27];
            Button4_3.sprite = Theme2[27];
            Button5.sprite = Theme2[28];
            Button5_1.sprite = Theme2[28];
            Button5_2.sprite = Theme2[28];
            Button5_3.sprite = Theme2[28];
            Button6.sprite = Theme2[29];
            Button6_1.sprite = Theme2[29];
            Button7.sprite = Theme2[30];
            Button8.sprite = Theme2[31];
            Button9.sprite = Theme2[32];
            Button7_1.sprite = Theme2[30];
            Button8_1.sprite = Theme2[31];
            Button9_1.sprite = Theme2[32];
            Button7_2.sprite = Theme2[30];
            Button8_2.sprite = Theme2[31];
            Button9_2.sprite = Theme2[32];
            // Numbers 10 to 22 map to entries 33 to 45 across all ten copies of each.
            Button10.sprite = Theme2[33];
            Button11.sprite = Theme2[34];
            Button12.sprite = Theme2[35];
            Button13.sprite = Theme2[36];
            Button14.sprite = Theme2[37];
            Button15.sprite = Theme2[38];
            Button16.sprite = Theme2[39];
            Button17.sprite = Theme2[40];
            Button18.sprite = Theme2[41];
            Button19.sprite = Theme2[42];
            Button20.sprite = Theme2[43];
            Button21.sprite = Theme2[44];
            Button22.sprite = Theme2[45];
            Button10m.sprite = Theme2[33];
            Button11m.sprite = Theme2[34];
            Button12m.sprite = Theme2[35];
            Button13m.sprite = Theme2[36];
            Button14m.sprite = Theme2[37];
            Button15m.sprite = Theme2[38];
            Button16m.sprite = Theme2[39];
            Button17m.sprite = Theme2[40];
            Button18m.sprite = Theme2[41];
            Button19m.sprite = Theme2[42];
            Button20m.sprite = Theme2[43];
            Button21m.sprite = Theme2[44];
            Button22m.sprite = Theme2[45];
            Button10_1.sprite = Theme2[33];
            Button11_1.sprite = Theme2[34];
            Button12_1.sprite = Theme2[35];
            Button13_1.sprite = Theme2[36];
            Button14_1.sprite = Theme2[37];
            Button15_1.sprite = Theme2[38];
            Button16_1.sprite = Theme2[39];
            Button17_1.sprite = Theme2[40];
            Button18_1.sprite = Theme2[41];
            Button19_1.sprite = Theme2[42];
            Button20_1.sprite = Theme2[43];
            Button21_1.sprite = Theme2[44];
            Button22_1.sprite = Theme2[45];
            Button10_1m.sprite = Theme2[33];
            Button11_1m.sprite = Theme2[34];
            Button12_1m.sprite = Theme2[35];
            Button13_1m.sprite = Theme2[36];
            Button14_1m.sprite = Theme2[37];
            Button15_1m.sprite = Theme2[38];
            Button16_1m.sprite = Theme2[39];
            Button17_1m.sprite = Theme2[40];
            Button18_1m.sprite = Theme2[41];
            Button19_1m.sprite = Theme2[42];
            Button20_1m.sprite = Theme2[43];
            Button21_1m.sprite = Theme2[44];
            Button22_1m.sprite = Theme2[45];
            Button10_2.sprite = Theme2[33];
            Button11_2.sprite = Theme2[34];
            Button12_2.sprite = Theme2[35];
            Button13_2.sprite = Theme2[36];
            Button14_2.sprite = Theme2[37];
            Button15_2.sprite = Theme2[38];
            Button16_2.sprite = Theme2[39];
            Button17_2.sprite = Theme2[40];
            Button18_2.sprite = Theme2[41];
            Button19_2.sprite = Theme2[42];
            Button20_2.sprite = Theme2[43];
            Button21_2.sprite = Theme2[44];
            Button22_2.sprite = Theme2[45];
            Button10_2m.sprite = Theme2[33];
            Button11_2m.sprite = Theme2[34];
            Button12_2m.sprite = Theme2[35];
            Button13_2m.sprite = Theme2[36];
            Button14_2m.sprite = Theme2[37];
            Button15_2m.sprite = Theme2[38];
            Button16_2m.sprite = Theme2[39];
            Button17_2m.sprite = Theme2[40];
            Button18_2m.sprite = Theme2[41];
            Button19_2m.sprite = Theme2[42];
            Button20_2m.sprite = Theme2[43];
            Button21_2m.sprite = Theme2[44];
            Button22_2m.sprite = Theme2[45];
            Button10_3.sprite = Theme2[33];
            Button11_3.sprite = Theme2[34];
            Button12_3.sprite = Theme2[35];
            Button13_3.sprite = Theme2[36];
            Button14_3.sprite = Theme2[37];
            Button15_3.sprite = Theme2[38];
            Button16_3.sprite = Theme2[39];
            Button17_3.sprite = Theme2[40];
            Button18_3.sprite = Theme2[41];
            Button19_3.sprite = Theme2[42];
            Button20_3.sprite = Theme2[43];
            Button21_3.sprite = Theme2[44];
            Button22_3.sprite = Theme2[45];
            Button10_3m.sprite = Theme2[33];
            Button11_3m.sprite = Theme2[34];
            Button12_3m.sprite = Theme2[35];
            Button13_3m.sprite = Theme2[36];
            Button14_3m.sprite = Theme2[37];
            Button15_3m.sprite = Theme2[38];
            Button16_3m.sprite = Theme2[39];
            Button17_3m.sprite = Theme2[40];
            Button18_3m.sprite = Theme2[41];
            Button19_3m.sprite = Theme2[42];
            Button20_3m.sprite = Theme2[43];
            Button21_3m.sprite = Theme2[44];
            Button22_3m.sprite = Theme2[45];
            Button10_4.sprite = Theme2[33];
            Button11_4.sprite = Theme2[34];
            Button12_4.sprite = Theme2[35];
            Button13_4.sprite = Theme2[36];
            Button14_4.sprite = Theme2[37];
            Button15_4.sprite = Theme2[38];
            Button16_4.sprite = Theme2[39];
            Button17_4.sprite = Theme2[40];
            Button18_4.sprite = Theme2[41];
            Button19_4.sprite = Theme2[42];
            Button20_4.sprite = Theme2[43];
            Button21_4.sprite = Theme2[44];
            Button22_4.sprite = Theme2[45];
            Button10_4m.sprite = Theme2[33];
            Button11_4m.sprite = Theme2[34];
            Button12_4m.sprite = Theme2[35];
            Button13_4m.sprite = Theme2[36];
            Button14_4m.sprite = Theme2[37];
            Button15_4m.sprite = Theme2[38];
            Button16_4m.sprite = Theme2[39];
            Button17_4m.sprite = Theme2[40];
            Button18_4m.sprite = Theme2[41];
            Button19_4m.sprite = Theme2[42];
            Button20_4m.sprite = Theme2[43];
            Button21_4m.sprite = Theme2[44];
            Button22_4m.sprite = Theme2[45];
            SaveData();
        }
    }
    // Select different fonts
    public void changeFont1(bool selected)
    {
        // A false argument is ignored, as in every change method.
        if (selected)
        {
            // Font 1 uses unitedsans in italic. The other two choices set the style back to
            // Normal, so switching away clears the italic.
            op.font = 1;
            life1.font = unitedsans;
            life2.font = unitedsans;
            life3.font = unitedsans;
            life4.font = unitedsans;
            life5.font = unitedsans;
            life1.fontStyle = FontStyle.Italic;
            life2.fontStyle = FontStyle.Italic;
            life3.fontStyle = FontStyle.Italic;
            life4.fontStyle = FontStyle.Italic;
            life5.fontStyle = FontStyle.Italic;
            // Font sizes are not touched here, so any shrinking done while font 3 was active
            // carries over into this font.
            SaveData();
        }
    }
    /// <summary>
    /// Font 2 uses DS5 with Normal style and, like font 1, leaves the font sizes as they are.
    /// </summary>
    public void changeFont2(bool selected)
    {
        if (selected)
        {
            op.font = 2;
            life1.font = DS5;
            life2.font = DS5;
            life3.font = DS5;
            life4.font = DS5;
            life5.font = DS5;
            life1.fontStyle = FontStyle.Normal;
            life2.fontStyle = FontStyle.Normal;
            life3.fontStyle = FontStyle.Normal;
            life4.fontStyle = FontStyle.Normal;
            life5.fontStyle = FontStyle.Normal;
            SaveData();
        }
    }
    /// <summary>
    /// Font 3 uses GX with Normal style. Setting op.font to 3 is what makes Update start adjusting
    /// the five sizes on its next call.
    /// </summary>
    public void changeFont3(bool selected)
    {
        if (selected)
        {
            // Writes a fixed message to the Unity console each time this option is applied,
            // including from Start.
            print("选择3");
            op.font = 3;
            life1.font = GX;
            life2.font = GX;
            life3.font = GX;
            life4.font = GX;
            life5.font = GX;
            life1.fontStyle = FontStyle.Normal;
            life2.fontStyle = FontStyle.Normal;
            life3.fontStyle = FontStyle.Normal;
            life4.fontStyle = FontStyle.Normal;
            life5.fontStyle = FontStyle.Normal;
            SaveData();

        }
    }

    /// <summary>
    /// Serializes op with JsonUtility and writes it to option.json, replacing any earlier content
    /// because this StreamWriter constructor opens the file for overwrite rather than append. Write
    /// errors are not caught here and propagate to the change method that called it.
    /// </summary>
    private void SaveData()
    {
        string jsonstr = JsonUtility.ToJson(op);
        // Must stay identical to the path built in LoadData, or saved options will not be found on
        // the next start.
        string path = Application.persistentDataPath + "/option.json";
        using (StreamWriter sw = new StreamWriter(path))
        {
            sw.WriteLine(jsonstr);
            sw.Close();
            sw.Dispose();
        }
    }

    /// <summary>
    /// Reads the whole saved file and replaces op with a freshly deserialized ThemeOption. When no
    /// file exists it falls back to GenerateData. Read or parse errors are not caught here, so they
    /// propagate out of Start before any theme is applied.
    /// </summary>
    private void LoadData()
    {
        string path = Application.persistentDataPath + "/option.json";
        // Only existence decides between loading and defaults. A file that exists but cannot be
        // parsed is not treated as missing.
        if (File.Exists(path))
        {
            string jsonstr;
            using (StreamReader sr = new StreamReader(path))
            {
                jsonstr = sr.ReadToEnd();
                sr.Close();
            }
            // JsonUtility.FromJson returns a new object, so op is reassigned rather than filled in
            // place. Anything still holding the previous ThemeOption keeps its old values.
            op = JsonUtility.FromJson<ThemeOption>(jsonstr);
        }
        else
        {
            // Defaults live only in memory here; nothing is written until a change method runs.
            GenerateData();
        }
    }
}
