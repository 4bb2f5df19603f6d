/*
 * Makes the Java class HSBrEdrTransmissionFSM usable from .NET, in both directions. Managed calls
 * to open or close a connection, set an output callback or write a message are forwarded to Java
 * through _members. Java calls reach managed overrides through cached delegates and static n_
 * methods. The public constructor creates the Java object from an HSBrEdrWrapper and a logger,
 * while the protected constructor wraps a Java object that already exists. Object arguments pass
 * as handles, with null sent as IntPtr.Zero, and byte arrays are copied across in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionFSM']"
    [global::Android.Runtime.Register("com/weltavia/android/hs2btlib/core/transport/fsm/HSBrEdrTransmissionFSM", DoNotGenerateAcw = true)]
    public class HSBrEdrTransmissionFSM : global::Java.Lang.Object
    {

        /// <summary>
        /// Cached inbound delegate for closeConnection. It is shared by all instances and built on
        /// first request.
        /// </summary>
        static Delegate cb_closeConnection;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on CloseConnection. The runtime calls it to bind the
        /// Java method to n_CloseConnection.
        /// </summary>
        static Delegate GetCloseConnectionHandler()
        {
            if (cb_closeConnection == null)
                cb_closeConnection = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CloseConnection);
            return cb_closeConnection;
        }

        /// <summary>
        /// Runs when Java calls closeConnection. It resolves the borrowed handle to the managed
        /// peer and calls the virtual method.
        /// </summary>
        static void n_CloseConnection(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBrEdrTransmissionFSM __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBrEdrTransmissionFSM>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CloseConnection();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for openConnection(HSBleDevice).
        /// </summary>
        static Delegate cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
#pragma warning disable 0169
        static Delegate GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler()
        {
            if (cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ == null)
                cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_);
            return cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
        }

        /// <summary>
        /// Both handles belong to the Java caller, so the wrappers use DoNotTransfer and never
        /// release them.
        /// </summary>
        static void n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBrEdrTransmissionFSM __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBrEdrTransmissionFSM>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OpenConnection(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for setOutputCallback(HSBrEdrTransmissionCallback).
        /// </summary>
        static Delegate cb_setOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBrEdrTransmissionCallback_;
#pragma warning disable 0169
        static Delegate GetSetOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBrEdrTransmissionCallback_Handler()
        {
            if (cb_setOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBrEdrTransmissionCallback_ == null)
                cb_setOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBrEdrTransmissionCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBrEdrTransmissionCallback_);
            return cb_setOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBrEdrTransmissionCallback_;
        }

        /// <summary>
        /// Converts the Java callback handle to its managed wrapper, then calls the virtual
        /// SetOutputCallback.
        /// </summary>
        static void n_SetOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBrEdrTransmissionCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBrEdrTransmissionFSM __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBrEdrTransmissionFSM>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBrEdrTransmissionCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBrEdrTransmissionCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOutputCallback(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached inbound delegate for writeMessage(byte[]).
        /// </summary>
        static Delegate cb_writeMessage_arrayB;
#pragma warning disable 0169
        static Delegate GetWriteMessage_arrayBHandler()
        {
            if (cb_writeMessage_arrayB == null)
                cb_writeMessage_arrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_WriteMessage_arrayB);
            return cb_writeMessage_arrayB;
        }

        /// <summary>
        /// The managed override receives a copy of the Java array. Changes to it are copied back
        /// after the override returns.
        /// </summary>
        static void n_WriteMessage_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBrEdrTransmissionFSM __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBrEdrTransmissionFSM>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java array's contents into a new managed byte[].
            byte[] p0 = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.WriteMessage(p0);
            // When the array is not null, the override's edits are written back, so the Java
            // caller sees them. For example, [5,6] changed to [5,7] arrives at Java as [5,7].
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Links the Java class name to this type. All outbound calls, and the constructor, look up
        /// their method IDs here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/weltavia/android/hs2btlib/core/transport/fsm/HSBrEdrTransmissionFSM", typeof(HSBrEdrTransmissionFSM));
        /// <summary>
        /// Handle of the Java class that _members resolves.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's members, so calls through this wrapper resolve against
        /// HSBrEdrTransmissionFSM.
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
        /// Managed type that the Java.Lang.Object base class receives, paired with ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer argument decides whether this wrapper
        /// owns it and later releases it.
        /// </summary>
        protected HSBrEdrTransmissionFSM(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) 
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionFSM']/constructor[@name='HSBrEdrTransmissionFSM' and count(parameter)=2 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBrEdrWrapper'] and parameter[2][@type='com.weltavia.android.hs2btlib.common.IHSLogger']]"
        [Register (".ctor", "(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBrEdrWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
        public unsafe HSBrEdrTransmissionFSM (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBrEdrWrapper p0, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java instance already backs this peer, so creating a
            // second Java object here must be avoided.
            if (Handle != IntPtr.Zero)
                return;

            // try/finally keeps both arguments alive even if the Java constructor throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null wrapper or logger is passed to the Java constructor as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Allocates the Java object for GetType(), using the two-argument constructor
                // signature.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBrEdrWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
                // The handle must be set before FinishCreateInstance runs the Java constructor.
                // Otherwise calls from that constructor back into managed overrides could not find
                // this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBrEdrWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
            } finally {
                // Keeps p0 and p1 reachable until the Java object has been constructed.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionFSM']/method[@name='closeConnection' and count(parameter)=0]"
        [Register ("closeConnection", "()V", "GetCloseConnectionHandler")]
        public virtual unsafe void CloseConnection ()
        {
            // Virtual dispatch of closeConnection with no arguments. The method ID is looked up by
            // the literal key.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("closeConnection.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionFSM']/method[@name='openConnection' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice']]"
        [Register ("openConnection", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler")]
        public virtual unsafe void OpenConnection (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null device is sent to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Virtual dispatch of openConnection with the single argument.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("openConnection.(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", this, __args);
            } finally {
                // Keeps the device wrapper alive until Java returns.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionFSM']/method[@name='setOutputCallback' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.fsm.HSBrEdrTransmissionCallback']]"
        [Register ("setOutputCallback", "(Lcom/weltavia/android/hs2btlib/core/transport/fsm/HSBrEdrTransmissionCallback;)V", "GetSetOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBrEdrTransmissionCallback_Handler")]
        public virtual unsafe void SetOutputCallback (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBrEdrTransmissionCallback p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null callback is sent to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setOutputCallback.(Lcom/weltavia/android/hs2btlib/core/transport/fsm/HSBrEdrTransmissionCallback;)V", this, __args);
            } finally {
                // Keeps the callback wrapper alive until the Java call has finished.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionFSM']/method[@name='writeMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("writeMessage", "([B)V", "GetWriteMessage_arrayBHandler")]
        public virtual unsafe void WriteMessage (byte[] p0)
        {
            // Copies p0 into a new Java byte array, which is what the Java method receives.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The Java method may change the copied array. The finally block brings such
                // changes back into p0.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("writeMessage.([B)V", this, __args);
            } finally {
                // Only for a non-null p0: the Java array is copied back into p0, and its local
                // reference is deleted so the JNI frame does not keep it.
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
                global::System.GC.KeepAlive (p0);
            }
        }

    }
}
