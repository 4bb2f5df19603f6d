using System.Threading.Tasks;

using Xamarin.Forms;

using SetApp.Common;
using SetApp.HS2BTLib;
using SetApp.Interfaces;

#pragma warning disable IDE1006 // Naming Styles

namespace SetApp.Pages
{
	/// <summary>
	/// This class provides the start content page, which is displayed when starting the application.
	/// </summary>
	public class StartPage : ContentPage
	{
		/// <summary>
		/// File names resolve against the platform image resources.
		/// </summary>
		private const string logoName = @"start_logo.png";
		private const string logobackground = @"start_background.png";
		/// <summary>
		/// Read once at construction; throws if the application resources have no "appVersion"
		/// entry.
		/// </summary>
		readonly string appVersion = (string)Xamarin.Forms.Application.Current.Resources["appVersion"];

		/// <summary>
		/// Initializes a new instance of the <see cref="T:SetApp.Pages.StartPage"/> class.
		/// </summary>
		public StartPage()
		{
			InitMainLayout();
		}

		/// <summary>
		/// When overridden, allows application developers to customize behavior immediately prior to the <see cref="T:Xamarin.Forms.Page"/> becoming visible.
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing();

			Load();
		}
		
		private async void Load()
		{
			// Keeps the branded screen visible for two seconds before any navigation.
			await Task.Delay(2000);
			var manualService = App.Current.Services.GetService<IManualService>();
			manualService.DeleteOldFiles();
			manualService.PrepareManuals(HSBleDevice.HsDeviceType.Telviro);

			// A stored language means setup is done, so the device menu opens; otherwise the
			// language page opens first.
			if (App.Settings.HasAppSettings("Language"))
			{
				// The language is applied before the menu page is built, so that page is created
				// with the stored language.
				LangManager.Current.LanguageCode = App.Settings.LangCode.ToLangCodeEnum();
				await Navigation.PushAsync(new BluetoothMasterDetailPage());
			}
			else
			{
				await Navigation.PushAsync(new LanguagePage(true));
			}

			//Remove start page
			Navigation.RemovePage(this);
		}

		/// <summary>
		/// Inits the main layout.
		/// </summary>
		private void InitMainLayout()
		{
			// Start page is shown full screen without a bar.
			NavigationPage.SetHasNavigationBar(this, false);

			// Two star columns at 2:1; the logo sits in the right third.
			Grid main = new Grid
			{
				ColumnDefinitions = new ColumnDefinitionCollection
				{
					new ColumnDefinition { Width = new GridLength (2, GridUnitType.Star) },
					new ColumnDefinition { Width = GridLength.Star }
				},
				BackgroundColor = Color.Black
			};

			// main image
			Image bgImage = new Image
			{
				IsOpaque = true,
				Source = logobackground,
				Aspect = Aspect.AspectFill
			};

			// logo image
			Image logo = new Image
			{
				IsOpaque = true,
				Source = logoName,
				Margin = ((appVersion == "Weltavia") ? new Thickness(0, 20, 20, 0) : new Thickness(0, 0, 20, 20)),
				VerticalOptions = ((appVersion == "Weltavia") ? LayoutOptions.Start : LayoutOptions.End),
				HorizontalOptions = LayoutOptions.End
			};

			//Add widgets
			Grid.SetColumnSpan(bgImage, 2);
			main.Children.Add(bgImage);

			// Logo added after the background so it is drawn on top of it.
			main.Children.Add(logo, 1, 0);

			Content = main;
		}
	}
}
