#pragma warning disable 1591

using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient']"
	[Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient", "", "Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientInvoker")]
	public interface IBleScanClient : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Read-only property bound to Java getAdapterState, whose JNI signature "()I" makes it
		/// return int. The setter is separate: setAdapterState takes a boolean and returns a
		/// boolean ("(Z)Z"). Because the getter and setter types differ, they cannot form one
		/// read-write property, so writing stays the SetAdapterState(bool) method. Code that reads
		/// AdapterState gets an int, while code that sets it passes a bool. The callback's
		/// OnAdapterStateChange also reports a bool, not the int this getter gives.
		/// </summary>
		int AdapterState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient']/method[@name='getAdapterState' and count(parameter)=0]"
			[Register ("getAdapterState", "()I", "GetGetAdapterStateHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientInvoker, HS2BTLib")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()I", "GetInitHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientInvoker, HS2BTLib")]
		int Init ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient']/method[@name='prepareConnection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.nativeapi.client.IBleScanClient.PrepareConnectionCallback']]"
		[Register ("prepareConnection", "(Ljava/lang/String;Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$PrepareConnectionCallback;)I", "GetPrepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_Handler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientInvoker, HS2BTLib")]
		int PrepareConnection (string? p0, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientPrepareConnectionCallback? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient']/method[@name='setAdapterState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAdapterState", "(Z)Z", "GetSetAdapterState_ZHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientInvoker, HS2BTLib")]
		bool SetAdapterState (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient']/method[@name='setScanCallback' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.client.IBleScanClient.BleScanCallback']]"
		[Register ("setScanCallback", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$BleScanCallback;)V", "GetSetScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_Handler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientInvoker, HS2BTLib")]
		void SetScanCallback (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallback? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "GetShutdownHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientInvoker, HS2BTLib")]
		void Shutdown ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient']/method[@name='startScan' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("startScan", "(Ljava/lang/String;J)I", "GetStartScan_Ljava_lang_String_JHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientInvoker, HS2BTLib")]
		int StartScan (string? p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient']/method[@name='startScan' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='long']]"
		[Register ("startScan", "([Ljava/lang/String;J)I", "GetStartScan_arrayLjava_lang_String_JHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientInvoker, HS2BTLib")]
		int StartScan (string[]? p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient']/method[@name='startScan' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("startScan", "(J)I", "GetStartScan_JHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientInvoker, HS2BTLib")]
		int StartScan (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient']/method[@name='stopScan' and count(parameter)=0]"
		[Register ("stopScan", "()I", "GetStopScanHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientInvoker, HS2BTLib")]
		int StopScan ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient.BleScanCallback']"
	[Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$BleScanCallback", "", "Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallbackInvoker")]
	public interface IBleScanClientBleScanCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient.BleScanCallback']/method[@name='onAdapterStateChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onAdapterStateChange", "(Z)V", "GetOnAdapterStateChange_ZHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallbackInvoker, HS2BTLib")]
		void OnAdapterStateChange (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient.BleScanCallback']/method[@name='onDeviceFound' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleAdvertisingData']]"
		[Register ("onDeviceFound", "(Ljava/lang/String;Ljava/lang/String;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleAdvertisingData;)V", "GetOnDeviceFound_Ljava_lang_String_Ljava_lang_String_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleAdvertisingData_Handler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallbackInvoker, HS2BTLib")]
		void OnDeviceFound (string p0, string p1, int p2, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleAdvertisingData? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient.BleScanCallback']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallbackInvoker, HS2BTLib")]
		void OnStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient.BleScanCallback']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallbackInvoker, HS2BTLib")]
		void OnStop ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient.PrepareConnectionCallback']"
	[Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$PrepareConnectionCallback", "", "Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientPrepareConnectionCallbackInvoker")]
	public interface IBleScanClientPrepareConnectionCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient.PrepareConnectionCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.client.IBleGattClient']]"
		[Register ("onSuccess", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleGattClient;)V", "GetOnSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleGattClient_Handler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientPrepareConnectionCallbackInvoker, HS2BTLib")]
		void OnSuccess (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleGattClient? p0);
	}
}
