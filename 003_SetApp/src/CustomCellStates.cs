namespace SetApp
{
    /// <summary>
    /// Builds the cell codes that CustomCellExtension turns into controls, e.g.
    /// "{##Icon|glyph|size|flashMs|##}". A size below 0 picks the control's default size and a
    /// flash length of -1 turns flashing off. Texts must not hold '|'.
    /// </summary>
    public static class CustomCellStates
    {
        public static readonly string IconDelete = Icon("\ue872");

        public static string Entry(string text) => "{##Entry|" + text + "|##}";

        public static string HtmlLabel(this string text) => "{##HtmlLabel|" + text + "|-1|##}";

        public static string Icon(string glyph, double size = -1, int flashMs = -1, bool rotate = false) =>
            (rotate ? "{##IconRotate|" : "{##Icon|") + glyph + "|" + size + "|" + flashMs + "|##}";

        public static string Seperator(string color) => "{##Seperator|" + color + "|##}";

        public static string SizedLabel(string text, double size) => "{##SizedLabel|" + text + "|" + size + "|##}";
    }

    /// <summary>
    /// Cell codes of a switch in its two states.
    /// </summary>
    public static class HtmlTags
    {
        public const string SwitchOn = "{##Switch|on|##}";
        public const string SwitchOff = "{##Switch|off|##}";
    }
}
