/*
 * Protected static colors of this partial abstract page, shared by every subclass and instance.
 */
using Xamarin.Forms;

namespace SetApp.Pages
{
    public abstract partial class BaseMenuPage
    {
        protected static Color ListSelectedColor { get; set; }
        protected static Color ListTitleColor { get; set; }
        protected static Color MenuSelectedColor { get; set; }
    }
}
