/*
 * Label that draws icons with the MaterialIcons-Regular font. IconName reads and writes Text, and
 * the constants are glyph strings to assign to it.
 */
using Xamarin.Forms;

namespace SetApp.Controls
{
    public class MaterialIcon : Label
    {
        // Glyphs of the Material Icons font.
        public const string CHECK = "\ue5ca";
        public const string ERROR = "\ue000";
        public const string REFRESH = "\ue5d5";
        public const string CHEVRON_RIGHT = "\ue5cc";

        public string IconName
        {
            get => Text;
            set => Text = value; 
        }

        public MaterialIcon() 
        {
            FontFamily = "MaterialIcons-Regular";
        }
    }
}
