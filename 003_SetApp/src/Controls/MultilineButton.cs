/*
 * Button subclass with no members of its own, usable as a distinct type.
 */
using Xamarin.Forms;

namespace SetApp.Controls
{
    public class MultilineButton : Button
    {
    }
}
