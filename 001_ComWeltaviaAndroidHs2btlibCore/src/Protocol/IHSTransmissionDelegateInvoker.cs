/*
 * Wraps an existing Java object that implements the transmission-delegate callback interface so
 * managed code can call it through the C# interface, and gives Java a way to call back into a
 * managed implementation. Calls from managed code resolve a JNI method ID once per invoker against
 * the object's own runtime class (held in class_ref) and then call it on Handle. Calls in the
 * other direction enter through the static n_ methods, which look up the managed peer for the Java
 * reference and forward the call with converted arguments. Byte arrays are copied across the
 * boundary both ways, and connection errors travel as HSError peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Protocol {
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate", DoNotGenerateAcw=true)]
	internal class IHSTransmissionDelegateInvoker : global::Java.Lang.Object, IHSTransmissionDelegate {
		/// <summary>
		/// Resolves to the Java interface class named in _members; Validate uses it to check
		/// handles before construction finishes.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, taken in the
		/// constructor and released in Dispose; every method ID below is looked up against it, so
		/// it must be non-zero whenever a call is made.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer registered for the handle, which may be an existing managed
		/// implementation rather than a new invoker; transfer decides who releases the reference.
		/// </summary>
		public static IHSTransmissionDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHSTransmissionDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the Java interface throws InvalidCastException before any peer is set up or class_ref is
		/// taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.protocol.IHSTransmissionDelegate"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is set and then zeroes it, so a second
		/// Dispose does not delete it twice; base.Dispose then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the runtime class of the wrapped object as a local reference, promotes it to a
		/// global one so it outlives the current JNI frame, and frees the local reference at once.
		/// </summary>
		public IHSTransmissionDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed entry point, created lazily by the handler getter below
		/// and kept in a static field so one instance is reused and stays reachable.
		/// </summary>
		static Delegate cb_onConnectionClosedSuccessfully;
#pragma warning disable 0169
		static Delegate GetOnConnectionClosedSuccessfullyHandler ()
		{
			if (cb_onConnectionClosedSuccessfully == null)
				cb_onConnectionClosedSuccessfully = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionClosedSuccessfully);
			return cb_onConnectionClosedSuccessfully;
		}

		/// <summary>
		/// Java-to-managed entry: finds the managed object behind native__this without taking
		/// ownership of the reference (DoNotTransfer), then forwards the call to it.
		/// </summary>
		static void n_OnConnectionClosedSuccessfully (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionClosedSuccessfully ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID; it stays zero until the first call because it
		/// depends on class_ref, which differs by wrapped object.
		/// </summary>
		IntPtr id_onConnectionClosedSuccessfully;
		public unsafe void OnConnectionClosedSuccessfully ()
		{
			// First call resolves the ID by name and the JNI signature "()V" (no arguments, void
			// result); later calls reuse the cached value.
			if (id_onConnectionClosedSuccessfully == IntPtr.Zero)
				id_onConnectionClosedSuccessfully = JNIEnv.GetMethodID (class_ref, "onConnectionClosedSuccessfully", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onConnectionClosedSuccessfully);
		}

		static Delegate cb_onConnectionClosedUnexpectedly_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		static Delegate GetOnConnectionClosedUnexpectedly_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			if (cb_onConnectionClosedUnexpectedly_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onConnectionClosedUnexpectedly_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConnectionClosedUnexpectedly_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onConnectionClosedUnexpectedly_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		/// <summary>
		/// The HSError argument is wrapped without taking ownership, because the local reference
		/// belongs to the Java caller's frame.
		/// </summary>
		static void n_OnConnectionClosedUnexpectedly_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionClosedUnexpectedly (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConnectionClosedUnexpectedly_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		public unsafe void OnConnectionClosedUnexpectedly (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
		{
			if (id_onConnectionClosedUnexpectedly_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == IntPtr.Zero)
				id_onConnectionClosedUnexpectedly_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNIEnv.GetMethodID (class_ref, "onConnectionClosedUnexpectedly", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V");
			JValue* __args = stackalloc JValue [1];
			// A null managed error becomes a zero handle, which Java receives as null; otherwise
			// the peer's own handle is passed, so no new reference is made.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onConnectionClosedUnexpectedly_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_, __args);
		}

		static Delegate cb_onConnectionOpen;
#pragma warning disable 0169
		static Delegate GetOnConnectionOpenHandler ()
		{
			if (cb_onConnectionOpen == null)
				cb_onConnectionOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionOpen);
			return cb_onConnectionOpen;
		}

		static void n_OnConnectionOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionOpen ();
		}
#pragma warning restore 0169

		IntPtr id_onConnectionOpen;
		public unsafe void OnConnectionOpen ()
		{
			if (id_onConnectionOpen == IntPtr.Zero)
				id_onConnectionOpen = JNIEnv.GetMethodID (class_ref, "onConnectionOpen", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onConnectionOpen);
		}

		static Delegate cb_onMessageRead_arrayB;
#pragma warning disable 0169
		static Delegate GetOnMessageRead_arrayBHandler ()
		{
			if (cb_onMessageRead_arrayB == null)
				cb_onMessageRead_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageRead_arrayB);
			return cb_onMessageRead_arrayB;
		}

		/// <summary>
		/// Copies the Java byte[] into a new managed array before calling the managed handler.
		/// </summary>
		static void n_OnMessageRead_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnMessageRead (p0);
			// Copies the managed array back into the Java array after the handler returns, so
			// bytes it changed in place become visible to the Java caller; this is skipped when p0
			// is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_onMessageRead_arrayB;
		public unsafe void OnMessageRead (byte[] p0)
		{
			if (id_onMessageRead_arrayB == IntPtr.Zero)
				id_onMessageRead_arrayB = JNIEnv.GetMethodID (class_ref, "onMessageRead", "([B)V");
			// Creates a Java array holding a copy of p0, because Java code cannot read a managed
			// array directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onMessageRead_arrayB, __args);
			// After the Java call, copies the Java array's contents back into p0 so edits made on
			// the Java side reach the caller, then frees the local reference; with a null p0
			// neither step runs.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onMessageWritten_arrayB;
#pragma warning disable 0169
		static Delegate GetOnMessageWritten_arrayBHandler ()
		{
			if (cb_onMessageWritten_arrayB == null)
				cb_onMessageWritten_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageWritten_arrayB);
			return cb_onMessageWritten_arrayB;
		}

		/// <summary>
		/// Same round trip as the read path: a managed copy goes to the handler, and edits are
		/// copied back when the array is non-null.
		/// </summary>
		static void n_OnMessageWritten_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnMessageWritten (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_onMessageWritten_arrayB;
		public unsafe void OnMessageWritten (byte[] p0)
		{
			if (id_onMessageWritten_arrayB == IntPtr.Zero)
				id_onMessageWritten_arrayB = JNIEnv.GetMethodID (class_ref, "onMessageWritten", "([B)V");
			// The same copy-in, call, copy-back and release sequence as OnMessageRead, resolved
			// against the "([B)V" signature.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onMessageWritten_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		static Delegate GetOnOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			if (cb_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		/// <summary>
		/// Forwards an open failure to the managed implementation; the HSError is wrapped with
		/// DoNotTransfer and may be null if Java passed null.
		/// </summary>
		static void n_OnOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnOpenConnectionError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		public unsafe void OnOpenConnectionError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
		{
			if (id_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == IntPtr.Zero)
				id_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNIEnv.GetMethodID (class_ref, "onOpenConnectionError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V");
			JValue* __args = stackalloc JValue [1];
			// Null maps to a zero handle, which reaches Java as a null error object.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_, __args);
		}

		static Delegate cb_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		static Delegate GetOnWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			if (cb_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		/// <summary>
		/// Same forwarding pattern for write failures: the peer is looked up and the HSError
		/// wrapped without taking ownership of its reference.
		/// </summary>
		static void n_OnWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnWriteMessageError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		public unsafe void OnWriteMessageError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
		{
			// The signature names the HSError class in full, so it must match the Java method
			// exactly or the lookup fails at the first call.
			if (id_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == IntPtr.Zero)
				id_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNIEnv.GetMethodID (class_ref, "onWriteMessageError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_, __args);
		}

		/// <summary>
		/// Binds the JNI name of the Java interface to this invoker type; java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate", typeof (IHSTransmissionDelegateInvoker));
	}

}
