/*
 * Event data carrying the list of devices found by a scan.
 */
using System;
using System.Collections.Generic;
namespace SetApp.HS2BTLib
{
	public class HSBleDeviceListEventArgs : EventArgs
	{
		public HSBleDeviceListEventArgs(List<HSBleDevice> list)
		{
			DeviceList = list;
		}

		public List<HSBleDevice> DeviceList { get; set; }
	}
}
