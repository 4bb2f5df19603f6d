/*
 * An Entry subclass that adds nothing to the base Entry.
 */
namespace SetApp.Controls
{
    public class CustomEntry : Xamarin.Forms.Entry
    {
        public CustomEntry()
        {
        }
    }
}
