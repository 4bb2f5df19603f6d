/*
 * Gives each localized user-interface string a named property that looks up its key in
 * LangManager.Current on every read. No text is cached, so callers always get the string for the
 * language active at that moment. The internal members cover firmware update, update step,
 * settings and action texts; the public ones cover the protocol texts and the wait message.
 */
using System;

using Xamarin.Forms;

namespace SetApp.Common
{
	public static class Texts
	{
		/// <summary>
		/// A public static delegate field rather than an event, so any code can assign or invoke
		/// it; nothing in this class raises it.
		/// </summary>
		public static EventHandler LanguageChanged;

		/// <summary>
		/// Firmware update dialog texts, including the iOS reconnect messages. Each getter does a
		/// fresh lookup, so reading one in a loop repeats the lookup every time.
		/// </summary>
		internal static string FirmwareUpdateTitle { get { return LangManager.Current.GetLocal("software_update"); } }
		internal static string FirmwareUpdateAvailable { get { return LangManager.Current.GetLocal("software_new_update_text"); } }
		internal static string FirmwareUpdateWarning { get { return LangManager.Current.GetLocal("software_update_warn_text"); } }
		internal static string FirmwareUpdateSuccess { get { return LangManager.Current.GetLocal("software_update_success"); } }
		internal static string FirmwareUpdateFail { get { return LangManager.Current.GetLocal("software_update_fail"); } }
		internal static string FirmwareUpdateReset { get { return LangManager.Current.GetLocal("software_update_reset"); } }
		internal static string IosFlightmodeTitle { get { return LangManager.Current.GetLocal("software_update_ios_reconnect_title"); } }
		internal static string IosFlightmodeMessage { get { return LangManager.Current.GetLocal("software_update_ios_reconnect_text"); } }
		internal static string IosOldVersionMessage { get { return LangManager.Current.GetLocal("software_update_ios_text"); } }
		internal static string FirmwareUpdateContinueUpdate { get { return LangManager.Current.GetLocal("software_update_continue_update"); } }
		internal static string ActionStartUpdate { get { return LangManager.Current.GetLocal("action_software_update_start"); } }
		internal static string UpdateCancelWarning { get { return LangManager.Current.GetLocal("software_update_warn_cancel"); } }
		internal static string UpdateCancelWarningConfirm { get { return LangManager.Current.GetLocal("software_update_cancel_confirm"); } }
		/// <summary>
		/// Labels for single update steps, from preparing and uploading through verifying,
		/// rebooting and reconnecting, plus done, skipped and failed states.
		/// </summary>
		internal static string UpdateStepUploadFirmware { get { return LangManager.Current.GetLocal("updatestep_upload_firmware"); } }
		internal static string UpdateStepUploadBootloader { get { return LangManager.Current.GetLocal("updatestep_upload_bootloader"); } }
		internal static string UpdateStepRebootDevice { get { return LangManager.Current.GetLocal("updatestep_reboot_device"); } }
		internal static string UpdateStepVerifyFirmware { get { return LangManager.Current.GetLocal("updatestep_verify_firmware"); } }
		internal static string UpdateStepVerifyBootloader { get { return LangManager.Current.GetLocal("updatestep_verify_bootloader"); } }
		internal static string UpdateStepPrepare { get { return LangManager.Current.GetLocal("updatestep_prepare"); } }
		internal static string UpdateStepDone { get { return LangManager.Current.GetLocal("updatestep_done"); } }
		internal static string UpdateStepSkip { get { return LangManager.Current.GetLocal("updatestep_skip"); } }
		internal static string UpdateStepFailed { get { return LangManager.Current.GetLocal("updatestep_failed"); } }
		internal static string UpdateStepReconnect { get { return LangManager.Current.GetLocal("updatestep_reconnect"); } }
		internal static string UpdateStepConnectionFailed { get { return LangManager.Current.GetLocal("updatestep_connection_failed"); } }
		internal static string UpdateStepRebootManually { get { return LangManager.Current.GetLocal("updatestep_reboot_manually"); } }
		internal static string UpdatePageUpToDate { get { return LangManager.Current.GetLocal("updatepage_uptodate"); } }
		/// <summary>
		/// This label reads the key flush_selection, whose name differs from the property's.
		/// </summary>
		internal static string ScanAvailableDevices { get { return LangManager.Current.GetLocal("flush_selection"); } }
		/// <summary>
		/// Settings page and save/load dialog texts. SettingsSave uses the same key that
		/// SettingsReader uses as the title of its progress dialog.
		/// </summary>
		internal static string Settings { get { return LangManager.Current.GetLocal("settings_title"); } }
		internal static string SettingsSave { get { return LangManager.Current.GetLocal("settings_save_title"); } }
		internal static string SettingsLoad { get { return LangManager.Current.GetLocal("settings_load"); } }
		internal static string SettingsAvailableTitle { get { return LangManager.Current.GetLocal("settings_available"); } }
		internal static string SettingsAvailableMessage { get { return LangManager.Current.GetLocal("settings_available_message"); } }
		/// <summary>
		/// Button captions shared across dialogs. Cancel reads the same key that SettingsReader
		/// uses for its progress dialog button.
		/// </summary>
		internal static string Continue { get { return LangManager.Current.GetLocal("action_continue"); } }
		internal static string Cancel { get { return LangManager.Current.GetLocal("action_cancel"); } }
		internal static string Apply { get { return LangManager.Current.GetLocal("action_apply"); } }

		/// <summary>
		/// Public, unlike the members above, so code outside this assembly can read the protocol
		/// texts and the wait message.
		/// </summary>
		public static string Protocol { get { return LangManager.Current.GetLocal("flush_extras_protocol"); } }
		public static string Protocols { get { return LangManager.Current.GetLocal("flush_extras_protocols"); } }
		public static string FlushProtocol { get { return LangManager.Current.GetLocal("flush_extras_protocol_flush"); } }
		public static string EventProtocol { get { return LangManager.Current.GetLocal("flush_extras_protocol_event"); } }
		public static string ObjectProtocol { get { return LangManager.Current.GetLocal("flush_extras_protocol_object"); } }
		public static string PleaseWait { get { return LangManager.Current.GetLocal("please_wait_text"); } }
	}
}
