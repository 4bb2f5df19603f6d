/*
 * Lists languages as radio cells and sets LangManager's language when one is tapped. On first
 * start a tap sets the language, opens BluetoothMasterDetailPage and removes this page from the
 * stack. Otherwise the current language is preselected, and a tap moves the radio, retitles the
 * page and raises Texts.LanguageChanged. Eight cells are built, but only English, German, French
 * and Dutch are added to the list.
 */
using System;
using System.Collections.ObjectModel;
using SetApp.CListView;
using SetApp.Common;
using SetApp.Protocol;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public class LanguagePage : ContentPage
    {
        /// <summary>
        /// Fixed at construction, this flag chooses between first-start navigation and in-place
        /// switching, and hides the status bar on first start.
        /// </summary>
        private bool firstStart;
        private ObservableCollection<CustomCellModel> languages;
        private CustomListView languageListView;

        /// <summary>
        /// The parameterless form opens the selector in in-place mode.
        /// </summary>
        public LanguagePage() : this(false) { }

        public LanguagePage(bool firstStart)
        {

            // Must be set before InitMainLayout, which reads it to decide whether to add the
            // status bar.
            this.firstStart = firstStart;

            // InitMainLayout creates languageListView and InitLanguage assigns its ItemsSource, so
            // this order is required.
            InitMainLayout();
            InitLanguage();
        }

        private void InitLanguage()
        {
            languages = new ObservableCollection<CustomCellModel>();

            CustomCellModel englCell = new CustomCellModel
            {
                TopValue = Languages.English,
                LanguageCode = LangManager.Code.EN,
                Callback = SwitchLanguage,
                FullCellSelection = true
            };
            CustomCellModel germCell = new CustomCellModel
            {
                TopValue = Languages.German,
                LanguageCode = LangManager.Code.DE,
                Callback = SwitchLanguage,
                FullCellSelection = true
            };

            CustomCellModel frenCell = new CustomCellModel
            {
                TopValue = Languages.French,
                LanguageCode = LangManager.Code.FR,
                Callback = SwitchLanguage,
                FullCellSelection = true
            };

            CustomCellModel ductCell = new CustomCellModel
            {
                TopValue = Languages.Dutch,
                LanguageCode = LangManager.Code.NL,
                Callback = SwitchLanguage,
                FullCellSelection = true
            };

            CustomCellModel croaCell = new CustomCellModel
            {
                TopValue = Languages.Croatian,
                LanguageCode = LangManager.Code.HR,
                Callback = SwitchLanguage,
                FullCellSelection = true
            };

            CustomCellModel slovCell = new CustomCellModel
            {
                TopValue = Languages.Slovenian,
                LanguageCode = LangManager.Code.SL,
                Callback = SwitchLanguage,
                FullCellSelection = true
            };

            CustomCellModel serbCell = new CustomCellModel
            {
                TopValue = Languages.Serbian,
                LanguageCode = LangManager.Code.SR,
                Callback = SwitchLanguage,
                FullCellSelection = true
            };

            CustomCellModel itaCell = new CustomCellModel
            {
                TopValue = Languages.Italian,
                LanguageCode = LangManager.Code.IT,
                Callback = SwitchLanguage,
                FullCellSelection = true
            };

            // Only these four cells are shown; the other four exist only as targets of the
            // preselection switch.
            languages.Add(englCell);
            languages.Add(germCell);
            languages.Add(frenCell);
            languages.Add(ductCell);

            languageListView.ItemsSource = languages;

            // On first start no radio is preselected. Otherwise the current code picks the
            // matching cell, and any code not listed, including DE, falls to the German cell.
            if (!firstStart)
            {
                CustomCellModel selectedItem = null;

                switch (LangManager.Current.LanguageCode)
                {
                    case LangManager.Code.EN:
                        selectedItem = englCell;
                        break;
                    case LangManager.Code.FR:
                        selectedItem = frenCell;
                        break;
                    case LangManager.Code.NL:
                        selectedItem = ductCell;
                        break;
                    case LangManager.Code.HR:
                        selectedItem = croaCell;
                        break;
                    case LangManager.Code.SL:
                        selectedItem = slovCell;
                        break;
                    case LangManager.Code.SR:
                        selectedItem = serbCell;
                        break;
                    case LangManager.Code.IT:
                        selectedItem = itaCell;
                        break;
                    default:
                        selectedItem = germCell;
                        break;
                }
                LanguageSelectionChanged(selectedItem);
            }
        }

        /// <summary>
        /// On first start this skips the radio update and the LanguageChanged event and goes
        /// straight to the next page.
        /// </summary>
        void SwitchLanguage(CallbackItem item)
        {
            if (!firstStart)
            {
                LanguageSelectionChanged(item.Control);
            }
            else
            {
                LangManager.Current.LanguageCode = item.Control.LanguageCode;
                Title = LangManager.Current.GetLocal("select_language");
                Load();
            }
        }

        /// <summary>
        /// Turns every listed radio off and then the sender on, so at most one listed cell shows as
        /// selected. It then sets the language and re-reads the title in the new language.
        /// Texts.LanguageChanged is raised only when it has subscribers.
        /// </summary>
        void LanguageSelectionChanged(CustomCellModel sender)
        {
            foreach (CustomCellModel model in languages)
            {
                if (model.LeftValue != "{##Radio|off|##}")
                {
                    model.LeftValue = "{##Radio|off|##}";
                }
            }
            sender.LeftValue = "{##Radio|on|##}";
            LangManager.Current.LanguageCode = sender.LanguageCode;
            Title = LangManager.Current.GetLocal("select_language");
            Texts.LanguageChanged?.Invoke(this, EventArgs.Empty);
        }

        void InitMainLayout()
        {
            Title = LangManager.Current.GetLocal("select_language");
            StackLayout mainStackLayout = new StackLayout { Spacing = 0 };

            // The status bar is added only when a device is connected and this is not the first
            // start.
            if (HSDevice.Current.IsConnected())
            {
                View footer = DeviceStatus.Current.GetInterface();
                if (!firstStart)
                    mainStackLayout.Children.Add(footer);
            }

            languageListView = new CustomListView
            {
                HasUnevenRows = false
            };
            languageListView.ItemTapped += (sender, e) =>
            {
            };
            mainStackLayout.Children.Add(languageListView);
            Content = mainStackLayout;
        }

        /// <summary>
        /// Awaiting the push puts the next page on the stack before this page is removed, so back
        /// navigation cannot return to the selector.
        /// </summary>
        async void Load()
        {
            await Navigation.PushAsync(new BluetoothMasterDetailPage());
            Navigation.RemovePage(this);
        }

    }
}
