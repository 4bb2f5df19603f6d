/*
 * Hosts a slide-out menu beside a NavigationPage that holds the detail pages. On iOS, opening the
 * menu fades the current detail page to half opacity over a black background. Closing the menu
 * fades it back and restores its saved background color.
 */
using System;

using Xamarin.Forms;

namespace SetApp.Pages
{
    public partial class BaseMasterDetailPage : MasterDetailPage
    {
        public NavigationPage DetailPage;
        public BaseMasterDetailPage()
        {
            if (App.IsiOS)
            {
                // Records which page was dimmed, so closing the menu restores the background color
                // only if that same page is still showing.
                Page dimmedPage = null;
                IsPresentedChanged += async (sender, e) =>
                {
                    if (IsPresented)
                    {
                        mOrigPageBgColor = DetailPage.CurrentPage.BackgroundColor;
                        dimmedPage = DetailPage.CurrentPage;
                        DetailPage.BackgroundColor = Color.Black;
                        await DetailPage.CurrentPage.FadeTo(0.5, 250);
                    }
                    else
                    {
                        if (DetailPage.CurrentPage == dimmedPage)
                            DetailPage.CurrentPage.BackgroundColor = mOrigPageBgColor;
                        await DetailPage.CurrentPage.FadeTo(1, 250);
                    }
                };
            }

            NavigationPage.SetHasNavigationBar(this, false);

            // The iOS handler reads DetailPage only when the menu opens, and by then this line has
            // set it.
            DetailPage = new NavigationPage();

            Detail = DetailPage;
        }

        public Type CurrentPageType { get; set; }

        static BaseMasterDetailPage()
        {
            MenuTitleColor = (Color)App.Current.Resources["colMenuBlue"];
            MenuTitleColorText = (Color)App.Current.Resources["colMenuBlueText"];
        }
    }
}
