/*
 * Wraps an existing Java object that implements the transmission-manager interface so managed code
 * can use it through the C# interface: opening and closing a connection to an HSBleDevice, writing
 * byte messages, installing a callback delegate, and reading the connected device, maximum MTU and
 * protocol ID. Each managed call lazily resolves a JNI method ID against the object's runtime
 * class held in class_ref, then invokes it on Handle. The static n_ methods run the other way,
 * letting Java reach a managed implementation by resolving its peer and converting arguments and
 * results.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Protocol {
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/protocol/IHSTransmissionManager", DoNotGenerateAcw=true)]
	internal class IHSTransmissionManagerInvoker : global::Java.Lang.Object, IHSTransmissionManager {
		/// <summary>
		/// The Java interface class from _members, which Validate checks the wrapped handle
		/// against.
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
		/// Global reference to the wrapped object's concrete class; created in the constructor,
		/// released and zeroed in Dispose, and used for every method-ID lookup.
		/// </summary>
		IntPtr class_ref;

		public static IHSTransmissionManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHSTransmissionManager> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the object's actual class, before base construction
		/// completes if the handle does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.protocol.IHSTransmissionManager"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset keep repeated Dispose calls from deleting the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is promoted to a global one so it outlives the current JNI
		/// frame, and the local reference is freed right after.
		/// </summary>
		public IHSTransmissionManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getConnectedDevice;
#pragma warning disable 0169
		static Delegate GetGetConnectedDeviceHandler ()
		{
			if (cb_getConnectedDevice == null)
				cb_getConnectedDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectedDevice);
			return cb_getConnectedDevice;
		}

		/// <summary>
		/// Entry point Java calls to read the device from a managed implementation.
		/// </summary>
		static IntPtr n_GetConnectedDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the device's Java object, which Java may use
			// after this method returns.
			return JNIEnv.ToLocalJniHandle (__this.ConnectedDevice);
		}
#pragma warning restore 0169

		IntPtr id_getConnectedDevice;
		public unsafe global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice ConnectedDevice {
			get {
				if (id_getConnectedDevice == IntPtr.Zero)
					id_getConnectedDevice = JNIEnv.GetMethodID (class_ref, "getConnectedDevice", "()Lcom/weltavia/android/hs2btlib/common/HSBleDevice;");
				// The returned object is a local reference; TransferLocalRef gives it to the
				// wrapper, which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (JNIEnv.CallObjectMethod  (Handle, id_getConnectedDevice), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMtuMax;
#pragma warning disable 0169
		static Delegate GetGetMtuMaxHandler ()
		{
			if (cb_getMtuMax == null)
				cb_getMtuMax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMtuMax);
			return cb_getMtuMax;
		}

		/// <summary>
		/// Returns the managed implementation's MtuMax directly, since an int needs no conversion
		/// across JNI.
		/// </summary>
		static int n_GetMtuMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.MtuMax;
		}
#pragma warning restore 0169

		IntPtr id_getMtuMax;
		public unsafe int MtuMax {
			get {
				// Resolved against signature "()I" and read with CallIntMethod, so the Java method
				// must return a primitive int.
				if (id_getMtuMax == IntPtr.Zero)
					id_getMtuMax = JNIEnv.GetMethodID (class_ref, "getMtuMax", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getMtuMax);
			}
		}

		static Delegate cb_getProtocolId;
#pragma warning disable 0169
		static Delegate GetGetProtocolIdHandler ()
		{
			if (cb_getProtocolId == null)
				cb_getProtocolId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProtocolId);
			return cb_getProtocolId;
		}

		/// <summary>
		/// Same int passthrough as n_GetMtuMax, for ProtocolId.
		/// </summary>
		static int n_GetProtocolId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ProtocolId;
		}
#pragma warning restore 0169

		IntPtr id_getProtocolId;
		public unsafe int ProtocolId {
			get {
				if (id_getProtocolId == IntPtr.Zero)
					id_getProtocolId = JNIEnv.GetMethodID (class_ref, "getProtocolId", "()I");
				// Each read calls Java again; only the method ID is cached, not the value.
				return JNIEnv.CallIntMethod  (Handle, id_getProtocolId);
			}
		}

		static Delegate cb_closeConnection;
#pragma warning disable 0169
		static Delegate GetCloseConnectionHandler ()
		{
			if (cb_closeConnection == null)
				cb_closeConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseConnection);
			return cb_closeConnection;
		}

		/// <summary>
		/// Forwards a close request from Java to the managed implementation, which performs the
		/// action.
		/// </summary>
		static void n_CloseConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CloseConnection ();
		}
#pragma warning restore 0169

		IntPtr id_closeConnection;
		public unsafe void CloseConnection ()
		{
			// Void call with no arguments, signature "()V".
			if (id_closeConnection == IntPtr.Zero)
				id_closeConnection = JNIEnv.GetMethodID (class_ref, "closeConnection", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_closeConnection);
		}

		static Delegate cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
#pragma warning disable 0169
		static Delegate GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler ()
		{
			if (cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ == null)
				cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_);
			return cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
		}

		/// <summary>
		/// The device is wrapped with DoNotTransfer because its reference belongs to the Java
		/// caller's frame.
		/// </summary>
		static void n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OpenConnection (p0);
		}
#pragma warning restore 0169

		IntPtr id_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
		public unsafe void OpenConnection (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0)
		{
			if (id_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ == IntPtr.Zero)
				id_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ = JNIEnv.GetMethodID (class_ref, "openConnection", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V");
			JValue* __args = stackalloc JValue [1];
			// A null device is sent as a zero handle, which Java sees as null; otherwise the
			// device peer's own handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_, __args);
		}

		static Delegate cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_;
#pragma warning disable 0169
		static Delegate GetSetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ == null)
				cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_);
			return cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_;
		}

		/// <summary>
		/// Resolves the incoming delegate to its managed peer before handing it to SetDelegate; a
		/// managed implementation comes back as itself, not as a new invoker.
		/// </summary>
		static void n_SetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDelegate (p0);
		}
#pragma warning restore 0169

		IntPtr id_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_;
		public unsafe void SetDelegate (global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate p0)
		{
			if (id_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ == IntPtr.Zero)
				id_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ = JNIEnv.GetMethodID (class_ref, "setDelegate", "(Lcom/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate;)V");
			JValue* __args = stackalloc JValue [1];
			// The delegate's handle is passed to Java without a new reference, and a null delegate
			// is passed as Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_, __args);
		}

		static Delegate cb_writeMessage_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteMessage_arrayBHandler ()
		{
			if (cb_writeMessage_arrayB == null)
				cb_writeMessage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteMessage_arrayB);
			return cb_writeMessage_arrayB;
		}

		/// <summary>
		/// Copies the Java byte[] into a managed array, lets the managed implementation write it,
		/// then copies the array back.
		/// </summary>
		static void n_WriteMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteMessage (p0);
			// The copy-back means bytes changed by the managed writer are visible to the Java
			// caller; it is skipped when the array is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_writeMessage_arrayB;
		public unsafe void WriteMessage (byte[] p0)
		{
			if (id_writeMessage_arrayB == IntPtr.Zero)
				id_writeMessage_arrayB = JNIEnv.GetMethodID (class_ref, "writeMessage", "([B)V");
			// A Java copy of the message is built for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_writeMessage_arrayB, __args);
			// Any changes Java made are copied back into p0 before the local array reference is
			// freed; both steps are skipped for a null p0.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds the JNI name of the Java interface to this invoker type; java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/protocol/IHSTransmissionManager", typeof (IHSTransmissionManagerInvoker));
	}

}
