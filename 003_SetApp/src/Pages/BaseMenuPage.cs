/*
 * Builds a menu list of icon-and-text cells and swaps the master-detail's detail page when a cell
 * is chosen. Each cell made by CreateMenu carries its target page type and a text key. Tapping a
 * cell or calling NavigteTo runs MenuSelected, which recolors the cells, replaces the top of the
 * detail navigation stack with a new instance of the target type, and closes the menu. A language
 * change re-localizes each cell from its stored key.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using SetApp.Common;
using SetApp.CListView;
using SetApp.HS2BTLib;

using Xamarin.Forms;

namespace SetApp.Pages
{
    public abstract partial class BaseMenuPage : ContentPage
    {
        private BaseMasterDetailPage mMasterDetailPage;
        private readonly string mTitle;

        protected CustomListView MenuListView;
        protected Image HeaderImage;

        protected int IconSize = 28;

        public BaseMenuPage(string title, BaseMasterDetailPage masterDetailPage)
        {
            mMasterDetailPage = masterDetailPage;
            mTitle = title;
            MenuItemCells = new ObservableCollection<CustomCellModel>();
            Texts.LanguageChanged += UpdateLanguage;
        }

        protected ObservableCollection<CustomCellModel> MenuItemCells { get; set; }

        protected void InitMainLayout()
        {
            Title = mTitle;
            Icon = (FileImageSource)"ic_menu.png";

            MenuListView = new CustomListView()
            {
                HasUnevenRows = true,
                SeparatorVisibility = SeparatorVisibility.None
            };

            HeaderImage = new Image()
            {
                Source = "splash_logo.png",
                Margin = App.IsAndroid ? 16 : 0,
                HorizontalOptions = LayoutOptions.Start,
                Aspect = Aspect.AspectFit
            };

            Grid layout = new Grid()
            {
                BackgroundColor = Color.White,
                HeightRequest = 60
            };
            layout.Children.Add(HeaderImage);

            MenuListView.Header = layout;
            Content = MenuListView;
        }

        /// <summary>
        /// The recoloring is queued on the main thread, so it may run after the navigation below
        /// begins. Choosing the page already shown only closes the menu. Otherwise the new page is
        /// pushed and the old top page is removed, so the stack holds one page: [Scan] becomes
        /// [Scan, Help], then [Help].
        /// </summary>
        protected async void MenuSelected(CustomCellModel control, Type page)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                foreach (CustomCellModel c in MenuItemCells)
                {
                    // Disabled cells keep their colors.
                    if (c.IsEnabled)
                    {
                        c.TopColor = ListTitleColor;
                        c.LeftColor = Color.Gray;
                        c.CellBackgroundColor = Color.Transparent;
                    }
                }

                if (control != null)
                {
                    control.TopColor = MenuSelectedColor;
                    control.LeftColor = MenuSelectedColor;
                    control.CellBackgroundColor = ListSelectedColor;
                }
            });

            // Change page if not same as current page
            if (mMasterDetailPage.CurrentPageType == page)
            {
                mMasterDetailPage.IsPresented = false;
                return;
            }

            mMasterDetailPage.CurrentPageType = page;

            // The target type needs a public parameterless constructor, because
            // Activator.CreateInstance builds it.
            Page WindowPage = (Page)Activator.CreateInstance(page);
            Page oldPage = null;

            if (mMasterDetailPage.DetailPage.Navigation.NavigationStack.Count > 0)
            {
                int indexPageToRemove = mMasterDetailPage.DetailPage.Navigation.NavigationStack.Count - 1;
                oldPage = mMasterDetailPage.DetailPage.Navigation.NavigationStack[indexPageToRemove];
            }

            // Pushing first means the old page is no longer the root when it is removed.
            await mMasterDetailPage.DetailPage.Navigation.PushAsync(WindowPage, false);

            if (oldPage != null)
                mMasterDetailPage.DetailPage.Navigation.RemovePage(oldPage);

            // Hide menu
            mMasterDetailPage.IsPresented = false;

            // On iOS with Bluetooth off, scanning waits until the scan page appears; otherwise it
            // starts at once.
            if (page == typeof(BluetoothScanPage))
            {
                if (App.IsiOS && !HSBleApi.Current.BluetoothEnabled)
                    BluetoothScanPage.Current.ScanOnAppearing = true;
                else
                    BluetoothScanPage.Current.StartScanning();
            }
        }

        protected CustomCellModel CreateMenu(string text, string icon, Type page, bool isEnabled = true)
        {
            return new CustomCellModel()
            {
                // top=> menu text
                TopValue = CustomCellStates.SizedLabel(LangManager.Current.GetLocal(text), 20),

                // left=> icon
                LeftValue = CustomCellStates.Icon(icon, IconSize, -1, false),

                Callback = (sender) =>
                {
                    // If sender is null, null is passed and no cell is highlighted.
                    MenuSelected(sender?.Control, page);
                },
                TargetType = page,
                IsEnabled = isEnabled,
                Info = text
            };
        }

        /// <summary>
        /// If no cell targets the type, navigation still happens but no cell is highlighted.
        /// </summary>
        public void NavigteTo(Type page)
        {
            CustomCellModel m = MenuItemCells.FirstOrDefault(x => x.TargetType == page);

            MenuSelected(m, page);
        }

        public void UpdateLanguage(object sender, EventArgs eventArgs)
        {
            foreach (CustomCellModel item in MenuItemCells)
            {
                // Info holds the untranslated key set by CreateMenu; cells without one keep their
                // current text.
                if (!string.IsNullOrEmpty(item.Info))
                {
                    item.TopValue = CustomCellStates.SizedLabel(LangManager.Current.GetLocal(item.Info), 20);
                }
            }

            // The cells are copied into a new collection, which is then set as the list's Source.
            MenuItemCells = new ObservableCollection<CustomCellModel>(MenuItemCells);
            MenuListView.Source = MenuItemCells;
            Content = MenuListView;
        }

        static BaseMenuPage()
        {
            ListSelectedColor = (Color)App.Current.Resources["colMenuSelectBack"];
            ListTitleColor = (Color)App.Current.Resources["colMenuWhite"];
            MenuSelectedColor = (Color)App.Current.Resources["colMenuSelect"];
        }
    }
}
