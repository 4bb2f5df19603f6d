// Stands in for the Bluetooth radio, the maker's Java library and the HS2 device: takes the place of
// 004's HS2BTLibWrapper at IHSBleWrapper and reaches the StubDevices of devices.json over the "air".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using SetApp.HS2BTLib;

namespace DeviceStub
{
	/// <summary>
	/// Register with DependencyService.Register&lt;IHSBleWrapper, StubBleWrapper&gt;(). Scan reports come
	/// on the UI thread (the context Init runs on); link, message and upload events come one after
	/// another from a background thread, as a radio's do.
	/// </summary>
	public class StubBleWrapper : IHSBleWrapper
	{
		const int UploadChunk = 16;

		public event EventHandler<HSBleDeviceListEventArgs> OnDeviceDiscovered;
		public event EventHandler<EventArgs> OnScanStop;
		public event EventHandler<EventArgs> OnScanError;
		public event EventHandler<HSBleDeviceEventArgs> OnDeviceConnected;
		public event EventHandler<EventArgs> OnDeviceConnectionError;
		public event EventHandler<EventArgs> OnDeviceConnectionClosed;
		public event EventHandler<EventArgs> OnDeviceConnectionClosedUnexpected;
		public event EventHandler<EventArgs> OnDeviceConnectionNeedsReconnect;
		public event EventHandler<EventArgs> OnMessageWriteError;
		public event EventHandler<HSBleMessageEventArgs> OnMessageWritten;
		public event EventHandler<HSBleMessageEventArgs> OnMessageReceived;

		public event EventHandler<HSBleUploadEventArgs> OnUploadProgress;
		public event EventHandler<HSBleUploadEventArgs> OnUploadError;
		public event EventHandler<HSBleUploadEventArgs> OnUploadFinished;
		public event EventHandler<HSBleUploadEventArgs> OnUploadUnexpectedDisconnect;

		SynchronizationContext mUi = SynchronizationContext.Current;
		readonly object mAirLock = new object();
		Task mAir = Task.CompletedTask;
		int mScans;
		int mScan;
		int mUploads;
		StubDevice mDevice;
		Dictionary<bool, byte[]> mFirmwareParts;

		public HSBleFirmwareInfo FirmwareInfo { get; private set; }
		public bool BluetoothEnabled => true;
		public bool IsUploading { get; private set; }

		public void Init() => mUi = SynchronizationContext.Current ?? mUi;

		public Task<bool> AwaitSetup() => Task.FromResult(true);

		/// <summary>
		/// Every device is heard shortly after the start; the scan stops after the given seconds.
		/// </summary>
		public bool StartScan(int seconds = 2)
		{
			int scan = mScan = ++mScans;
			OnUi(300, () =>
			{
				if (mScan == scan)
					OnDeviceDiscovered?.Invoke(this, new HSBleDeviceListEventArgs(StubDevice.All
						.Select(d => new HSBleDevice { Name = d.Name, Uuid = d.Uuid, Rssi = d.Rssi }).ToList()));
			});
			OnUi(seconds * 1000, () => StopScan(scan));
			return true;
		}

		public void StopScan() => OnUi(0, () => StopScan(mScan));

		void StopScan(int scan)
		{
			if (scan == 0 || mScan != scan)
				return;
			mScan = 0;
			OnScanStop?.Invoke(this, EventArgs.Empty);
		}

		public void Connect(HSBleDevice device)
		{
			Air(200, () =>
			{
				var target = StubDevice.All.FirstOrDefault(d => d.Uuid == device?.Uuid);
				if (target == null)
				{
					OnDeviceConnectionError?.Invoke(this, EventArgs.Empty);
					return;
				}
				mDevice?.Detach(this);
				mDevice = target;
				target.Attach(this);
				OnDeviceConnected?.Invoke(this, new HSBleDeviceEventArgs(device));
			});
		}

		public void Disconnect()
		{
			Air(50, () =>
			{
				if (mDevice == null)
					return;
				mDevice.Detach(this);
				mDevice = null;
				OnDeviceConnectionClosed?.Invoke(this, EventArgs.Empty);
			});
		}

		/// <summary>
		/// The link drops from the device's side; during an upload only the uploader hears of it.
		/// </summary>
		internal void Lost(int delayMillis)
		{
			// Joins the radio events only after the delay, so a reply already on its way arrives first.
			Task.Delay(delayMillis).ContinueWith(_ => Air(0, () =>
			{
				if (mDevice == null)
					return;
				mDevice.Detach(this);
				mDevice = null;
				if (IsUploading)
				{
					IsUploading = false;
					OnUploadUnexpectedDisconnect?.Invoke(this, new HSBleUploadEventArgs());
				}
				else
				{
					OnDeviceConnectionClosedUnexpected?.Invoke(this, EventArgs.Empty);
				}
			}));
		}

