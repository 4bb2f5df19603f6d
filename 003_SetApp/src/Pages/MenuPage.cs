/*
 * Side menu built on BaseMenuPage. It fills MenuItemCells with navigation entries, two separators
 * and a disconnect entry, then opens the overview. Other pages call the public Enable and Update
 * methods to change which entries are enabled as device state becomes known. The messages entry
 * always follows DeviceStatus.Current.MessageVisibility. A fifth tap on the header image inserts a
 * console entry after Informations.
 */
using System;
using SetApp.CListView;
using SetApp.Common;
using SetApp.Controls;
using SetApp.Protocol;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public class MenuPage : BaseMenuPage
    {
        /// <summary>
        /// Counts header taps up to 4 and is never reset, so the console entry can be unlocked once
        /// per menu instance.
        /// </summary>
        private int mImageTapCount;
        CustomCellModel mDeviceSettings;
        CustomCellModel mValveTest;

        CustomCellModel mDeviceMessages;

        CustomCellModel mInformations;
        /// <summary>
        /// Created on first access and then cached, so the Contains check below compares against
        /// the same instance each time.
        /// </summary>
        private CustomCellModel ConsoleMenu => mConsoleMenu ?? (mConsoleMenu = CreateMenu("flush_dev_console", "\ue0d2", typeof(ConsolePage), true));
        CustomCellModel mConsoleMenu;

        public MenuPage(BaseMasterDetailPage baseMasterDetailPage) : base("SideMenu", baseMasterDetailPage)
        {
            mImageTapCount = 0;
            InitMainLayout();
            InitMenu();
        }

        private void InitMenu()
        {
            CustomCellModel mOverview = CreateMenu("flush_overview", "\ue85d", typeof(OverviewPage), true);

            mDeviceSettings = CreateMenu("flush_common", "\ue8b8", typeof(DeviceSettingsPage), false);

            CustomCellModel mFlushSettings = CreateMenu("flush_programming", "\ue05f", typeof(FlushSettingsPage), false);

            mValveTest = CreateMenu("flush_tests", "\ue037", typeof(ValveTestPage), false);

            mDeviceMessages = CreateMenu("flush_messages", "\ue002", typeof(FlushMessagePage), false);

            CustomCellModel mExtras = CreateMenu("flush_extras", "\ue5d3", typeof(ExtrasPage), true);

            // This one separator instance is added twice, so Contains or IndexOf on it finds only
            // its first position.
            CustomCellModel mSeperatorMenu = new CustomCellModel
            {
                TopValue = CustomCellStates.Seperator("gray"),
                IsEnabled = false
            };
            CustomCellModel mInstallationManual = CreateMenu("informations_manual", "\ue869", typeof(InstallationPage), true);

            CustomCellModel mMaintenanceManual = CreateMenu("informations_manual_maintenance", "\ue862", typeof(MaintenancePage), true);

            CustomCellModel mHelp = CreateMenu("helps", "\ue887", typeof(HelpPage), true);

            CustomCellModel mLanguage = CreateMenu("select_language", "\ue894", typeof(LanguagePage), true);

            mInformations = CreateMenu("informations", "\ue88e", typeof(InformationPageTabbed), true);

            CustomCellModel mLogOut = new CustomCellModel
            {
                TopValue = CustomCellStates.SizedLabel(LangManager.Current.GetLocal("action_disconnect"), 20),
                LeftValue = CustomCellStates.Icon("\ue879", IconSize),
                Callback = Disconnect,
                TargetType = GetType(),
                Info = "action_disconnect"
            };

            MenuItemCells.Add(mOverview);
            MenuItemCells.Add(mDeviceSettings);
            MenuItemCells.Add(mFlushSettings);
            MenuItemCells.Add(mValveTest);
            MenuItemCells.Add(mDeviceMessages);
            MenuItemCells.Add(mExtras);
            MenuItemCells.Add(mSeperatorMenu);
            MenuItemCells.Add(mInstallationManual);
            MenuItemCells.Add(mMaintenanceManual);
            MenuItemCells.Add(mHelp);
            MenuItemCells.Add(mLanguage);
            MenuItemCells.Add(mInformations);

            MenuItemCells.Add(mSeperatorMenu);

            MenuItemCells.Add(mLogOut);

            MenuListView.ItemsSource = MenuItemCells;
            MenuListView.HasUnevenRows = true;
            // The overview page is shown as the initial selection.
            MenuSelected(mOverview, typeof(OverviewPage));
        }

        /// <summary>
        /// Closes the side menu, then asks for confirmation on the main thread. Only button index
        /// 0, the disconnect button, returns to the scan page; cancel just closes the alert.
        /// </summary>
        private void Disconnect(CallbackItem obj)
        {
            AppMainPage.Instance.IsPresented = false;
            MessageAlert alert = new MessageAlert(
                LangManager.Current.GetLocal("confirm_disconnect"),
                null,
                new string[] { LangManager.Current.GetLocal("action_disconnect"), LangManager.Current.GetLocal("action_cancel") });

            alert.AlertClosed += async (sender, e) =>
            {
                if (!e.ButtonIndex.Equals(0))
                    return;
                AppMainPage.Instance.BackToScanPage();
            };
            Device.BeginInvokeOnMainThread(alert.Show);
        }

        public void EnableDeviceSettings()
        {
            mDeviceSettings.IsEnabled = true;
        }

        /// <summary>
        /// Does nothing when no device is connected or when the entry's enabled state already
        /// matches the visibility. When an enabled entry is being disabled, it first resets the
        /// title color and grays the icon. Then the background is cleared and the state is copied
        /// from the visibility.
        /// </summary>
        public void UpdateDeviceMessages()
        {
            if (!HSDevice.Current.IsConnected())
                return;

            if (DeviceStatus.Current.MessageVisibility == mDeviceMessages.IsEnabled)
                return;

            if (mDeviceMessages.IsEnabled)
            {
                mDeviceMessages.TopColor = ListTitleColor;
                mDeviceMessages.LeftColor = Color.Gray;
            }
            mDeviceMessages.CellBackgroundColor = Color.Transparent;
            mDeviceMessages.IsEnabled = DeviceStatus.Current.MessageVisibility;
        }

        /// <summary>
        /// Marks the device as configured and enables every cell, separators and disconnect
        /// included. The messages entry instead takes the current visibility.
        /// </summary>
        public void EnableFullMenu()
        {
            HSDevice.Current.IsHSConfigured = true;

            foreach (CustomCellModel model in MenuItemCells)
            {
                model.IsEnabled = model != mDeviceMessages || DeviceStatus.Current.MessageVisibility;
            }
        }

        /// <summary>
        /// Marshals to the main thread, while EnableSlaveCAN below changes cells on the calling
        /// thread and also disables device settings.
        /// </summary>
        public void EnableSlave()
        {
           Device.BeginInvokeOnMainThread(() =>
            {
                mDeviceSettings.IsEnabled = true;
                mValveTest.IsEnabled = true;

                mDeviceMessages.IsEnabled = DeviceStatus.Current.MessageVisibility;
            });
        }

        public void EnableSlaveCAN()
        {
            HSDevice.Current.IsCANMode = true;
            mDeviceSettings.IsEnabled = false;
            mValveTest.IsEnabled = true;

            mDeviceMessages.IsEnabled = DeviceStatus.Current.MessageVisibility;
        }

        void InitMainLayout()
        {
            base.InitMainLayout();

            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            // Taps one to four only raise the counter to 4. The fifth and later taps insert the
            // console entry, and the Contains guard keeps it from being added twice.
            tapGestureRecognizer.Tapped += (s, e) =>
           {
               // handle the tap
               if (mImageTapCount < 4)
               {
                   mImageTapCount++;
               }
               else if (!MenuItemCells.Contains(ConsoleMenu))
               {
                    // IndexOf(mInformations) + 1 places the console entry right after Informations
                    // and before the second separator.
                    MenuItemCells.Insert(MenuItemCells.IndexOf(mInformations) + 1, ConsoleMenu);
               }
           };

            HeaderImage.GestureRecognizers.Add(tapGestureRecognizer);
        }
    }
}
