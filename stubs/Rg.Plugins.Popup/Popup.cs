// Stand-in for the Rg.Plugins.Popup package (Rg.Plugins.Popup.Popup): only the members SetApp calls.
namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        /// <summary>
        /// Called once from the Android activity's start. The stand-in keeps its popups in
        /// PopupNavigation's stack and needs no platform hook, so there is nothing to set up.
        /// </summary>
        public static void Init(object context)
        {
        }
    }
}
