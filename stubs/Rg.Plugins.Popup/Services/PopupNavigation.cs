// Stand-in for the Rg.Plugins.Popup package (Rg.Plugins.Popup.Services.PopupNavigation): only the members SetApp calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Services
{
    /// <summary>
    /// Keeps the open popups, newest last, and tells each page when it appears and disappears.
    /// </summary>
    public class PopupNavigation
    {
        public static PopupNavigation Instance { get; } = new PopupNavigation();

        private readonly List<PopupPage> mPopupStack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack => mPopupStack;

        public Task PushAsync(PopupPage page)
        {
            mPopupStack.Add(page);
            page.SendAppearing();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Closes the newest popup; throws when none is open.
        /// </summary>
        public Task PopAsync()
        {
            if (mPopupStack.Count == 0)
                throw new InvalidOperationException("No popup page to pop.");

            Remove(mPopupStack[mPopupStack.Count - 1]);
            return Task.CompletedTask;
        }

        internal void Remove(PopupPage page)
        {
            if (mPopupStack.Remove(page))
                page.SendDisappearing();
        }
    }
}