		/// <summary>
		/// Lines written during an upload are dropped, as the uploader holds the link.
		/// </summary>
		public void Write(string message)
		{
			if (IsUploading)
				return;
			Air(20, () =>
			{
				var device = mDevice;
				if (device == null)
				{
					OnMessageWriteError?.Invoke(this, EventArgs.Empty);
					return;
				}
				OnMessageWritten?.Invoke(this, new HSBleMessageEventArgs(message));
				var reply = device.Answer(message);
				Air(30, () =>
				{
					if (mDevice == device)
						OnMessageReceived?.Invoke(this, new HSBleMessageEventArgs(reply));
				});
			});
		}

		/// <summary>
		/// Reads an Intel HEX firmware file. Its contiguous data blocks carry their versions as text:
		/// the bootloader "BOOTLOADER TS03", the application e.g. "HS2-CAN RS07 TS03 SVN1114". A file
		/// without an application version is refused and leaves the previous one.
		/// </summary>
		public void SetFirmwareFile(string content)
		{
			var blocks = new List<List<byte>>();
			int next = -1, upper = 0;
			foreach (var line in (content ?? "").Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith(":") && l.Length >= 11))
			{
				var b = Enumerable.Range(0, (line.Length - 1) / 2).Select(i => Convert.ToByte(line.Substring(1 + 2 * i, 2), 16)).ToArray();
				if (b[3] == 4)
					upper = (b[4] << 8 | b[5]) << 16;
				if (b[3] != 0)
					continue;
				int address = upper + (b[1] << 8 | b[2]);
				if (address != next)
					blocks.Add(new List<byte>());
				blocks[blocks.Count - 1].AddRange(b.Skip(4).Take(b[0]));
				next = address + b[0];
			}
			var texts = blocks.Select(x => Encoding.ASCII.GetString(x.ToArray())).ToList();
			int app = texts.FindIndex(x => Regex.IsMatch(x, @"\S+ RS\d+ TS\d+ SVN\d+"));
			int boot = texts.FindIndex(x => Regex.IsMatch(x, @"BOOTLOADER TS\d+"));
			if (app < 0)
				return;
			var version = Regex.Match(texts[app], @"(\S+) RS(\d+) TS(\d+) SVN(\d+)").Groups;
			FirmwareInfo = new HSBleFirmwareInfo
			{
				ApplicationType = version[1].Value,
				ApplicationRS = int.Parse(version[2].Value),
				ApplicationTS = int.Parse(version[3].Value),
				ApplicationSVN = int.Parse(version[4].Value),
				BootloaderTS = boot < 0 ? 0 : int.Parse(Regex.Match(texts[boot], @"BOOTLOADER TS(\d+)").Groups[1].Value)
			};
			mFirmwareParts = new Dictionary<bool, byte[]> { [true] = blocks[app].ToArray(), [false] = boot < 0 ? null : blocks[boot].ToArray() };
		}

		/// <summary>
		/// Sends the part in chunks, reporting bytes sent; when all arrived the device runs the new
		/// version. Without a file, that part or a link, nothing starts and IsUploading stays false.
		/// </summary>
		public void StartUpload(bool application = true)
		{
			var part = mFirmwareParts?[application];
			var device = mDevice;
			var info = FirmwareInfo;
			if (part == null || device == null || IsUploading)
				return;
			IsUploading = true;
			int upload = ++mUploads;
			Task.Run(async () =>
			{
				for (int sent = 0; sent < part.Length;)
				{
					await Task.Delay(100);
					if (!IsUploading || mUploads != upload)
						return;
					sent = Math.Min(part.Length, sent + UploadChunk);
					Safe(() => OnUploadProgress?.Invoke(this, new HSBleUploadEventArgs(false, sent, part.Length)));
				}
				device.Flash(application, info);
				IsUploading = false;
				Safe(() => OnUploadFinished?.Invoke(this, new HSBleUploadEventArgs(true)));
			});
		}

		/// <summary>
		/// Later reports of the stopped upload are dropped.
		/// </summary>
		public void StopUpload() => IsUploading = false;

		/// <summary>
		/// Radio events: one after another, each after its delay, off the UI thread.
		/// </summary>
		void Air(int delayMillis, Action action)
		{
			lock (mAirLock)
				mAir = mAir.ContinueWith(async _ =>
				{
					await Task.Delay(delayMillis);
					Safe(action);
				}).Unwrap();
		}

		void OnUi(int delayMillis, Action action)
		{
			Task.Delay(delayMillis).ContinueWith(_ =>
			{
				if (mUi != null)
					mUi.Post(__ => Safe(action), null);
				else
					Safe(action);
			});
		}

		/// <summary>
		/// A handler's exception is printed, so the radio goes on.
		/// </summary>
		static void Safe(Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
			}
		}
	}
}
