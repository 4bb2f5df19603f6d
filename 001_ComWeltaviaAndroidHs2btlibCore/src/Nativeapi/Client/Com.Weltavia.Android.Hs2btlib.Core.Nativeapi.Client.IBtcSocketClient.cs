/*
 * Binds the Java IBtcSocketClient interface, the object that
 * IBtcSetupClientPrepareConnectionCallback.OnSuccess in this library delivers. It exposes two
 * read-only values: the device address and whether a connection is up. Its operations start a
 * connection, start a disconnection, write a byte buffer and close; each returns an int code per
 * its "()I" or "([B)I" JNI signature. Events are routed through the
 * BtcSocketClientBtcSocketCallback given to SetSocketCallback, which Register maps to the nested
 * Java type IBtcSocketClient$BtcSocketCallback. StartWriteBuffer's byte[] is marshalled to a Java
 * byte array ("[B").
 */
#pragma warning disable 1591

using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']"
	[Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSocketClient", "", "Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSocketClientInvoker")]
	public interface IBtcSocketClient : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Read-only, bound to Java getDeviceAddress with signature "()Ljava/lang/String;". It is
		/// typed string? because a Java String return may be null. The interface declares no
		/// setter, so callers cannot change the address through it.
		/// </summary>
		string? DeviceAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/method[@name='getDeviceAddress' and count(parameter)=0]"
			[Register ("getDeviceAddress", "()Ljava/lang/String;", "GetGetDeviceAddressHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSocketClientInvoker, HS2BTLib")] get;
		}

		/// <summary>
		/// Bound to Java isConnected ("()Z"), mapped as a bool property rather than a method. For
		/// an Invoker-backed instance, each read calls into Java, so the value reflects the Java
		/// side at that moment and may change between reads.
		/// </summary>
		bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSocketClientInvoker, HS2BTLib")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()I", "GetCloseHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSocketClientInvoker, HS2BTLib")]
		int Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/method[@name='setSocketCallback' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.client.IBtcSocketClient.BtcSocketCallback']]"
		[Register ("setSocketCallback", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSocketClient$BtcSocketCallback;)V", "GetSetSocketCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_BtcSocketCallback_Handler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSocketClientInvoker, HS2BTLib")]
		void SetSocketCallback (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/method[@name='startConnection' and count(parameter)=0]"
		[Register ("startConnection", "()I", "GetStartConnectionHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSocketClientInvoker, HS2BTLib")]
		int StartConnection ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/method[@name='startDisconnection' and count(parameter)=0]"
		[Register ("startDisconnection", "()I", "GetStartDisconnectionHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSocketClientInvoker, HS2BTLib")]
		int StartDisconnection ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient']/method[@name='startWriteBuffer' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("startWriteBuffer", "([B)I", "GetStartWriteBuffer_arrayBHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSocketClientInvoker, HS2BTLib")]
		int StartWriteBuffer (byte[]? p0);
	}
}
