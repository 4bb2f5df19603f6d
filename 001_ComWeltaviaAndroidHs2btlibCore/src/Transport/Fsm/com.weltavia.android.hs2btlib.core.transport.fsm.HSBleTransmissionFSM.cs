/*
 * Wraps a Java object of the named class so managed code can call its connection, initialisation,
 * callback-registration and message-writing methods over JNI, and so Java can call back into
 * managed overrides of those same methods. Each public method packs its arguments into a
 * stack-allocated JniArgumentValue array and invokes the Java method through the shared static
 * _members table, keyed by the method name plus JNI signature. Each Register attribute names a
 * handler getter whose cached delegate routes Java calls into the matching n_ method, which wraps
 * the raw handles as managed objects and calls the public virtual method. Object references are
 * kept alive until each JNI call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm {
	/// <summary>
	/// <para>This class is a Finite State Machine that implements the transmission protocol, which depends on the Transport Version</para>
	/// </summary>
	/// <java-name>
	/// com/weltavia/android/hs2btlib/core/transport/fsm/HSBleTransmissionFSM
	/// </java-name>
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBleTransmissionFSM", DoNotGenerateAcw=true)]
	public class HSBleTransmissionFSM : global::Java.Lang.Object {

		/// <summary>
		/// JNI class reference for the wrapped Java class, read from the same peer-member table
		/// that every method call uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime when a Java object already exists and needs a managed wrapper;
		/// transfer says whether this wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected HSBleTransmissionFSM (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Closes the connection</para>
		/// </summary>
		/// <java-name>
		/// closeConnection
		/// </java-name>
		[global::Android.Runtime.Register ("closeConnection", "()V", "GetCloseConnectionHandler")]
		public unsafe virtual void CloseConnection ()
		{
			// The lookup key is the Java method name joined to its JNI signature; "()V" means no
			// arguments and a void return, so null is passed as the argument array.
			const string __id = "closeConnection.()V";
			// If the instance is exactly this class the call dispatches virtually. For a managed
			// subclass it calls this class's Java implementation directly, so an override that
			// calls base does not bounce back through n_CloseConnection and loop.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// <para>Initialization</para>
		/// </summary>
		/// <java-name>
		/// init
		/// </java-name>
		[global::Android.Runtime.Register ("init", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSBleService;I)V", "GetInit_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_IHandler")]
		public unsafe virtual void Init (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0, int p1)
		{
			const string __id = "init.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSBleService;I)V";
			try {
				// One slot per Java parameter, in declaration order; stackalloc keeps the array
				// off the managed heap for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null service becomes a null Java reference (IntPtr.Zero) rather than throwing
				// here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's wrapper reachable until the JNI call has returned; otherwise it could
				// be collected mid-call and its Java reference released while Java still reads it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// <para>Connects to the device</para>
		/// </summary>
		/// <java-name>
		/// openConnection
		/// </java-name>
		[global::Android.Runtime.Register ("openConnection", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler")]
		public unsafe virtual void OpenConnection (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0)
		{
			const string __id = "openConnection.(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// <para>Sets the FSM OutputCallback invoked by the various FSM state methods indicating the result of the transmission</para>
		/// </summary>
		/// <java-name>
		/// setOutputCallback
		/// </java-name>
		[global::Android.Runtime.Register ("setOutputCallback", "(Lcom/weltavia/android/hs2btlib/core/transport/fsm/HSBleTransmissionCallback;)V", "GetSetOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleTransmissionCallback_Handler")]
		public unsafe virtual void SetOutputCallback (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback p0)
		{
			const string __id = "setOutputCallback.(Lcom/weltavia/android/hs2btlib/core/transport/fsm/HSBleTransmissionCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// <para>Called by the state machine user to send message</para>
		/// </summary>
		/// <java-name>
		/// writeMessage
		/// </java-name>
		[global::Android.Runtime.Register ("writeMessage", "([B)V", "GetWriteMessage_arrayBHandler")]
		public unsafe virtual void WriteMessage (byte[] p0)
		{
			const string __id = "writeMessage.([B)V";
			// Copies the managed bytes into a new Java byte[] held as a local reference, which the
			// finally block must release.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release run only for a non-null array. Any in-place edits the Java
				// side made are copied into p0, so the caller sees them after the call;
				// DeleteLocalRef then frees the Java array.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// (Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;ILcom/weltavia/android/hs2btlib/common/IHSLogger;)V
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;ILcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe HSBleTransmissionFSM (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper p0, int p1, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already backs this instance, as when Java itself
			// constructed it, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Allocates the Java object for GetType(), so a managed subclass gets its own Java
				// class rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;ILcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				// The handle is attached before the Java constructor body runs, so callbacks made
				// from inside that constructor can resolve this managed instance. TransferLocalRef
				// lets the wrapper take over and release the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the wrapper, the integer and the logger,
				// completing the object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;ILcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				// Both object arguments stay reachable until construction finishes; p1 is a plain
				// int and needs no such guard.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached so that repeated registration requests return one delegate instance instead of
		/// creating a new wrapper each time.
		/// </summary>
		static Delegate cb_closeConnection;
		/// <summary>
		/// The method name matches the third argument of CloseConnection's Register attribute,
		/// which is how the runtime finds the delegate for Java-side calls.
		/// </summary>
		static Delegate GetCloseConnectionHandler ()
		{
			if (cb_closeConnection == null)
				cb_closeConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseConnection);
			return cb_closeConnection;
		}

		static void n_CloseConnection (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller owns native__this; the wrapper only borrows it
			// for this call.
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionFSM __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionFSM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CloseConnection ();
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for init, created on first request by the getter
		/// below.
		/// </summary>
		static Delegate cb_init_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_I;
		static Delegate GetInit_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_IHandler ()
		{
			if (cb_init_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_I == null)
				cb_init_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Init_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_I);
			return cb_init_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_I;
		}

		static void n_Init_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionFSM __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionFSM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The service handle is borrowed, not owned; a null Java reference yields a null p0,
			// which the trailing ! does not check.
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Init (p0, p1);
		}

		static Delegate cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
		static Delegate GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler ()
		{
			if (cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ == null)
				cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_);
			return cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
		}

		static void n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionFSM __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionFSM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same borrowed-handle wrapping as in the init callback, for the device argument.
			global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenConnection (p0);
		}

		static Delegate cb_setOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleTransmissionCallback_;
		static Delegate GetSetOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleTransmissionCallback_Handler ()
		{
			if (cb_setOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleTransmissionCallback_ == null)
				cb_setOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleTransmissionCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleTransmissionCallback_);
			return cb_setOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleTransmissionCallback_;
		}

		static void n_SetOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleTransmissionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionFSM __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionFSM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback object is wrapped without taking ownership, then handed to the managed
			// SetOutputCallback, which may be overridden.
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOutputCallback (p0);
		}

		static Delegate cb_writeMessage_arrayB;
		static Delegate GetWriteMessage_arrayBHandler ()
		{
			if (cb_writeMessage_arrayB == null)
				cb_writeMessage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteMessage_arrayB);
			return cb_writeMessage_arrayB;
		}

		static void n_WriteMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionFSM __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionFSM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java byte[] into a new managed array, so the managed override works on a
			// copy rather than the Java memory.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteMessage (p0);
			// Writes any edits the override made back into the Java array, mirroring the copy-back
			// in WriteMessage; skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Single per-class table that resolves and caches Java method IDs from the
		/// "name.signature" keys above; every instance call and constructor in this class goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBleTransmissionFSM", typeof (HSBleTransmissionFSM));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the per-class table so base-class machinery resolves members against this
			// Java class.
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares against this class reference when deciding between virtual and
		/// direct dispatch for subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
