namespace SetApp
{
    /// <summary>
    /// Glyphs of the Material Icons font, for use from XAML.
    /// </summary>
    public static class MaterialIconNames
    {
        public const string CheckCircle = "\ue86c";
    }
}
