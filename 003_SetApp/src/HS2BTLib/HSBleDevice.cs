/*
 * Describes a scanned BLE device by its name, UUID, signal strength and extended info. It derives
 * the MAC address per platform and works out a serial number and device type from that MAC. It
 * also converts the device into a list cell model.
 */
using System;
using SetApp.CListView;
using SetApp.Controls;
using SetApp.Protocol;
namespace SetApp.HS2BTLib
{
	public class HSBleDevice
	{
		#region ScanInfo

		public bool HasDeviceInfo { get; set; }
		public bool IsSimulation { get; internal set; }
		public string Name { get; set; }
		public string Uuid { get; set; }
		public int Rssi { get; set; }

		/// <summary>
		/// Simulated devices read a stored value under key "203", with a default MAC as fallback.
		/// On Android, a UUID containing colons has them stripped. Any other UUID keeps only the
		/// characters from index 24 on, which are the last 12 of a 36-character UUID. Elsewhere the
		/// MAC comes from `SystemId`, with "FF:FE:" and colons removed.
		/// </summary>
		public string Mac
		{
			get
			{
				if (IsSimulation)
				{
					return HSDevice.GetValueForKey("203", HSDevice.DefaultMACAdd);
				}
				if (App.IsAndroid)
				{
					if (Uuid.Contains(":"))
					{
						return Uuid.Replace(":", "");
					}
					else
					{
						return Uuid.Substring(24);
					}
				}
				else
				{
					return SystemId.Replace("FF:FE:", "").Replace(":", "");
				}
			}
		}

		public string Serial
		{
			get
			{
				// The last part of the MAC, from character 8, is read as hex; e.g.
				// "E48501020000000A" gives 10, shown as "100010" for non-Telviro devices.
				int number = Convert.ToInt32(Mac.Substring(8), 16);
				// A zero value is returned as "0", without the 100000 offset.
				if(number == 0)
				{
					return "0";
				}
				return (IsTelviroHS ? number : 100000 + number).ToString();
			}
		}

		public HsDeviceType DeviceType { get => GetDeviceType(Mac); }

		static readonly string TelviroMac = "E4850102";

		/// <summary>
		/// The type is decided only by a case-insensitive prefix match of the MAC against
		/// `TelviroMac`.
		/// </summary>
		public static HsDeviceType GetDeviceType(string mac)
		{
			if (!mac.StartsWith(TelviroMac, StringComparison.OrdinalIgnoreCase))
			{
				return HsDeviceType.Unknown;
			}
			return HsDeviceType.Telviro;
		}

		public enum HsDeviceType
		{
			Unknown,
			Telviro
		}

		public bool IsTelviroHS { get => DeviceType == HsDeviceType.Telviro; }

		#endregion


		#region ExtendedInfo

		public string SystemId { get; set; }
		public string Manufacturer { get; set; }
		public string ProtocolId { get; set; }
		#endregion


		#region DeviceList

		public SetApp.CListView.CustomCellModel GetCustomCellModel(Action<CallbackItem> callback, bool enabled = true) => new SetApp.CListView.CustomCellModel()
		{
			TopValue = this.Name,
			BottomValue = this.Serial,
			Info = this.Uuid,
			IsEnabled = enabled,
			Callback = callback
		};
		#endregion
	}

	public class HSBleDeviceEventArgs : EventArgs
	{
		public HSBleDeviceEventArgs(string name, string uuid) : this(new HSBleDevice() { Name = name, Uuid = uuid })
		{
		}

		public HSBleDeviceEventArgs(HSBleDevice device)
		{
			this.Device = device;
		}

		public HSBleDevice Device { get; set; }
	}
}
