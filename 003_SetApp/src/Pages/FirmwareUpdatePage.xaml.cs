/*
 * Runs a multi-step firmware update from one page. The constructor hooks the shared
 * UpdateManager's CallNext, UpdateSucceeded and UpdateFailed to this page, assembles the steps,
 * queues a "92" query whose reply sets the password flag, and builds one grid row per non-skipped
 * step. Pressing start runs an iOS version check, then the password check, then a protocol export
 * popup, and only a non-cancel close of that popup calls StartUpdate. Because CallNext is
 * StartUpdate, each call runs the next pending step. Step property changes redraw their rows, and
 * the success and failure callbacks restore navigation and unregister connection events.
 */
using System;
using System.Linq;
using SetApp.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SetApp.Controls;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using SetApp.HS2BTLib;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime;
using Rg.Plugins.Popup.Extensions;

namespace SetApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FirmwareUpdatePage
    {
        /// <summary>
        /// Stays false until the reply to the constructor's query arrives, so pressing start before
        /// then still shows the password prompt.
        /// </summary>
        private bool mHasNoPassword;

        public FirmwareUpdatePage()
        {
            InitializeComponent();
            BindingContext = mViewModel = new FirmwareUpdatePageViewModel();
            Title = Texts.FirmwareUpdateTitle;

            // set callbacks
            UpdateManager.CallNext = StartUpdate;
            UpdateManager.UpdateSucceeded = UpdateSucceeded;
            UpdateManager.UpdateFailed = UpdateFailed;

            // InitMainLayout reads UpdateSteps just below, so the steps have to be assembled
            // first.
            UpdateManager.AssembleUpdateSteps();

            HSCommand cmd = new HSCommand
            {
                Identifier = "92",
                Parameter = "0000".GetParameter(),
                DataReceived = SetPasswordStatus
            };
            // The command is only queued, so the constructor does not wait for the reply, which
            // arrives later in SetPasswordStatus.
            HSCommandQueue.Current.Enqueue(cmd);

            InitMainLayout();
        }

        private void SetPasswordStatus(List<string> response)
        {
            // A missing reply leaves mHasNoPassword at false, which means CheckPassword will ask
            // for a password.
            if (response == null)
            {
                return;
            }

            mHasNoPassword = response.IsBitSet(0);
        }

        private readonly FirmwareUpdatePageViewModel mViewModel;

        /// <summary>
        /// Resolved from HSBleApi.Current on every access rather than cached, so this page always
        /// uses whatever manager is current at the time.
        /// </summary>
        private UpdateManager UpdateManager => HSBleApi.Current.UpdateManager;
        private List<UpdateStep> UpdateSteps => UpdateManager.UpdateSteps;

        #region start update

        /// <summary>
        /// start the next update step
        /// </summary>
        private void StartUpdate()
        {
            // This runs before the guard, so connection events are registered even when the call
            // then returns without starting a step.
            UpdateManager.RegisterConnectionEvents();

            // prevent multiple start
            if (UpdateSteps == null || UpdateManager.IsUpdateInProgress || UpdateManager.HasFailedSteps)
            {
                // A running step or any failed step blocks a new start, so repeated calls from
                // CallNext or the popup cannot run two steps at once or continue after a failure.
                return;
            }

            // Steps run in list order: the first step still Pending is taken, and once none is
            // left the call does nothing.
            UpdateStep pending = UpdateSteps.FirstOrDefault(us => us.Progress == UpdateStep.TaskProgress.Pending);
            if (pending == null)
            {
                return;
            }

            mViewModel.StartButtonEnabled = false;
            mViewModel.CancelButtonEnabled = true;
            mViewModel.UpdateStepsVisible = true;

            // The back button and master page stay disabled for the whole update, and they are
            // re-enabled only in UpdateSucceeded or UpdateFailed.
            NavigationPage.SetHasBackButton(this, false);
            AppMainPage.Instance.MasterPage.IsEnabled = false;
            pending.InvokeAction();
        }

        private void CheckPassword()
        {
            if (mHasNoPassword)
            {
                OpenProtocolExportPage();
            }
            else
            {
                // This alert runs as a retry loop: a null reply, or any reply other than "1",
                // calls CheckPassword again and shows a new alert. Any button other than index 0
                // ends the flow without starting the update.
                PasswordAlert alert = new PasswordAlert(LangManager.Current.GetLocal("title_password_needed"), LangManager.Current.GetLocal("text_enter_password"));
                alert.AlertClosed += (sender, ea) =>
                {
                    if (ea.ButtonIndex.Equals(0))
                    {
                        HSCommand cmd = new HSCommand
                        {
                            Identifier = "92",
                            Parameter = ea.Text.AddQuotes().GetParameter(),
                            DataReceived = response =>
                            {
                                if (response != null && response.GetNumber().Equals("1"))
                                {
                                    // The entered text is stored only after the device accepts it,
                                    // before the export popup opens.
                                    UpdateManager.PasswordBackup = ea.Text;
                                    OpenProtocolExportPage();
                                }
                                else
                                {
                                    // retry
                                    CheckPassword();
                                }
                            }
                        };
                        // Inserted at index 0, so the password check goes ahead of any commands
                        // already waiting in the queue.
                        HSCommandQueue.Current.InsertCommand(cmd, 0);
                    }
                };
                // Shown through the main thread because a retry runs from inside a command reply
                // callback.
                Device.BeginInvokeOnMainThread(alert.Show);
            }
        } 

        #endregion

        #region callbacks

        /// <summary>
        /// called when the firmware update succeeds
        /// </summary>
        private void UpdateSucceeded()
        {
            Device.BeginInvokeOnMainThread(() => NavigationPage.SetHasBackButton(this, true));
            Device.BeginInvokeOnMainThread(() => AppMainPage.Instance.MasterPage.IsEnabled = true);
            // Queues "254" after success. Its reply goes to SetVersion, which may then queue
            // "207", so the device data is refreshed in that order.
            HSCommand cmd = new HSCommand()
            {
                Identifier = "254"
            };
            cmd.OnResponseReceived += SetVersion;
            HSCommandQueue.Current.Enqueue(cmd);

            mViewModel.UpdateInformationTextVisible = true;
            mViewModel.UpdateInformationTextColor = Color.Green;
            mViewModel.UpdateInformationHeader = Texts.FirmwareUpdateSuccess;
            // The detail line shows the local time at which success was reported.
            mViewModel.UpdateInformationDetail = $"{DateTime.Now}";
            mViewModel.UpdateAvailableText = Texts.UpdatePageUpToDate;
            mViewModel.CancelButtonEnabled = false;
            UpdateManager.UnregisterConnectionEvents();
        }

        private void SetVersion(object sender, HSCommandEventArgs e)
        {
            List<string> vData = e.Response;
            if (vData == null)
            {
                return;
            }

            // The reply items are joined with single spaces, for example ["A","B"] becomes "A B".
            HSDevice.Current.Version = string.Join(" ", vData);

            // The "207" query is sent only when SvnVersion is at least 734. At 733 or below, the
            // chain stops here.
            if (HSDevice.Current.SvnVersion < 734)
            {
                return;
            }

            HSCommand cmd = new HSCommand()
            {
                Identifier = "207"
            };
            cmd.OnResponseReceived += SetBootloaderVersion;
            HSCommandQueue.Current.Enqueue(cmd);
        }

        private void SetBootloaderVersion(object sender, HSCommandEventArgs e)
        {
            List<string> blVersion = e.Response;
            if (blVersion == null)
            {
                return;
            }

            HSDevice.Current.BlVersionResponse = blVersion;
        }

        /// <summary>
        /// called when the firmware update fails
        /// </summary>
        private void UpdateFailed()
        {
            Device.BeginInvokeOnMainThread(() => NavigationPage.SetHasBackButton(this, true));
            Device.BeginInvokeOnMainThread(() => AppMainPage.Instance.MasterPage.IsEnabled = true);

            // The type of the step that was current when the failure happened picks the message.
            // Reboot steps get the manual-reboot text with an empty detail, and every other step
            // gets the failure text plus the reset detail.
            bool manualRebootRequired = UpdateManager.CurrentStep.Type == UpdateStep.StepType.BootloaderReboot ||
                         UpdateManager.CurrentStep.Type == UpdateStep.StepType.FirmwareReboot;

            string msg = manualRebootRequired ? Texts.UpdateStepRebootManually : Texts.FirmwareUpdateFail;
            string detail = manualRebootRequired ? string.Empty : Texts.FirmwareUpdateReset;

            mViewModel.UpdateInformationTextVisible = true;
            mViewModel.UpdateInformationTextColor = Color.Red;
            mViewModel.UpdateInformationHeader = msg;
            mViewModel.UpdateInformationDetail = detail;
            UpdateManager.UnregisterConnectionEvents();

            // The alert text is msg, a space and detail, so for a reboot step it ends in a
            // trailing space.
            MessageAlert alert = new MessageAlert(Texts.FirmwareUpdateTitle, $"{msg} {detail}", new[] { Texts.Continue });
            // Closing the alert by any button returns to the scan page.
            alert.AlertClosed += (sender, e) => AppMainPage.Instance.BackToScanPage();
            Device.BeginInvokeOnMainThread(alert.Show);
        } 

        #endregion

        #region layout

        /// <summary>
        /// Builds the update step layout.
        /// </summary>
        private void InitMainLayout()
        {
            RowDefinitionCollection rowDefinitions = new RowDefinitionCollection();
            // Skipped steps get no row, so i indexes this filtered list and not UpdateSteps. The
            // Skip case in UpdateStepProgress is reached only if a shown step later changes to
            // Skip.
            List<UpdateStep> steps = UpdateSteps.FindAll(us => us.Progress != UpdateStep.TaskProgress.Skip);
            for (int i = 0; i < steps.Count; ++i)
            {
                rowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }

            mUpdateStepsGrid.RowDefinitions = rowDefinitions;

            for (int i = 0; i < steps.Count; ++i)
            {
                UpdateStep updateStep = steps[i];

                // Each step has a nested two-row grid, with the name in row 0 and the status
                // message in row 1 under it.
                Grid callbackGrid = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    },
                    RowSpacing = 0
                };

                var vm = new UpdateStepViewModel(updateStep.Name);
                var icon = new MaterialIcon
                {
                    FontSize = 25,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    BindingContext = vm
                };

                // One run turns the icon a full circle, from 360 down to 0 degrees, at constant
                // speed.
                Animation rotateAnimation = new Animation(rotation => vm.Rotation = rotation, 360, 0, Easing.Linear);
                icon.SetBinding(Label.TextProperty, nameof(vm.IconString));
                icon.SetBinding(Label.TextColorProperty, nameof(vm.IconColor));
                icon.SetBinding(VisualElement.RotationProperty, nameof(vm.Rotation));

                Label name = new Label { BindingContext = vm };
                name.SetBinding(Label.TextProperty, nameof(vm.StepName));
                name.SetBinding(Label.TextColorProperty, nameof(vm.StepNameColor));

                Label message = new Label { BindingContext = vm, TextColor = Color.LightGray };
                message.SetBinding(Label.TextProperty, nameof(vm.StepUpdateMessage));
                message.SetBinding(VisualElement.IsVisibleProperty, nameof(vm.StepUpdateVisible));

                callbackGrid.Children.Add(name, 0, 0);
                callbackGrid.Children.Add(message, 0, 1);

                UpdateStepProgress(vm, updateStep.Progress);
                // Progress changes are moved to the main thread before the row is restyled. A
                // message change is written to the view model directly.
                updateStep.PropertyChanged += (sender, args) =>
                {
                    if (args.PropertyName == nameof(updateStep.Progress))
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            UpdateStepProgress(vm, updateStep.Progress);
                            if (updateStep.Progress == UpdateStep.TaskProgress.InProgress)
                            {
                                // Each turn lasts 1000 ms and repeats while vm.RotateIcon is true.
                                // UpdateStepProgress clears that flag once the step leaves
                                // InProgress, which ends the spinning.
                                icon.Animate("rotate", rotateAnimation, 100, 1000, null, null, () => vm.RotateIcon);
                            }

                        });
                    }

                    if (args.PropertyName == nameof(updateStep.UpdateMessage))
                    {
                        vm.StepUpdateMessage = updateStep.UpdateMessage;
                    }
                };

                mUpdateStepsGrid.Children.Add(icon, 0, i);
                mUpdateStepsGrid.Children.Add(callbackGrid, 1, i);
            }

            mViewModel.UpdateAvailableText = $"{Texts.FirmwareUpdateAvailable} {Texts.FirmwareUpdateWarning}";
            mViewModel.StartButtonText = Texts.ActionStartUpdate;
            // Start is enabled only when the device is not already up to date.
            mViewModel.StartButtonEnabled = UpdateManager.DeviceIsUpToDate ? false : true;
            mViewModel.CancelButtonText = Texts.Cancel;

        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Turns the main page's gesture back on whenever this page leaves the screen.
            AppMainPage.Instance.IsGestureEnabled = true;
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true swallows the hardware back press while an update is running, and at
            // other times the default handling applies.
            return UpdateManager.IsUpdateInProgress ? true : base.OnBackButtonPressed();
        }

        private void UpdateStepProgress(UpdateStepViewModel vm, UpdateStep.TaskProgress progress)
        {
            // Only InProgress sets the rotate flag, which keeps the animation started in
            // InitMainLayout repeating.
            vm.RotateIcon = progress == UpdateStep.TaskProgress.InProgress;
            switch (progress)
            {
                case UpdateStep.TaskProgress.Done:
                    vm.IconString = "\uE876";
                    vm.IconColor = Color.Green;
                    // Done and Failed reset the rotation to 0, so an icon that was spinning stops
                    // upright.
                    vm.Rotation = 0;
                    vm.StepNameColor = Color.Black;
                    break;
                case UpdateStep.TaskProgress.InProgress:
                    vm.IconString = "\uE627";
                    vm.IconColor = Color.DarkGray;
                    vm.StepNameColor = Color.Black;
                    break;
                case UpdateStep.TaskProgress.Pending:
                    // Pending clears the icon and only greys the name, leaving the icon colour as
                    // it was.
                    vm.IconString = string.Empty;
                    vm.StepNameColor = Color.DarkGray;
                    break;
                case UpdateStep.TaskProgress.Failed:
                    vm.IconString = "\uE14C";
                    vm.IconColor = Color.Red;
                    vm.Rotation = 0;
                    vm.StepNameColor = Color.DarkGray;
                    break;
                case UpdateStep.TaskProgress.Skip:
                    vm.IconString = "\uE876";
                    vm.IconColor = Color.Green;
                    vm.StepNameColor = Color.Black;
                    // The skip label is appended to the name shown for this row.
                    vm.StepName += $@" ({Texts.UpdateStepSkip})";
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region ui events

        private void OnStartPressed(object sender, EventArgs e)
        {
            // On iOS, a firmware version of 696 or lower blocks the update, and the alert then
            // goes to OverviewPage. For example, 696 is blocked and 697 goes on to the password
            // check.
            if (App.IsiOS && UpdateManager.FirmwareVersionOnHs <= 696)
            {
                MessageAlert alert = new MessageAlert(Texts.FirmwareUpdateTitle, Texts.IosOldVersionMessage, new[] { Texts.Continue });
                alert.AlertClosed += (s, args) => AppMainPage.Instance.MasterPage.NavigteTo(typeof(OverviewPage));
                Device.BeginInvokeOnMainThread(alert.Show);
            }
            else
            {
                CheckPassword();
            }
        }

        private void OpenProtocolExportPage()
        {
            var popup = new ProtocolExportPopupPage();
            popup.PopupClosed += PopupClosed;
            // The update starts from PopupClosed, not here, so closing the popup decides whether
            // it runs.
            Navigation.PushPopupAsync(popup);
        }

        private void PopupClosed(object sender, PopupClosedEventArgs args)
        {
            // A Cancel close ends the flow, and every other return code starts the first pending
            // step.
            if (args.ReturnCode == UiCloseResult.Cancel) return;
            StartUpdate();
        }


        private void OnCancelPressed(object sender, EventArgs e)
        {
            MessageAlert alert = new MessageAlert(Texts.FirmwareUpdateTitle, Texts.UpdateCancelWarning,
                new[] { Texts.UpdateCancelWarningConfirm, Texts.FirmwareUpdateContinueUpdate });
            alert.AlertClosed += (s, args) =>
            {
                // Index 0 is the confirm-cancel button. The continue button, index 1, leaves the
                // update running.
                if (args.ButtonIndex.Equals(0))
                {
                    UpdateManager.StopUpload();
                }
            };
            Device.BeginInvokeOnMainThread(alert.Show);
        }
        #endregion
    }
}
