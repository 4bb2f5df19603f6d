/*
 * Wraps a Java class so C# can drive it: each call is forwarded over JNI to the Java object, and
 * Java can call back into C# overrides. The constructor creates the Java instance from a context,
 * a BLE wrapper and a logger. All calls share the static `_members` table to find their JNI
 * methods. Each Java method has a property or method that calls into Java, plus a lazily cached
 * delegate and a static `n_` entry point that Java reaches when a C# subclass overrides it. The
 * Java interface it implements fixes the expected call order, which this class does not check.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper;
using Com.Weltavia.Android.Hs2btlib.Common;

namespace Com.Weltavia.Android.Hs2btlib.Core.Protocol
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2LegacyBleTransmissionManager']"
    [global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/protocol/HS2LegacyBleTransmissionManager", DoNotGenerateAcw=true)]
    public class HS2LegacyBleTransmissionManager : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager {
        /// <summary>
        /// Ties this C# type to its Java class name; every constructor call and method call below
        /// looks up its JNI method through this one shared table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/protocol/HS2LegacyBleTransmissionManager", typeof (HS2LegacyBleTransmissionManager));
        /// <summary>
        /// Raw JNI handle of the Java class, for code that needs the class reference itself rather
        /// than an instance.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Hands the base `Java.Lang.Object` this class's member table, so inherited calls resolve
        /// against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        /// <summary>
        /// Returns the same class handle as `class_ref`; the base type uses it as the Java class
        /// this wrapper stands for.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// The C# type paired with the Java class in `_members`, kept in line with
        /// `ThresholdClass`.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Used when the runtime wraps an existing Java object; `transfer` decides whether this
        /// peer takes over the given JNI reference.
        /// </summary>
        protected HS2LegacyBleTransmissionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
        public unsafe HS2LegacyBleTransmissionManager (global::Android.Content.Context p0, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper p1, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java object is already bound to this peer, so creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Three JNI arguments go in stack memory; a null argument is passed to Java as a
                // null reference (`IntPtr.Zero`).
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Passes `GetType()` so a C# subclass gets a Java instance of its own registered
                // type, not only of this class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this.GetType (), __args);
                // The peer takes ownership of the new local reference, so it must be bound before
                // the Java constructor runs in the next step.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the stored arguments; Java code that calls back
                // during construction then finds the peer already bound.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
            } finally {
                // Keeps the three C# wrappers alive until the JNI calls return, so their handles
                // are not freed while Java still uses them.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-C# calls to `getConnectedDevice`; every `cb_` field below
        /// follows the same create-once pattern.
        /// </summary>
        static Delegate? cb_getConnectedDevice;
#pragma warning disable 0169
        /// <summary>
        /// Named in the `Register` attribute below; the runtime calls it when binding an override,
        /// and it builds the delegate on first use only.
        /// </summary>
        static Delegate GetGetConnectedDeviceHandler ()
        {
            if (cb_getConnectedDevice == null)
                cb_getConnectedDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectedDevice);
            return cb_getConnectedDevice;
        }

        /// <summary>
        /// Entry point from Java: finds the C# peer for `native__this` without taking its
        /// reference, then reads the virtual property so an override runs.
        /// </summary>
        static IntPtr n_GetConnectedDevice (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2LegacyBleTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Gives Java a new local reference to the result, which the Java caller then owns.
            return JNIEnv.ToLocalJniHandle (__this.ConnectedDevice);
        }
#pragma warning restore 0169

        public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice ConnectedDevice {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2LegacyBleTransmissionManager']/method[@name='getConnectedDevice' and count(parameter)=0]"
            [Register ("getConnectedDevice", "()Lcom/weltavia/android/hs2btlib/common/HSBleDevice;", "GetGetConnectedDeviceHandler")]
            get {
                const string __id = "getConnectedDevice.()Lcom/weltavia/android/hs2btlib/common/HSBleDevice;";
                // Calls the Java getter virtually; the returned local reference is handed over to
                // the C# wrapper (`TransferLocalRef`).
                return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate? cb_getMtuMax;
#pragma warning disable 0169
        static Delegate GetGetMtuMaxHandler ()
        {
            if (cb_getMtuMax == null)
                cb_getMtuMax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMtuMax);
            return cb_getMtuMax;
        }

        static int n_GetMtuMax (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2LegacyBleTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the C# value to Java as a plain int; no conversion is needed.
            return __this.MtuMax;
        }
#pragma warning restore 0169

        public virtual unsafe int MtuMax {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2LegacyBleTransmissionManager']/method[@name='getMtuMax' and count(parameter)=0]"
            [Register ("getMtuMax", "()I", "GetGetMtuMaxHandler")]
            get {
                const string __id = "getMtuMax.()I";
                // The Java int comes back as-is; this code applies no range check.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getProtocolId;
#pragma warning disable 0169
        static Delegate GetGetProtocolIdHandler ()
        {
            if (cb_getProtocolId == null)
                cb_getProtocolId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProtocolId);
            return cb_getProtocolId;
        }

        static int n_GetProtocolId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2LegacyBleTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same route as `n_GetMtuMax`, here for `ProtocolId`.
            return __this.ProtocolId;
        }
#pragma warning restore 0169

        public virtual unsafe int ProtocolId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2LegacyBleTransmissionManager']/method[@name='getProtocolId' and count(parameter)=0]"
            [Register ("getProtocolId", "()I", "GetGetProtocolIdHandler")]
            get {
                const string __id = "getProtocolId.()I";
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_closeConnection;
#pragma warning disable 0169
        static Delegate GetCloseConnectionHandler ()
        {
            if (cb_closeConnection == null)
                cb_closeConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseConnection);
            return cb_closeConnection;
        }

        static void n_CloseConnection (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2LegacyBleTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Lets a C# override of `CloseConnection` run when Java code closes the connection.
            __this.CloseConnection ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2LegacyBleTransmissionManager']/method[@name='closeConnection' and count(parameter)=0]"
        [Register ("closeConnection", "()V", "GetCloseConnectionHandler")]
        public virtual unsafe void CloseConnection ()
        {
            const string __id = "closeConnection.()V";
            // No arguments and no result, so `null` is passed as the argument list.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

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
            var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2LegacyBleTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the device handle Java passed in, without taking over its reference.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OpenConnection (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2LegacyBleTransmissionManager']/method[@name='openConnection' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice']]"
        [Register ("openConnection", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler")]
        public virtual unsafe void OpenConnection (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0)
        {
            const string __id = "openConnection.(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null device reaches Java as a null reference; this code does not reject it.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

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
            var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2LegacyBleTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java delegate is wrapped as the C# interface type and handed to the overridable
            // `SetDelegate`.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDelegate (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2LegacyBleTransmissionManager']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.protocol.IHSTransmissionDelegate']]"
        [Register ("setDelegate", "(Lcom/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate;)V", "GetSetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_Handler")]
        public virtual unsafe void SetDelegate (global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate? p0)
        {
            const string __id = "setDelegate.(Lcom/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null `p0` is allowed here and passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        static Delegate? cb_writeMessage_arrayB;
#pragma warning disable 0169
        static Delegate GetWriteMessage_arrayBHandler ()
        {
            if (cb_writeMessage_arrayB == null)
                cb_writeMessage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteMessage_arrayB);
            return cb_writeMessage_arrayB;
        }

        static void n_WriteMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HS2LegacyBleTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java byte array into a new C# array before the C# override runs.
            var p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.WriteMessage (p0);
            // Writes any changes the override made back into the Java array, so Java sees them; a
            // null array skips this.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2LegacyBleTransmissionManager']/method[@name='writeMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("writeMessage", "([B)V", "GetWriteMessage_arrayBHandler")]
        public virtual unsafe void WriteMessage (byte[]? p0)
        {
            const string __id = "writeMessage.([B)V";

            // Copies the C# bytes into a new Java array; Java works on that copy, not on `p0`.
            var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Copies back any changes Java made into `p0`, then frees the local reference;
                // none of this happens for a null `p0`.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
                // Keeps `p0` reachable until the JNI call and the copy-back are done.
                GC.KeepAlive (p0);
            }
        }

    }
}
