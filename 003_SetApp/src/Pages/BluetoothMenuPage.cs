/*
 * Fills the Bluetooth menu with six entries, each pairing a text key and an icon glyph with a page
 * type. It then opens the scan page at start by selecting that page's entry.
 */
using SetApp.Common;

using Xamarin.Forms;
using SetApp.CListView;

namespace SetApp.Pages
{
    public sealed class BluetoothMenuPage : BaseMenuPage
    {
        public BluetoothMenuPage(BaseMasterDetailPage masterDetailPage)
            : base(Texts.ScanAvailableDevices, masterDetailPage)
        {
            // This call must come first, since it creates the MenuListView used below.
            InitMainLayout();
            CustomCellModel bluetooth = CreateMenu("flush_selection", "\uE8FA", typeof(BluetoothScanPage), true);
            MenuItemCells.Add(bluetooth);
            MenuItemCells.Add(CreateMenu("informations_manual", "\uE869", typeof(InstallationPage), true));
            MenuItemCells.Add(CreateMenu("informations_manual_maintenance", "\uE862", typeof(MaintenancePage), true));
            MenuItemCells.Add(CreateMenu("helps", "\uE887", typeof(HelpPage), true));
            MenuItemCells.Add(CreateMenu("select_language", "\uE894", typeof(LanguagePage), true));
            MenuItemCells.Add(CreateMenu("informations", "\uE88E", typeof(InformationPageTabbed), true));

            MenuListView.ItemsSource = MenuItemCells;
            MenuListView.HasUnevenRows = true;

            // Takes the same path as a tap, so the scan page becomes the first detail page and may
            // start scanning.
            MenuSelected(bluetooth, typeof(BluetoothScanPage));
        }
    }
}
