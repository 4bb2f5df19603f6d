using Xamarin.Forms;

namespace SetApp.Controls
{
    public class MaterialIcon : Label
    {
        public string IconName
        {
            get => Text;
            set => Text = value; 
        }

        /// <summary>
        /// The icon name must match a glyph name in this font, or the raw text shows.
        /// </summary>
        public MaterialIcon() 
        {
            FontFamily = "MaterialIcons-Regular";
        }
    }
}
