/*
 * Exposes the Java class HSBrEdrTransmissionManager to .NET as an implementation of
 * IHSTransmissionManager. Each property and method forwards to the Java member of the same name
 * through the shared _members lookup table. Each Get...Handler builds and caches a delegate around
 * an n_ method, so Java calls reach managed overrides. Byte arrays are copied across the boundary
 * in both directions, so bytes the callee changes in a buffer become visible to the caller. The
 * constructor creates the Java peer that every call targets, and no state is kept on the managed
 * side, so ConnectedDevice, MtuMax and ProtocolId are read from Java on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Protocol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBrEdrTransmissionManager']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/protocol/HSBrEdrTransmissionManager", DoNotGenerateAcw=true)]
	public class HSBrEdrTransmissionManager : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager {
		/// <summary>
		/// Per-class cache of the JNI class and of method IDs keyed by the __id strings below. The
		/// class name given here must match the Register attribute, or every lookup fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/android/hs2btlib/core/protocol/HSBrEdrTransmissionManager", typeof (HSBrEdrTransmissionManager));

		/// <summary>
		/// JNI handle of the Java class, hiding the base member of the same name so code that asks
		/// this type gets this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplying this class's own table makes the base class resolve members and create peers
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type this wrapper is bound to, both read from _members rather
		/// than from the runtime type of the instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from Java. No Java
		/// constructor runs; transfer decides whether javaReference is adopted or copied.
		/// </summary>
		protected HSBrEdrTransmissionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for getConnectedDevice callbacks. It is null until first requested and
		/// then shared by all instances.
		/// </summary>
		static Delegate? cb_getConnectedDevice;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on ConnectedDevice. The runtime uses it
		/// only when a managed subclass overrides the property and Java must call into .NET.
		/// </summary>
		static Delegate GetGetConnectedDeviceHandler ()
		{
			if (cb_getConnectedDevice == null)
				cb_getConnectedDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectedDevice);
			return cb_getConnectedDevice;
		}

		/// <summary>
		/// Resolves the managed wrapper for the calling Java object without owning its reference,
		/// then reads the virtual property so a managed override runs.
		/// </summary>
		static IntPtr n_GetConnectedDevice (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBrEdrTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the device's peer to return; a
			// null device becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.ConnectedDevice);
		}
#pragma warning restore 0169

		static Delegate? cb_getMtuMax;
#pragma warning disable 0169
		static Delegate GetGetMtuMaxHandler ()
		{
			if (cb_getMtuMax == null)
				cb_getMtuMax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMtuMax);
			return cb_getMtuMax;
		}

		/// <summary>
		/// Returns the overridable MtuMax to Java as a plain int.
		/// </summary>
		static int n_GetMtuMax (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBrEdrTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MtuMax;
		}
#pragma warning restore 0169

		static Delegate? cb_getProtocolId;
#pragma warning disable 0169
		static Delegate GetGetProtocolIdHandler ()
		{
			if (cb_getProtocolId == null)
				cb_getProtocolId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProtocolId);
			return cb_getProtocolId;
		}

		/// <summary>
		/// Returns the overridable ProtocolId to Java as a plain int.
		/// </summary>
		static int n_GetProtocolId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBrEdrTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProtocolId;
		}
#pragma warning restore 0169

		static Delegate? cb_closeConnection;
#pragma warning disable 0169
		static Delegate GetCloseConnectionHandler ()
		{
			if (cb_closeConnection == null)
				cb_closeConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseConnection);
			return cb_closeConnection;
		}

		/// <summary>
		/// Java closeConnection calls on a managed subclass land here and run the CloseConnection
		/// override.
		/// </summary>
		static void n_CloseConnection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBrEdrTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CloseConnection ();
		}
#pragma warning restore 0169

		static Delegate? cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
#pragma warning disable 0169
		static Delegate GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler ()
		{
			if (cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ == null)
				cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_);
			return cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
		}

		static void n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBrEdrTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The device reference is borrowed from the JNI frame. If Java passes null, p0 is null
			// despite the !, and OpenConnection receives null.
			var p0 = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenConnection (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_;
#pragma warning disable 0169
		static Delegate GetSetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ == null)
				cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_);
			return cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_;
		}

		static void n_SetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBrEdrTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The delegate argument is wrapped without taking ownership of its JNI reference; a
			// null from Java reaches SetDelegate as null.
			var p0 = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDelegate (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_writeMessage_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the writeMessage([B)V callback, created on first request and then reused.
		/// </summary>
		static Delegate GetWriteMessage_arrayBHandler ()
		{
			if (cb_writeMessage_arrayB == null)
				cb_writeMessage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteMessage_arrayB);
			return cb_writeMessage_arrayB;
		}

		static void n_WriteMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBrEdrTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java byte[] is copied into a new managed array, so the override works on a copy,
			// not on Java's memory; a null Java array gives null.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// After the override returns, its changes to p0 are copied back into the Java array so
			// the Java caller sees them. This mirrors the copy-back in WriteMessage below.
			__this.WriteMessage (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read calls Java getConnectedDevice and wraps the returned object; nothing is
		/// cached here.
		/// </summary>
		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice ConnectedDevice {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBrEdrTransmissionManager']/method[@name='getConnectedDevice' and count(parameter)=0]"
			[Register ("getConnectedDevice", "()Lcom/weltavia/android/hs2btlib/common/HSBleDevice;", "GetGetConnectedDeviceHandler")]
			get {
				const string __id = "getConnectedDevice.()Lcom/weltavia/android/hs2btlib/common/HSBleDevice;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over and release the local reference from
				// the call. The ! only silences nullability: if Java returns null, callers get
				// null from this non-nullable property.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public virtual unsafe int MtuMax {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBrEdrTransmissionManager']/method[@name='getMtuMax' and count(parameter)=0]"
			[Register ("getMtuMax", "()I", "GetGetMtuMaxHandler")]
			get {
				const string __id = "getMtuMax.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public virtual unsafe int ProtocolId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBrEdrTransmissionManager']/method[@name='getProtocolId' and count(parameter)=0]"
			[Register ("getProtocolId", "()I", "GetGetProtocolIdHandler")]
			get {
				const string __id = "getProtocolId.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBrEdrTransmissionManager']/method[@name='closeConnection' and count(parameter)=0]"
		[Register ("closeConnection", "()V", "GetCloseConnectionHandler")]
		public virtual unsafe void CloseConnection ()
		{
			const string __id = "closeConnection.()V";
			// No arguments, so null stands in for the argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBrEdrTransmissionManager']/method[@name='openConnection' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice']]"
		[Register ("openConnection", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler")]
		public virtual unsafe void OpenConnection (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0)
		{
			const string __id = "openConnection.(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null device is sent as a null Java reference; otherwise the device's Java peer
				// handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive until openConnection returns, so its peer handle stays valid
				// throughout the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBrEdrTransmissionManager']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.protocol.IHSTransmissionDelegate']]"
		[Register ("setDelegate", "(Lcom/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate;)V", "GetSetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_Handler")]
		public virtual unsafe void SetDelegate (global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate? p0)
		{
			const string __id = "setDelegate.(Lcom/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the delegate's Java peer handle, or a null reference for null. The cast
				// assumes p0 has a Java peer.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The delegate wrapper must stay reachable until the Java call has taken its
				// reference.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBrEdrTransmissionManager']/method[@name='writeMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeMessage", "([B)V", "GetWriteMessage_arrayBHandler")]
		public virtual unsafe void WriteMessage (byte[]? p0)
		{
			const string __id = "writeMessage.([B)V";
			// The managed bytes are first copied into a new Java byte[]. Java only ever sees this
			// copy, never p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java method receives the copied array as its one argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block runs even if the Java call throws, so for a non-null p0 the
				// local reference is always released.
				if (p0 != null) {
					// Copies the Java array back into p0, so bytes the Java side changed during
					// writeMessage show up in the caller's array; for example, if Java overwrote
					// index 0, p0[0] holds that new value after return.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference now rather than at the end of the JNI frame, so
					// repeated writes from one frame do not pile up references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable through the copy-back above.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBrEdrTransmissionManager']/constructor[@name='HSBrEdrTransmissionManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.weltavia.android.hs2btlib.common.IHSLogger']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe HSBrEdrTransmissionManager (global::Android.Content.Context? p0, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the base constructor has already bound a peer, for
			// example during activation from Java.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Allocates the Java object for the runtime type, so a managed subclass gets its
				// own Java class, and returns a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				// The wrapper takes over that local reference as its own handle, so the peer
				// outlives this call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the context and logger. It comes after SetHandle,
				// so any callback during construction can map back to this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				// Both arguments stay alive until the Java constructor has finished, even if it
				// throws.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
