#pragma warning disable 1591

using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']"
	[Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSetupClient", "", "Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientInvoker")]
	public interface IBtcSetupClient : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()I", "GetInitHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientInvoker, HS2BTLib")]
		int Init ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']/method[@name='prepareConnection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.nativeapi.client.IBtcSetupClient.PrepareConnectionCallback']]"
		[Register ("prepareConnection", "(Ljava/lang/String;Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSetupClient$PrepareConnectionCallback;)I", "GetPrepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSetupClient_PrepareConnectionCallback_Handler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientInvoker, HS2BTLib")]
		int PrepareConnection (string? p0, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientPrepareConnectionCallback? p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient.PrepareConnectionCallback']"
	[Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSetupClient$PrepareConnectionCallback", "", "Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientPrepareConnectionCallbackInvoker")]
	public interface IBtcSetupClientPrepareConnectionCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient.PrepareConnectionCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.client.IBtcSocketClient']]"
		[Register ("onSuccess", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSocketClient;)V", "GetOnSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_Handler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientPrepareConnectionCallbackInvoker, HS2BTLib")]
		void OnSuccess (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSocketClient? p0);
	}
}
