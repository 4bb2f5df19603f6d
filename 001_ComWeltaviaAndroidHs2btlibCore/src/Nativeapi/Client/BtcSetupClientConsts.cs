/*
 * Groups the integer result codes defined by the Java interface IBtcSetupClient and exposes them
 * as C# constants, each mapped to its Java field name through a Register attribute. There are two
 * independent families: initialization results from 0 to 6, and prepare-connection results from 0
 * to 4. The two families reuse numbers, so 4 means a service-unavailable result for initialization
 * but a null-callback result for connection preparation. A returned code must therefore be read
 * against the call that produced it; zero is success in both families. DoNotGenerateAcw=true keeps
 * the Android binding build from generating a Java callable wrapper, because the Java type already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']"
	[Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSetupClient", DoNotGenerateAcw=true)]
	public abstract class BtcSetupClientConsts : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/field[@name='INIT_RESULT_BT_ADAPTER_NOT_ENABLED']"
		[Register ("INIT_RESULT_BT_ADAPTER_NOT_ENABLED")]
		public const int InitResultBtAdapterNotEnabled = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/field[@name='INIT_RESULT_BT_ADAPTER_UNAVAILABLE']"
		[Register ("INIT_RESULT_BT_ADAPTER_UNAVAILABLE")]
		public const int InitResultBtAdapterUnavailable = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/field[@name='INIT_RESULT_BT_NOT_SUPPORTED']"
		[Register ("INIT_RESULT_BT_NOT_SUPPORTED")]
		public const int InitResultBtNotSupported = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/field[@name='INIT_RESULT_BT_PERMISSIONS_NOT_GRANTED']"
		[Register ("INIT_RESULT_BT_PERMISSIONS_NOT_GRANTED")]
		public const int InitResultBtPermissionsNotGranted = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/field[@name='INIT_RESULT_BT_SERVICE_UNAVAILABLE']"
		[Register ("INIT_RESULT_BT_SERVICE_UNAVAILABLE")]
		public const int InitResultBtServiceUnavailable = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/field[@name='INIT_RESULT_SUCCESS']"
		[Register ("INIT_RESULT_SUCCESS")]
		public const int InitResultSuccess = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/field[@name='INIT_RESULT_THREAD_WITHOUT_LOOPER']"
		[Register ("INIT_RESULT_THREAD_WITHOUT_LOOPER")]
		public const int InitResultThreadWithoutLooper = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/field[@name='PREPARE_CONNECTION_RESULT_CB_IS_NULL']"
		[Register ("PREPARE_CONNECTION_RESULT_CB_IS_NULL")]
		public const int PrepareConnectionResultCbIsNull = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/field[@name='PREPARE_CONNECTION_RESULT_CLIENT_NOT_INITIALIZED']"
		[Register ("PREPARE_CONNECTION_RESULT_CLIENT_NOT_INITIALIZED")]
		public const int PrepareConnectionResultClientNotInitialized = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/field[@name='PREPARE_CONNECTION_RESULT_STOP_DISCOVERY_ERROR']"
		[Register ("PREPARE_CONNECTION_RESULT_STOP_DISCOVERY_ERROR")]
		public const int PrepareConnectionResultStopDiscoveryError = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/field[@name='PREPARE_CONNECTION_RESULT_SUCCESS']"
		[Register ("PREPARE_CONNECTION_RESULT_SUCCESS")]
		public const int PrepareConnectionResultSuccess = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/field[@name='PREPARE_CONNECTION_RESULT_UNKNOWN_DEVICE']"
		[Register ("PREPARE_CONNECTION_RESULT_UNKNOWN_DEVICE")]
		public const int PrepareConnectionResultUnknownDevice = (int) 2;

		/// <summary>
		/// The constructor is internal and parameterless, so together with the abstract modifier no
		/// code outside this assembly can create the type or derive from it. Callers only read the
		/// constants, and as C# const values these are compiled into the calling code rather than
		/// fetched from Java at run time.
		/// </summary>
		internal BtcSetupClientConsts () {}
	}
}
