using System;
using System.Threading.Tasks;

using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

using Xamarin.Forms;


#pragma warning disable IDE1006 // Naming Styles

namespace SetApp.Pages
{

    /// <summary>
    /// Base for popups on a 40% black overlay; it also presents alerts for code that only knows
    /// IAlertPresenter.
    /// </summary>
    public abstract class TransparentPopupPage : PopupPage, IAlertPresenter
    {
		protected TransparentPopupPage()
		{
			BackgroundColor = new Xamarin.Forms.Color(0, 0, 0, 0.4);
			CloseWhenBackgroundIsClicked = false;
			// Tapping outside the popup closes it with return code 1.
			this.BackgroundClicked += (sender, args) => { Close(UiCloseResult.Cancel); };
		}

		/// <summary>
		/// Occurs when popup closed.
		/// </summary>
		public EventHandler<PopupClosedEventArgs> PopupClosed { get; set; }

		/// <summary>
		/// Close the specified sender e.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		protected async void Close(object sender, EventArgs e)
		{
			// close the popup page
			await PopupNavigation.Instance.PopAsync();
		}

		/// <summary>
		/// Close the specified returnCode and response.
		/// </summary>
		/// <param name="returnCode">Return code.</param>
		/// <param name="response">Response.</param>
		protected virtual void Close(int returnCode, params string[] response)
		{
			// Listeners are notified before the pop starts, so they still see the popup on the
			// stack.
			if(PopupClosed != null)
			{
				PopupClosed(this, new PopupClosedEventArgs(returnCode, response));
			}
			
			// The pop is posted to the main thread, so Close may be called from any thread.
			Device.BeginInvokeOnMainThread(async () =>
			{
				// close the popup page
				await PopupNavigation.Instance.PopAsync();
			});
		}

		/// <summary>
		/// Explicit implementations hand the interface calls to the page's own DisplayAlert.
		/// </summary>
		Task IAlertPresenter.DisplayAlert(string title, string message, string cancel)
			=> DisplayAlert(title, message, cancel);

		Task<bool> IAlertPresenter.DisplayAlert(string title, string message, string accept, string cancel)
			=> DisplayAlert(title, message, accept, cancel);
	}
}
