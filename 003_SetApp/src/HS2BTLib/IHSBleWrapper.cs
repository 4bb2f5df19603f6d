using System;
using System.Threading.Tasks;
namespace SetApp.HS2BTLib
{
	/// <summary>
	/// Platform Bluetooth wrapper, fetched through the DependencyService by HSBleApi. Init must run
	/// before scanning, connecting or uploading.
	/// </summary>
	public interface IHSBleWrapper
	{
		event EventHandler<HSBleDeviceListEventArgs> OnDeviceDiscovered;
		event EventHandler<EventArgs> OnScanStop;
		event EventHandler<EventArgs> OnScanError;
		event EventHandler<HSBleDeviceEventArgs> OnDeviceConnected;
		event EventHandler<EventArgs> OnDeviceConnectionError;
		event EventHandler<EventArgs> OnDeviceConnectionClosed;
		event EventHandler<EventArgs> OnDeviceConnectionClosedUnexpected;
		event EventHandler<EventArgs> OnDeviceConnectionNeedsReconnect;
		event EventHandler<EventArgs> OnMessageWriteError;
		event EventHandler<HSBleMessageEventArgs> OnMessageWritten;
		event EventHandler<HSBleMessageEventArgs> OnMessageReceived;

		event EventHandler<HSBleUploadEventArgs> OnUploadProgress;
		event EventHandler<HSBleUploadEventArgs> OnUploadError;
		event EventHandler<HSBleUploadEventArgs> OnUploadFinished;
		event EventHandler<HSBleUploadEventArgs> OnUploadUnexpectedDisconnect;

		/// <summary>
		/// Versions of the firmware file given to SetFirmwareFile; null before a file was read.
		/// </summary>
		HSBleFirmwareInfo FirmwareInfo { get; }
		bool BluetoothEnabled { get; }
		bool IsUploading { get; }

		void Init();
		Task<bool> AwaitSetup();
		bool StartScan(int seconds = 2);
		void StopScan();
		void Connect(HSBleDevice device);
		void Disconnect();
		void Write(string message);
		void SetFirmwareFile(string content);
		/// <summary>
		/// Uploads the application part of the firmware file, or the bootloader part when
		/// application is false.
		/// </summary>
		void StartUpload(bool application = true);
		void StopUpload();
	}
}
