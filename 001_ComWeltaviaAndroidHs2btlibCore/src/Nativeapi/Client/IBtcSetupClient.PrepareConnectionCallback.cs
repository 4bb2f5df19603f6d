/*
 * Wraps a Java object implementing the nested callback interface
 * IBtcSetupClient$PrepareConnectionCallback, so managed code can invoke its onSuccess method. It
 * also provides the static entry point that lets Java invoke a managed implementation of the same
 * interface. Construction validates the handle against the interface and keeps a global reference
 * to the object's runtime class, on which the onSuccess method ID is looked up once and cached. An
 * outgoing call passes an IBtcSocketClient across as its Java handle, and the incoming path maps
 * that handle back to a managed peer before forwarding.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient.PrepareConnectionCallback']"
	[Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSetupClient$PrepareConnectionCallback", DoNotGenerateAcw=true)]
	internal class IBtcSetupClientPrepareConnectionCallbackInvoker : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientPrepareConnectionCallback {
		/// <summary>
		/// Resolves the nested interface by its JNI name, in which $ separates the outer type from
		/// the inner one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSetupClient$PrepareConnectionCallback", typeof (IBtcSetupClientPrepareConnectionCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientPrepareConnectionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientPrepareConnectionCallback> (handle, transfer);
		}

		/// <summary>
		/// The expected name in the error message uses a dot for the nested type, while the JNI
		/// lookup uses $.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.nativeapi.client.IBtcSetupClient.PrepareConnectionCallback"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deletion keeps a repeated Dispose from freeing the class
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is promoted to a global one, so the cached onSuccess lookup
		/// stays valid beyond this JNI frame.
		/// </summary>
		public IBtcSetupClientPrepareConnectionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
#pragma warning disable 0169
		static Delegate cb_onSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate for the Java-to-managed onSuccess path once and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetOnSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_Handler ()
		{
			if (cb_onSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_ == null)
				cb_onSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_);
			return cb_onSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_;
		}

		/// <summary>
		/// Maps both the callback object and the IBtcSocketClient argument to managed peers without
		/// taking ownership of the caller's references, then forwards the call; no value goes back
		/// to Java.
		/// </summary>
		static void n_OnSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientPrepareConnectionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientPrepareConnectionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSocketClient p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSocketClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}

		IntPtr id_onSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_;
		/// <summary>
		/// Looks up onSuccess with signature (IBtcSocketClient)V on first use.
		/// </summary>
		public unsafe void OnSuccess (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSocketClient p0)
		{
			if (id_onSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_ == IntPtr.Zero)
				id_onSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSocketClient;)V");
			JValue* __args = stackalloc JValue [1];
			// A null socket client is sent to Java as a null handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSocketClient_, __args);
		}

	}
}
