/*
 * Makes the Java class HS2BleTransmissionManager usable from .NET, and lets Java reach managed
 * overrides of its members. Outbound, each public member invokes the matching Java method through
 * _members. Object arguments travel as JNI handles, with null passed as IntPtr.Zero, and returned
 * references come back as managed wrappers. Inbound, each Register attribute names a handler
 * getter that lazily builds and caches a delegate to a static n_ method. That method finds the
 * managed peer for the Java "this" and calls the virtual member, so a managed subclass override
 * runs when Java calls the method. Instances come from the two static factories or from the
 * runtime through the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Protocol
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2BleTransmissionManager']"
    [global::Android.Runtime.Register("com/weltavia/android/hs2btlib/core/protocol/HS2BleTransmissionManager", DoNotGenerateAcw = true)]
    public class HS2BleTransmissionManager : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager
    {

        /// <summary>
        /// Cached inbound delegate for getConnectedDevice. It is static, so all instances share one
        /// delegate, and it stays null until the runtime first asks for the handler.
        /// </summary>
        static Delegate cb_getConnectedDevice;
#pragma warning disable 0169
        /// <summary>
        /// The ConnectedDevice getter's Register attribute names this method, and the runtime calls
        /// it to bind the Java method to n_GetConnectedDevice. Repeated calls return the cached
        /// delegate instead of building a new one.
        /// </summary>
        static Delegate GetGetConnectedDeviceHandler()
        {
            if (cb_getConnectedDevice == null)
                cb_getConnectedDevice = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetConnectedDevice);
            return cb_getConnectedDevice;
        }

        /// <summary>
        /// Entry point when Java calls getConnectedDevice on an object whose peer is managed.
        /// DoNotTransfer is used because the handle belongs to the calling JNI frame, so the
        /// wrapper must not release it.
        /// </summary>
        static IntPtr n_GetConnectedDevice(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual ConnectedDevice, so an override is honoured, and hands Java a new
            // local reference that Java then owns.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.ConnectedDevice);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for getMtuMax, with the same lazy, shared lifetime as the other
        /// cb_ fields.
        /// </summary>
        static Delegate cb_getMtuMax;
#pragma warning disable 0169
        static Delegate GetGetMtuMaxHandler()
        {
            if (cb_getMtuMax == null)
                cb_getMtuMax = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMtuMax);
            return cb_getMtuMax;
        }

        /// <summary>
        /// The int result crosses JNI by value, so unlike n_GetConnectedDevice there is no
        /// reference to create.
        /// </summary>
        static int n_GetMtuMax(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MtuMax;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for getProtocolId.
        /// </summary>
        static Delegate cb_getProtocolId;
#pragma warning disable 0169
        static Delegate GetGetProtocolIdHandler()
        {
            if (cb_getProtocolId == null)
                cb_getProtocolId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetProtocolId);
            return cb_getProtocolId;
        }

        /// <summary>
        /// Returns the virtual ProtocolId of the managed peer that backs the Java object.
        /// </summary>
        static int n_GetProtocolId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ProtocolId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for closeConnection. Its signature is Action because the Java
        /// method returns void.
        /// </summary>
        static Delegate cb_closeConnection;
#pragma warning disable 0169
        static Delegate GetCloseConnectionHandler()
        {
            if (cb_closeConnection == null)
                cb_closeConnection = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CloseConnection);
            return cb_closeConnection;
        }

        /// <summary>
        /// Forwards a Java call of closeConnection to the virtual CloseConnection on the resolved
        /// peer.
        /// </summary>
        static void n_CloseConnection(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CloseConnection();
        }
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2BleTransmissionManager']/method[@name='createHS2BleTransmissionManagerUuid128' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper'] and parameter[3][@type='com.weltavia.android.hs2btlib.common.IHSLogger']]"
		[Register ("createHS2BleTransmissionManagerUuid128", "(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)Lcom/weltavia/android/hs2btlib/core/protocol/HS2BleTransmissionManager;", "")]
		public unsafe static global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager CreateHS2BleTransmissionManagerUuid128 (global::Android.Content.Context p0, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper p1, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger p2)
		{
			// Wraps the call in try/finally so the KeepAlive calls still run when the Java call
			// throws.
			try {
				// Three argument slots are stack-allocated, one per parameter, and are valid only
				// until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes IntPtr.Zero, which Java receives as null. Any other
				// argument passes its existing handle without a copy.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The key "name.signature" selects the static Java method, and _members looks up
				// and caches its method ID. The result is a local reference to the returned Java
				// object.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createHS2BleTransmissionManagerUuid128.(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)Lcom/weltavia/android/hs2btlib/core/protocol/HS2BleTransmissionManager;", __args);
					// TransferLocalRef lets the returned wrapper take ownership of the local
					// reference and release it. No separate delete is needed.
					return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the arguments reachable until the Java call ends, so collection or
				// finalization cannot invalidate the raw handles while Java is still using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2BleTransmissionManager']/method[@name='createHS2BleTransmissionManagerUuid16' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper'] and parameter[3][@type='com.weltavia.android.hs2btlib.common.IHSLogger']]"
		[Register ("createHS2BleTransmissionManagerUuid16", "(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)Lcom/weltavia/android/hs2btlib/core/protocol/HS2BleTransmissionManager;", "")]
		public unsafe static global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager CreateHS2BleTransmissionManagerUuid16 (global::Android.Content.Context p0, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper p1, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger p2)
		{
			// Same marshalling as CreateHS2BleTransmissionManagerUuid128. The only difference is
			// the Java factory method named in the key.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Invokes the static createHS2BleTransmissionManagerUuid16 with the three handles
				// built above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createHS2BleTransmissionManagerUuid16.(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)Lcom/weltavia/android/hs2btlib/core/protocol/HS2BleTransmissionManager;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the three arguments alive until the Java call has returned, as in the
				// other factory.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached inbound delegate for openConnection(HSBleDevice).
		/// </summary>
		static Delegate cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
#pragma warning disable 0169
		static Delegate GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler ()
		{
			if (cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ == null)
				cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_);
			return cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
		}

		/// <summary>
		/// Both handles are borrowed from the Java caller, so both wrappers use DoNotTransfer. The
		/// device wrapper is then passed to the virtual OpenConnection.
		/// </summary>
		static void n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenConnection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached inbound delegate for setDelegate(IHSTransmissionDelegate).
		/// </summary>
		static Delegate cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_;
#pragma warning disable 0169
		static Delegate GetSetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ == null)
				cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_);
			return cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_;
		}

		/// <summary>
		/// Resolves the Java delegate argument to its managed interface wrapper before calling the
		/// virtual SetDelegate.
		/// </summary>
		static void n_SetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDelegate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached inbound delegate for writeMessage(byte[]).
		/// </summary>
		static Delegate cb_writeMessage_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteMessage_arrayBHandler ()
		{
			if (cb_writeMessage_arrayB == null)
				cb_writeMessage_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteMessage_arrayB);
			return cb_writeMessage_arrayB;
		}

		/// <summary>
		/// Java passes a byte array handle. The managed override works on a copy, and changes are
		/// written back afterwards.
		/// </summary>
		static void n_WriteMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2BleTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's contents into a new managed byte[]. Edits to p0
			// therefore do not reach Java until the copy-back below.
			byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteMessage (p0);
			// After the override returns, changes it made are copied back to the Java array, so
			// the Java caller sees them. For example, if Java passes [1,2,3] and the override sets
			// p0[0]=9, Java's array becomes [9,2,3]. The copy is skipped when p0 is null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Links the Java class name to this managed type. Every outbound call looks up its method
		/// ID here, and class_ref and the overrides below read from it too.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/protocol/HS2BleTransmissionManager", typeof (HS2BleTransmissionManager));
		/// <summary>
		/// Handle of the Java class object that _members resolves.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own members, so calls through this wrapper resolve against
		/// HS2BleTransmissionManager rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class handle that the Java.Lang.Object base class receives for this binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type that the Java.Lang.Object base class receives for this binding, paired with
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. The runtime uses it when GetObject, as in the
		/// factories, must create a wrapper. The transfer argument decides whether this wrapper
		/// owns and later releases the reference.
		/// </summary>
		protected HS2BleTransmissionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) 
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2BleTransmissionManager']/method[@name='getConnectedDevice' and count(parameter)=0]"
		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice ConnectedDevice {
			// Ties the getter to the Java method and to GetGetConnectedDeviceHandler, which gives
			// the inbound route.
			[Register ("getConnectedDevice", "()Lcom/weltavia/android/hs2btlib/common/HSBleDevice;", "GetGetConnectedDeviceHandler")]
			get {
				const string __id = "getConnectedDevice.()Lcom/weltavia/android/hs2btlib/common/HSBleDevice;";
				// Virtual dispatch, so a Java subclass override of getConnectedDevice runs. No
				// arguments are passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2BleTransmissionManager']/method[@name='getMtuMax' and count(parameter)=0]"
		public virtual unsafe int MtuMax {
			// Registers the getMtuMax getter with its inbound handler.
			[Register ("getMtuMax", "()I", "GetGetMtuMaxHandler")]
			get {
				const string __id = "getMtuMax.()I";
				// The Java int is returned directly, so there is no reference handling.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2BleTransmissionManager']/method[@name='getProtocolId' and count(parameter)=0]"
		public virtual unsafe int ProtocolId {
			// Registers the getProtocolId getter with its inbound handler.
			[Register ("getProtocolId", "()I", "GetGetProtocolIdHandler")]
			get {
				const string __id = "getProtocolId.()I";
				// Virtual call of getProtocolId. The int is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2BleTransmissionManager']/method[@name='closeConnection' and count(parameter)=0]"
		[Register ("closeConnection", "()V", "GetCloseConnectionHandler")]
		public virtual unsafe void CloseConnection ()
		{
			const string __id = "closeConnection.()V";
				// Virtual void call with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2BleTransmissionManager']/method[@name='openConnection' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice']]"
		[Register ("openConnection", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler")]
		public virtual unsafe void OpenConnection (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0)
		{
			const string __id = "openConnection.(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null device is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual dispatch of openConnection, passing the one argument slot.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the device wrapper alive until Java has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2BleTransmissionManager']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.protocol.IHSTransmissionDelegate']]"
		[Register ("setDelegate", "(Lcom/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate;)V", "GetSetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_Handler")]
		public virtual unsafe void SetDelegate (global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate p0)
		{
			const string __id = "setDelegate.(Lcom/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null delegate is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the delegate wrapper alive for the length of the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2BleTransmissionManager']/method[@name='writeMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeMessage", "([B)V", "GetWriteMessage_arrayBHandler")]
		public virtual unsafe void WriteMessage (byte[] p0)
		{
			const string __id = "writeMessage.([B)V";
			// Copies the managed bytes into a new Java byte array. The call passes that array, not
			// p0 itself.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java method may change the array it receives. The finally block carries such
				// changes back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only when p0 is not null: the Java array is copied back into p0, and then its
				// local reference is deleted. For example, a 4-byte message that Java rewrites at
				// index 0 arrives back in p0 with only that byte changed.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
