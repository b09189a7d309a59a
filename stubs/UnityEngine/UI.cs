// A plain stand-in for Unity's UI package (not Unity itself): only the members that the scripts
// of src/ and the example host call.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
        public Font font;
        public int fontSize = 14;
        public FontStyle fontStyle;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Slider : Component
    {
        public float value;
    }
}
