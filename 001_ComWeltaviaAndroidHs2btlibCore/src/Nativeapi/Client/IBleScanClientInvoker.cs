/*
 * Wraps a Java object that implements IBleScanClient so managed code can call its methods through
 * JNI, and supplies the static entry points Java uses to call into a managed implementation of the
 * same interface. The constructor checks the handle's type, then keeps a global reference to the
 * object's runtime class. Each outgoing call looks up its method ID on that class once, caches it
 * in an instance field, and invokes it with marshalled arguments. Incoming calls take the opposite
 * path: a static n_ method resolves the managed peer from the raw handle, converts the arguments
 * and forwards them, with each delegate built once and cached by its Get…Handler method. Java
 * strings created for outgoing calls are released after the call; the Java array is released only
 * when the managed array was non-null.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleScanClient']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient", DoNotGenerateAcw=true)]
	internal class IBleScanClientInvoker : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient {
		/// <summary>
		/// Shared by all instances: it resolves the Java interface type by its JNI name, and it is
		/// also what JniPeerMembers reports to the runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient", typeof (IBleScanClientInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the concrete object; only Validate uses it,
		/// to test whether a handle implements IBleScanClient.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, owned by this
		/// instance. Method IDs are looked up on it, and Dispose releases it.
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

		/// <summary>
		/// Returns the managed wrapper for a Java handle; transfer decides whether the wrapper
		/// takes over the caller's JNI reference.
		/// </summary>
		public static new global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient> (handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the base constructor's argument, so the type check happens before
		/// any wrapper state exists. A handle that is not an instance of the interface raises
		/// InvalidCastException naming both the actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.nativeapi.client.IBleScanClient"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes the field, so a second Dispose call cannot delete
		/// the same global reference twice, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle here is the validated object handle that the base constructor has already stored.
		/// </summary>
		public IBleScanClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
#pragma warning disable 0169
		static Delegate cb_getAdapterState;
		/// <summary>
		/// Builds the JNI-callable delegate for getAdapterState on the first request and returns
		/// that same instance afterwards; every other Get…Handler method in this class follows the
		/// same pattern.
		/// </summary>
		static Delegate GetGetAdapterStateHandler ()
		{
			if (cb_getAdapterState == null)
				cb_getAdapterState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdapterState);
			return cb_getAdapterState;
		}

		/// <summary>
		/// Java-to-managed entry point. DoNotTransfer leaves ownership of native__this with the
		/// caller, while GetObject finds or creates the managed peer that receives the call.
		/// </summary>
		static int n_GetAdapterState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdapterState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first AdapterState read. Each wrapper instance caches its own ID,
		/// so every new wrapper pays one GetMethodID lookup.
		/// </summary>
		IntPtr id_getAdapterState;
		public unsafe int AdapterState {
			get {
				if (id_getAdapterState == IntPtr.Zero)
					id_getAdapterState = JNIEnv.GetMethodID (class_ref, "getAdapterState", "()I");
				// Signature ()I: no arguments, and the Java int result is returned unchanged.
				return JNIEnv.CallIntMethod (Handle, id_getAdapterState);
			}
		}

#pragma warning disable 0169
		static Delegate cb_init;
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Init);
			return cb_init;
		}

		static int n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Init ();
		}
#pragma warning restore 0169

		IntPtr id_init;
		/// <summary>
		/// Signature ()I; returns whatever int the Java init method produces, using the same
		/// cached-ID pattern.
		/// </summary>
		public unsafe int Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()I");
			return JNIEnv.CallIntMethod (Handle, id_init);
		}

#pragma warning disable 0169
		static Delegate cb_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_;
#pragma warning restore 0169

		static Delegate GetPrepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_Handler ()
		{
			if (cb_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_ == null)
				cb_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_PrepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_);
			return cb_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_;
		}

		/// <summary>
		/// Converts both arguments without taking ownership: the Java string becomes a managed
		/// string, and the callback handle is mapped to its managed peer before the call is
		/// forwarded.
		/// </summary>
		static int n_PrepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientPrepareConnectionCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientPrepareConnectionCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PrepareConnection (p0, p1);
			return __ret;
		}

		IntPtr id_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_;
		/// <summary>
		/// Lazily resolves prepareConnection with a signature that names the nested Java type
		/// IBleScanClient$PrepareConnectionCallback; the signature must match the Java declaration
		/// exactly for the lookup to succeed.
		/// </summary>
		public unsafe int PrepareConnection (string p0, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientPrepareConnectionCallback p1)
		{
			if (id_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_ == IntPtr.Zero)
				id_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_ = JNIEnv.GetMethodID (class_ref, "prepareConnection", "(Ljava/lang/String;Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$PrepareConnectionCallback;)I");
			// Creates a Java string local reference for the call. It is deleted right after the
			// call returns, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null callback is passed to Java as a null handle instead of being dereferenced.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			int __ret = JNIEnv.CallIntMethod (Handle, id_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_setAdapterState_Z;
		static Delegate GetSetAdapterState_ZHandler ()
		{
			if (cb_setAdapterState_Z == null)
				cb_setAdapterState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetAdapterState_Z);
			return cb_setAdapterState_Z;
		}

		/// <summary>
		/// Forwards the boolean argument and returns the implementation's boolean result to Java.
		/// </summary>
		static bool n_SetAdapterState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetAdapterState (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAdapterState_Z;
		/// <summary>
		/// Signature (Z)Z: one Java boolean in and one boolean out, passed through a one-slot
		/// argument array allocated on the stack.
		/// </summary>
		public unsafe bool SetAdapterState (bool p0)
		{
			if (id_setAdapterState_Z == IntPtr.Zero)
				id_setAdapterState_Z = JNIEnv.GetMethodID (class_ref, "setAdapterState", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_setAdapterState_Z, __args);
		}

#pragma warning disable 0169
		static Delegate cb_setScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_;
#pragma warning restore 0169

		static Delegate GetSetScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_Handler ()
		{
			if (cb_setScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_ == null)
				cb_setScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_);
			return cb_setScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_;
		}

		/// <summary>
		/// Void entry point: converts the callback handle to its managed peer and forwards it;
		/// nothing is returned to Java.
		/// </summary>
		static void n_SetScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetScanCallback (p0);
		}

		IntPtr id_setScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_;
		public unsafe void SetScanCallback (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallback p0)
		{
			if (id_setScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_ == IntPtr.Zero)
				id_setScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_ = JNIEnv.GetMethodID (class_ref, "setScanCallback", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$BleScanCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// As in PrepareConnection, a null callback becomes a null handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_, __args);
		}

#pragma warning disable 0169
		static Delegate cb_shutdown;
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Shutdown);
			return cb_shutdown;
		}

		/// <summary>
		/// Forwards shutdown to the managed implementation; no value goes back to Java.
		/// </summary>
		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown ();
		}
#pragma warning restore 0169

		IntPtr id_shutdown;
		/// <summary>
		/// Signature ()V: no arguments and no result.
		/// </summary>
		public unsafe void Shutdown ()
		{
			if (id_shutdown == IntPtr.Zero)
				id_shutdown = JNIEnv.GetMethodID (class_ref, "shutdown", "()V");
			JNIEnv.CallVoidMethod (Handle, id_shutdown);
		}

#pragma warning disable 0169
		static Delegate cb_startScan_Ljava_lang_String_J;
#pragma warning restore 0169

		static Delegate GetStartScan_Ljava_lang_String_JHandler ()
		{
			if (cb_startScan_Ljava_lang_String_J == null)
				cb_startScan_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_I) n_StartScan_Ljava_lang_String_J);
			return cb_startScan_Ljava_lang_String_J;
		}

		/// <summary>
		/// Handles the (String, long) overload. Java overloads of startScan differ only by JNI
		/// signature, so each one has its own delegate, entry point and cached method ID.
		/// </summary>
		static int n_StartScan_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into a managed string without taking ownership of the caller's
			// reference.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StartScan (p0, p1);
			return __ret;
		}

		IntPtr id_startScan_Ljava_lang_String_J;
		/// <summary>
		/// Looks up the method with signature (Ljava/lang/String;J)I, which keeps it distinct from
		/// the array and long-only overloads.
		/// </summary>
		public unsafe int StartScan (string p0, long p1)
		{
			if (id_startScan_Ljava_lang_String_J == IntPtr.Zero)
				id_startScan_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "startScan", "(Ljava/lang/String;J)I");
			// The string's local reference lives only for the duration of the call and is deleted
			// before the int result is returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			int __ret = JNIEnv.CallIntMethod (Handle, id_startScan_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_startScan_arrayLjava_lang_String_J;
#pragma warning restore 0169

		static Delegate GetStartScan_arrayLjava_lang_String_JHandler ()
		{
			if (cb_startScan_arrayLjava_lang_String_J == null)
				cb_startScan_arrayLjava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_I) n_StartScan_arrayLjava_lang_String_J);
			return cb_startScan_arrayLjava_lang_String_J;
		}

		/// <summary>
		/// Converts the Java String[] into a managed array and calls the implementation. When the
		/// array is non-null, it then copies the managed elements back into the Java array, so
		/// element changes made on the managed side reach the Java caller.
		/// </summary>
		static int n_StartScan_arrayLjava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			int __ret = __this.StartScan (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		IntPtr id_startScan_arrayLjava_lang_String_J;
		/// <summary>
		/// Array overload, with signature ([Ljava/lang/String;J)I.
		/// </summary>
		public unsafe int StartScan (string[] p0, long p1)
		{
			if (id_startScan_arrayLjava_lang_String_J == IntPtr.Zero)
				id_startScan_arrayLjava_lang_String_J = JNIEnv.GetMethodID (class_ref, "startScan", "([Ljava/lang/String;J)I");
			// Allocates a Java array that holds copies of p0's strings for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			int __ret = JNIEnv.CallIntMethod (Handle, id_startScan_arrayLjava_lang_String_J, __args);
			// After the call, element changes made on the Java side are copied back into p0 and
			// the array reference is released. Both steps happen only when p0 was non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_startScan_J;
		static Delegate GetStartScan_JHandler ()
		{
			if (cb_startScan_J == null)
				cb_startScan_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_StartScan_J);
			return cb_startScan_J;
		}

		/// <summary>
		/// Long-only overload, signature (J)I; the value is forwarded unchanged.
		/// </summary>
		static int n_StartScan_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartScan (p0);
		}
#pragma warning restore 0169

		IntPtr id_startScan_J;
		/// <summary>
		/// Passes the long as the single JNI argument and returns the int result.
		/// </summary>
		public unsafe int StartScan (long p0)
		{
			if (id_startScan_J == IntPtr.Zero)
				id_startScan_J = JNIEnv.GetMethodID (class_ref, "startScan", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_startScan_J, __args);
		}

#pragma warning disable 0169
		static Delegate cb_stopScan;
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Forwards stopScan and returns its int result to Java.
		/// </summary>
		static int n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopScan ();
		}
#pragma warning restore 0169

		IntPtr id_stopScan;
		/// <summary>
		/// Signature ()I, using the same cached-ID pattern as the other calls.
		/// </summary>
		public unsafe int StopScan ()
		{
			if (id_stopScan == IntPtr.Zero)
				id_stopScan = JNIEnv.GetMethodID (class_ref, "stopScan", "()I");
			return JNIEnv.CallIntMethod (Handle, id_stopScan);
		}

	}
}
