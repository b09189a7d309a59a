/// <summary>
/// The theme choices that changeTheme saves to option.json and loads from it.
/// </summary>
[System.Serializable]
public class ThemeOption
{
    public int bg;
    public int button;
    public int font;
}
