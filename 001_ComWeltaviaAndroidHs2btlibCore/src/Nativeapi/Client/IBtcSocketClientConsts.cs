/*
 * Holds the integer result codes declared as fields on the Java IBtcSocketClient interface, each
 * bound to its Java field by the Register attribute. The codes fall into four groups by operation:
 * close (0 to 4), start connection (0 to 4), start disconnection (0 to 3) and start write buffer
 * (0 to 4), and in every group 0 means success. The same number means different things in
 * different groups: 2 is CloseResultClientStillConnected but also
 * StartConnectionResultBtDeviceInitError. A returned value should therefore only be compared with
 * the constants for the call that produced it. Since these are const, their values are compiled
 * into calling code, so changing one requires rebuilding the callers.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSocketClient", DoNotGenerateAcw=true)]
	public abstract class BtcSocketClientConsts : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='CLOSE_RESULT_ALREADY_CLOSE']"
		[Register ("CLOSE_RESULT_ALREADY_CLOSE")]
		public const int CloseResultAlreadyClose = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='CLOSE_RESULT_BT_DEVICE_INIT_ERROR']"
		[Register ("CLOSE_RESULT_BT_DEVICE_INIT_ERROR")]
		public const int CloseResultBtDeviceInitError = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='CLOSE_RESULT_BT_SOCKET_CLOSING_FAILED']"
		[Register ("CLOSE_RESULT_BT_SOCKET_CLOSING_FAILED")]
		public const int CloseResultBtSocketClosingFailed = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='CLOSE_RESULT_CLIENT_STILL_CONNECTED']"
		[Register ("CLOSE_RESULT_CLIENT_STILL_CONNECTED")]
		public const int CloseResultClientStillConnected = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='CLOSE_RESULT_SUCCESS']"
		[Register ("CLOSE_RESULT_SUCCESS")]
		public const int CloseResultSuccess = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_CONNECTION_RESULT_BT_DEVICE_INIT_ERROR']"
		[Register ("START_CONNECTION_RESULT_BT_DEVICE_INIT_ERROR")]
		public const int StartConnectionResultBtDeviceInitError = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_CONNECTION_RESULT_BT_SOCKET_CONNECTION_FAILED']"
		[Register ("START_CONNECTION_RESULT_BT_SOCKET_CONNECTION_FAILED")]
		public const int StartConnectionResultBtSocketConnectionFailed = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_CONNECTION_RESULT_BT_SOCKET_INIT_ERROR']"
		[Register ("START_CONNECTION_RESULT_BT_SOCKET_INIT_ERROR")]
		public const int StartConnectionResultBtSocketInitError = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_CONNECTION_RESULT_CONNECTION_PENDING']"
		[Register ("START_CONNECTION_RESULT_CONNECTION_PENDING")]
		public const int StartConnectionResultConnectionPending = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_CONNECTION_RESULT_SUCCESS']"
		[Register ("START_CONNECTION_RESULT_SUCCESS")]
		public const int StartConnectionResultSuccess = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_DISCONNECTION_RESULT_BT_SOCKET_DISCONNECTION_FAILED']"
		[Register ("START_DISCONNECTION_RESULT_BT_SOCKET_DISCONNECTION_FAILED")]
		public const int StartDisconnectionResultBtSocketDisconnectionFailed = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_DISCONNECTION_RESULT_CLIENT_NOT_INITIALIZED']"
		[Register ("START_DISCONNECTION_RESULT_CLIENT_NOT_INITIALIZED")]
		public const int StartDisconnectionResultClientNotInitialized = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_DISCONNECTION_RESULT_DISCONNECTION_PENDING']"
		[Register ("START_DISCONNECTION_RESULT_DISCONNECTION_PENDING")]
		public const int StartDisconnectionResultDisconnectionPending = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_DISCONNECTION_RESULT_SUCCESS']"
		[Register ("START_DISCONNECTION_RESULT_SUCCESS")]
		public const int StartDisconnectionResultSuccess = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_WRITE_BUFFER_RESULT_BT_SOCKET_WRITING_FAILED']"
		[Register ("START_WRITE_BUFFER_RESULT_BT_SOCKET_WRITING_FAILED")]
		public const int StartWriteBufferResultBtSocketWritingFailed = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_WRITE_BUFFER_RESULT_CLIENT_NOT_CONNECTED']"
		[Register ("START_WRITE_BUFFER_RESULT_CLIENT_NOT_CONNECTED")]
		public const int StartWriteBufferResultClientNotConnected = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_WRITE_BUFFER_RESULT_CLIENT_NOT_INITIALIZED']"
		[Register ("START_WRITE_BUFFER_RESULT_CLIENT_NOT_INITIALIZED")]
		public const int StartWriteBufferResultClientNotInitialized = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_WRITE_BUFFER_RESULT_INPUT_NOT_VALID']"
		[Register ("START_WRITE_BUFFER_RESULT_INPUT_NOT_VALID")]
		public const int StartWriteBufferResultInputNotValid = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/field[@name='START_WRITE_BUFFER_RESULT_SUCCESS']"
		[Register ("START_WRITE_BUFFER_RESULT_SUCCESS")]
		public const int StartWriteBufferResultSuccess = (int) 0;

		/// <summary>
		/// The only constructor is internal, so code outside this assembly cannot subclass this
		/// abstract class. The type exists only to carry the constants.
		/// </summary>
		internal BtcSocketClientConsts () {}
	}
}
