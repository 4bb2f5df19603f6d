/*
 * Holds the integer result codes that the Java BLE GATT client returns for its operations:
 * closing, requesting high priority, enabling characteristic notifications, changing the MTU,
 * connecting, disconnecting, discovering services, and reading or writing characteristics and
 * descriptors. Every group uses 0 for success, and numbering restarts in each group. A code
 * therefore only has meaning next to the call that returned it: 3 means an already-closed client
 * for close, but an API 21 version error for a high-priority request. Each constant carries the
 * name of its Java field through RegisterAttribute.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client
{
	[global::Android.Runtime.RegisterAttribute ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBleGattClient", DoNotGenerateAcw=true)]
	public abstract class BleGattClientConsts : global::Java.Lang.Object {

		/// <summary>
		/// Close codes do not follow the pattern of most other groups, where 1 means not connected
		/// and 2 means not initialized. Here 1 is a device init error and 2 means the client is
		/// still connected. Within each group the constants are listed by name, not by value, so
		/// this group reads 3, 1, 4, 2, 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CLOSE_RESULT_ALREADY_CLOSE")]
		public const int CloseResultAlreadyClose = (int) 3;

		/// <summary>
		/// These are C# consts, so each value is compiled into every caller, and callers built
		/// earlier keep the old number if it changes here. Each value must also stay equal to the
		/// Java field named in its attribute, because nothing reads that field at run time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CLOSE_RESULT_BT_DEVICE_INIT_ERROR")]
		public const int CloseResultBtDeviceInitError = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("CLOSE_RESULT_BT_GATT_CLOSING_FAILED")]
		public const int CloseResultBtGattClosingFailed = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("CLOSE_RESULT_CLIENT_STILL_CONNECTED")]
		public const int CloseResultClientStillConnected = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("CLOSE_RESULT_SUCCESS")]
		public const int CloseResultSuccess = (int) 0;
		/// <summary>
		/// High-priority request codes are 1 not connected, 2 not initialized, 3 an API 21 version
		/// error, and 4 the GATT parameter could not be set. The MTU group below reuses this
		/// four-step layout.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("REQUEST_HIGH_PRIORITY_RESULT_API_21_VERSION_ERROR")]
		public const int RequestHighPriorityResultApi21VersionError = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("REQUEST_HIGH_PRIORITY_RESULT_BT_GATT_PARAM_SET_FAILED")]
		public const int RequestHighPriorityResultBtGattParamSetFailed = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("REQUEST_HIGH_PRIORITY_RESULT_CLIENT_NOT_CONNECTED")]
		public const int RequestHighPriorityResultClientNotConnected = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("REQUEST_HIGH_PRIORITY_RESULT_CLIENT_NOT_INITIALIZED")]
		public const int RequestHighPriorityResultClientNotInitialized = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("REQUEST_HIGH_PRIORITY_RESULT_SUCCESS")]
		public const int RequestHighPriorityResultSuccess = (int) 0;
		/// <summary>
		/// This is the largest range, 0 to 9. After the shared client-state codes (1, 2) and UUID
		/// format (3), the values rise through the service lookup (4), characteristic lookup (5)
		/// and notification call (6). They end with the CCCD lookup (7), value set (8) and write
		/// (9).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SET_CHARACTERISTIC_NOTIFICATION_ENABLE_RESULT_BT_GATT_CCCD_NOT_FOUND")]
		public const int SetCharacteristicNotificationEnableResultBtGattCccdNotFound = (int) 7;

		[global::Android.Runtime.RegisterAttribute ("SET_CHARACTERISTIC_NOTIFICATION_ENABLE_RESULT_BT_GATT_CCCD_SET_VALUE_FAILED")]
		public const int SetCharacteristicNotificationEnableResultBtGattCccdSetValueFailed = (int) 8;

		[global::Android.Runtime.RegisterAttribute ("SET_CHARACTERISTIC_NOTIFICATION_ENABLE_RESULT_BT_GATT_CCCD_WRITING_FAILED")]
		public const int SetCharacteristicNotificationEnableResultBtGattCccdWritingFailed = (int) 9;

		[global::Android.Runtime.RegisterAttribute ("SET_CHARACTERISTIC_NOTIFICATION_ENABLE_RESULT_BT_GATT_CHARACTERISTIC_NOT_FOUND")]
		public const int SetCharacteristicNotificationEnableResultBtGattCharacteristicNotFound = (int) 5;

		[global::Android.Runtime.RegisterAttribute ("SET_CHARACTERISTIC_NOTIFICATION_ENABLE_RESULT_BT_GATT_SERVICE_NOT_FOUND")]
		public const int SetCharacteristicNotificationEnableResultBtGattServiceNotFound = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("SET_CHARACTERISTIC_NOTIFICATION_ENABLE_RESULT_BT_GATT_SET_CHARACTERISTIC_NOTIFICATION_FAILED")]
		public const int SetCharacteristicNotificationEnableResultBtGattSetCharacteristicNotificationFailed = (int) 6;

		[global::Android.Runtime.RegisterAttribute ("SET_CHARACTERISTIC_NOTIFICATION_ENABLE_RESULT_CLIENT_NOT_CONNECTED")]
		public const int SetCharacteristicNotificationEnableResultClientNotConnected = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("SET_CHARACTERISTIC_NOTIFICATION_ENABLE_RESULT_CLIENT_NOT_INITIALIZED")]
		public const int SetCharacteristicNotificationEnableResultClientNotInitialized = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("SET_CHARACTERISTIC_NOTIFICATION_ENABLE_RESULT_ILLEGAL_UUID_FORMAT")]
		public const int SetCharacteristicNotificationEnableResultIllegalUuidFormat = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("SET_CHARACTERISTIC_NOTIFICATION_ENABLE_RESULT_SUCCESS")]
		public const int SetCharacteristicNotificationEnableResultSuccess = (int) 0;
		/// <summary>
		/// Same layout as the high-priority codes: 3 again signals an API 21 version error, and 4
		/// means setting the MTU failed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("START_CHANGE_MTU_RESULT_API_21_VERSION_ERROR")]
		public const int StartChangeMtuResultApi21VersionError = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("START_CHANGE_MTU_RESULT_BT_GATT_SET_MTU_FAILED")]
		public const int StartChangeMtuResultBtGattSetMtuFailed = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("START_CHANGE_MTU_RESULT_CLIENT_NOT_CONNECTED")]
		public const int StartChangeMtuResultClientNotConnected = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("START_CHANGE_MTU_RESULT_CLIENT_NOT_INITIALIZED")]
		public const int StartChangeMtuResultClientNotInitialized = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("START_CHANGE_MTU_RESULT_SUCCESS")]
		public const int StartChangeMtuResultSuccess = (int) 0;
		/// <summary>
		/// Connection codes differ from the rest. 1 reports a pending connection rather than a
		/// missing connection or initialization, and 2 to 4 name the device init, GATT init and
		/// reconnection failures.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("START_CONNECTION_RESULT_BT_DEVICE_INIT_ERROR")]
		public const int StartConnectionResultBtDeviceInitError = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("START_CONNECTION_RESULT_BT_GATT_INIT_ERROR")]
		public const int StartConnectionResultBtGattInitError = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("START_CONNECTION_RESULT_BT_GATT_RECONNECTION_FAILED")]
		public const int StartConnectionResultBtGattReconnectionFailed = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("START_CONNECTION_RESULT_CONNECTION_PENDING")]
		public const int StartConnectionResultConnectionPending = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("START_CONNECTION_RESULT_SUCCESS")]
		public const int StartConnectionResultSuccess = (int) 0;
		/// <summary>
		/// Disconnection has no not-connected code. 1 is a pending disconnection, 2 not
		/// initialized, and 3 a failed GATT disconnection.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("START_DISCONNECTION_RESULT_BT_GATT_DISCONNECTION_FAILED")]
		public const int StartDisconnectionResultBtGattDisconnectionFailed = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("START_DISCONNECTION_RESULT_CLIENT_NOT_INITIALIZED")]
		public const int StartDisconnectionResultClientNotInitialized = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("START_DISCONNECTION_RESULT_DISCONNECTION_PENDING")]
		public const int StartDisconnectionResultDisconnectionPending = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("START_DISCONNECTION_RESULT_SUCCESS")]
		public const int StartDisconnectionResultSuccess = (int) 0;
		/// <summary>
		/// Service discovery keeps the usual 1 not connected and 2 not initialized, with 3 for a
		/// failed discovery start.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("START_DISCOVER_SERVICES_RESULT_BT_GATT_DISCOVERING_FAILED")]
		public const int StartDiscoverServicesResultBtGattDiscoveringFailed = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("START_DISCOVER_SERVICES_RESULT_CLIENT_NOT_CONNECTED")]
		public const int StartDiscoverServicesResultClientNotConnected = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("START_DISCOVER_SERVICES_RESULT_CLIENT_NOT_INITIALIZED")]
		public const int StartDiscoverServicesResultClientNotInitialized = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("START_DISCOVER_SERVICES_RESULT_SUCCESS")]
		public const int StartDiscoverServicesResultSuccess = (int) 0;
		/// <summary>
		/// Characteristic read codes start with client state (1, 2) and UUID format (3). Then 4 and
		/// 5 mark a missing service or characteristic, and 6 a failed read.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("START_READ_CHARACTERISTIC_RESULT_BT_GATT_CHARACTERISTIC_NOT_FOUND")]
		public const int StartReadCharacteristicResultBtGattCharacteristicNotFound = (int) 5;

		[global::Android.Runtime.RegisterAttribute ("START_READ_CHARACTERISTIC_RESULT_BT_GATT_CHARACTERISTIC_READING_FAILED")]
		public const int StartReadCharacteristicResultBtGattCharacteristicReadingFailed = (int) 6;

		[global::Android.Runtime.RegisterAttribute ("START_READ_CHARACTERISTIC_RESULT_BT_GATT_SERVICE_NOT_FOUND")]
		public const int StartReadCharacteristicResultBtGattServiceNotFound = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("START_READ_CHARACTERISTIC_RESULT_CLIENT_NOT_CONNECTED")]
		public const int StartReadCharacteristicResultClientNotConnected = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("START_READ_CHARACTERISTIC_RESULT_CLIENT_NOT_INITIALIZED")]
		public const int StartReadCharacteristicResultClientNotInitialized = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("START_READ_CHARACTERISTIC_RESULT_ILLEGAL_UUID_FORMAT")]
		public const int StartReadCharacteristicResultIllegalUuidFormat = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("START_READ_CHARACTERISTIC_RESULT_SUCCESS")]
		public const int StartReadCharacteristicResultSuccess = (int) 0;
		/// <summary>
		/// Descriptor reads add a descriptor lookup, so the missing-descriptor code takes 6. The
		/// read failure moves to 7, one above the characteristic read group's 6.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("START_READ_DESCRIPTOR_RESULT_BT_GATT_CHARACTERISTIC_NOT_FOUND")]
		public const int StartReadDescriptorResultBtGattCharacteristicNotFound = (int) 5;

		[global::Android.Runtime.RegisterAttribute ("START_READ_DESCRIPTOR_RESULT_BT_GATT_DESCRIPTOR_NOT_FOUND")]
		public const int StartReadDescriptorResultBtGattDescriptorNotFound = (int) 6;

		[global::Android.Runtime.RegisterAttribute ("START_READ_DESCRIPTOR_RESULT_BT_GATT_DESCRIPTOR_READING_FAILED")]
		public const int StartReadDescriptorResultBtGattDescriptorReadingFailed = (int) 7;

		[global::Android.Runtime.RegisterAttribute ("START_READ_DESCRIPTOR_RESULT_BT_GATT_SERVICE_NOT_FOUND")]
		public const int StartReadDescriptorResultBtGattServiceNotFound = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("START_READ_DESCRIPTOR_RESULT_CLIENT_NOT_CONNECTED")]
		public const int StartReadDescriptorResultClientNotConnected = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("START_READ_DESCRIPTOR_RESULT_CLIENT_NOT_INITIALIZED")]
		public const int StartReadDescriptorResultClientNotInitialized = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("START_READ_DESCRIPTOR_RESULT_ILLEGAL_UUID_FORMAT")]
		public const int StartReadDescriptorResultIllegalUuidFormat = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("START_READ_DESCRIPTOR_RESULT_SUCCESS")]
		public const int StartReadDescriptorResultSuccess = (int) 0;
		/// <summary>
		/// Writes insert a set-value step, giving 6 for a failed value set and 7 for a failed
		/// write. Reads use 6 for their failure.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("START_WRITE_CHARACTERISTIC_RESULT_BT_GATT_CHARACTERISTIC_NOT_FOUND")]
		public const int StartWriteCharacteristicResultBtGattCharacteristicNotFound = (int) 5;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_CHARACTERISTIC_RESULT_BT_GATT_CHARACTERISTIC_SET_VALUE_FAILED")]
		public const int StartWriteCharacteristicResultBtGattCharacteristicSetValueFailed = (int) 6;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_CHARACTERISTIC_RESULT_BT_GATT_CHARACTERISTIC_WRITING_FAILED")]
		public const int StartWriteCharacteristicResultBtGattCharacteristicWritingFailed = (int) 7;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_CHARACTERISTIC_RESULT_BT_GATT_SERVICE_NOT_FOUND")]
		public const int StartWriteCharacteristicResultBtGattServiceNotFound = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_CHARACTERISTIC_RESULT_CLIENT_NOT_CONNECTED")]
		public const int StartWriteCharacteristicResultClientNotConnected = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_CHARACTERISTIC_RESULT_CLIENT_NOT_INITIALIZED")]
		public const int StartWriteCharacteristicResultClientNotInitialized = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_CHARACTERISTIC_RESULT_ILLEGAL_UUID_FORMAT")]
		public const int StartWriteCharacteristicResultIllegalUuidFormat = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_CHARACTERISTIC_RESULT_SUCCESS")]
		public const int StartWriteCharacteristicResultSuccess = (int) 0;
		/// <summary>
		/// Descriptor writes combine both shifts: 6 missing descriptor, 7 set value failed, 8 write
		/// failed. That makes 8 the top code in this group.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("START_WRITE_DESCRIPTOR_RESULT_BT_GATT_CHARACTERISTIC_NOT_FOUND")]
		public const int StartWriteDescriptorResultBtGattCharacteristicNotFound = (int) 5;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_DESCRIPTOR_RESULT_BT_GATT_DESCRIPTOR_NOT_FOUND")]
		public const int StartWriteDescriptorResultBtGattDescriptorNotFound = (int) 6;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_DESCRIPTOR_RESULT_BT_GATT_DESCRIPTOR_SET_VALUE_FAILED")]
		public const int StartWriteDescriptorResultBtGattDescriptorSetValueFailed = (int) 7;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_DESCRIPTOR_RESULT_BT_GATT_DESCRIPTOR_WRITING_FAILED")]
		public const int StartWriteDescriptorResultBtGattDescriptorWritingFailed = (int) 8;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_DESCRIPTOR_RESULT_BT_GATT_SERVICE_NOT_FOUND")]
		public const int StartWriteDescriptorResultBtGattServiceNotFound = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_DESCRIPTOR_RESULT_CLIENT_NOT_CONNECTED")]
		public const int StartWriteDescriptorResultClientNotConnected = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_DESCRIPTOR_RESULT_CLIENT_NOT_INITIALIZED")]
		public const int StartWriteDescriptorResultClientNotInitialized = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_DESCRIPTOR_RESULT_ILLEGAL_UUID_FORMAT")]
		public const int StartWriteDescriptorResultIllegalUuidFormat = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("START_WRITE_DESCRIPTOR_RESULT_SUCCESS")]
		public const int StartWriteDescriptorResultSuccess = (int) 0;

		/// <summary>
		/// The internal constructor stops code outside this assembly from deriving from the class,
		/// which declares nothing but constants.
		/// </summary>
		internal BleGattClientConsts ()
		{
		}
	}
}
