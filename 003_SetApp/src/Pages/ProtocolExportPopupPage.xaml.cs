/*
 * Shows a popup that keeps one of two format radio buttons selected and passes the choice to a
 * view model, which also receives commands that close the popup. The constructor builds the
 * controls, creates the view model, sets the default button states and wires the commands. Closing
 * is refused while the view model reports an export in progress. The view model listens for model
 * changes only between appearing and disappearing.
 */
namespace SetApp.Pages {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SetApp.Common;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using System.ComponentModel;
    
    
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public partial class ProtocolExportPopupPage : TransparentPopupPage {
        
        private ProtocolExportPageViewModel mViewModel;

        /// <summary>
        /// Holds both format buttons so that a change on one can clear the other.
        /// </summary>
        private readonly List<SetApp.Controls.RadioButton> mExportFormatButtons;
        
        public ProtocolExportPopupPage() : 
                this(ProtocolExportPageViewModel.Stacks.Warning) { }
        
        public ProtocolExportPopupPage(ProtocolExportPageViewModel.Stacks stack) {
            mExportFormatButtons = new List<SetApp.Controls.RadioButton>();
            InitializeComponent();
            mExportFormatButtons.Add(mPdfFormatButton);
            mExportFormatButtons.Add(mCsvFormatButton);
            // The view model is set before SetDefaultButtons, so the default CSV check reaches it
            // as its FormatButtonId.
            BindingContext = mViewModel = new ProtocolExportPageViewModel(this, stack);
            SetDefaultButtons();
            Protocol.ProtocolExporter.PresentationSource = mContinueButton;
            mViewModel.ClosePopupCommand = new Command(()=> {
                Close(UiCloseResult.Cancel);
            });
            mViewModel.SkipCommand = new Command(() => {
                Close(UiCloseResult.Ok);
            });
            mViewModel.FinishCommand = new Command(() => {
                Close(UiCloseResult.Ok);
            });
            mViewModel.CancelCommand = new Command(()=> {
                mViewModel.CancelExport();
                Close(UiCloseResult.Cancel);
            });
        }

        private void SetDefaultButtons() {
            mCsvFormatButton.Checked = true;
            mContinueButton.IsEnabled = false;
            mFinishButton.IsEnabled = false;
        }
        
        private void FormatRadioButtonChanged(object sender, PropertyChangedEventArgs e) {
            if (!(sender is SetApp.Controls.RadioButton radioButton) || !e.PropertyName.Equals(nameof(radioButton.Checked))) {
                return;
            }

            // An uncheck is ignored while another button is still checked. For example, checking
            // PDF unchecks CSV, and CSV's own change event stops here. If the last checked button
            // is unchecked, the loop below checks it again, so one button always stays selected.
            if (mExportFormatButtons.Any(b => b.Checked) && !radioButton.Checked) {
                return;
            }
            
            mExportFormatButtons.ForEach(b => {
                b.Checked = b == radioButton;
            });
            
            // The view model is still null while InitializeComponent runs, so changes from there
            // only update the buttons.
            if (!(mViewModel is null)) {
                mViewModel.FormatButtonId = radioButton.ButtonId;
            }
        }

        /// <summary>
        /// Every close request, including those from the command handlers above, does nothing while
        /// an export runs. The response strings are not passed on.
        /// </summary>
        protected override void Close(int returnCode, params string[] response) {
            if (mViewModel.ExportInProgress) {
                return;
            }
            base.Close(returnCode);
        }

        protected override void OnAppearing() {
            base.OnAppearing();
            mViewModel.RegisterModelChanged();
        }

        protected override void OnDisappearing() {
            base.OnDisappearing();
            // Pairs with the registration in OnAppearing, so repeated showing does not stack
            // registrations.
            mViewModel.UnregisterModelChanged();
        }
    }
}
