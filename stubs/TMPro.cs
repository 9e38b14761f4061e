// Stand-in for TextMeshPro: only the members that the scripts and the example call.
namespace TMPro
{
    public abstract class TMP_InputValidator
    {
        /// <summary>Called for each typed character with the field's text and caret; returns 0 to refuse it.</summary>
        public abstract char Validate(ref string text, ref int pos, char ch);
    }

    public class TMP_Dropdown
    {
        public int value;
    }

    public class TextMeshProUGUI
    {
        public string text;
    }
}
