/*
 * Wraps a Java object that implements the Bluetooth manager listener interface so managed code can
 * use it as an IBtcManagerListener, and carries calls in both directions. A managed call to an On
 * method looks up the Java method ID once per instance against class_ref, packs its arguments into
 * a stack-allocated JValue array, and calls into Java. The static n_ methods are entry points for
 * calls coming from Java: they turn the JNI handles into managed objects and dispatch to the
 * managed listener's On method. The GetOn…Handler methods build those entry-point delegates on
 * first use and keep them in static fields. class_ref is created in the constructor and released
 * in Dispose, so it lives exactly as long as the wrapper.
 */
using Android.Runtime;
using System;
using Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager
{
    /// <summary>
    /// Binds to the existing Java interface name. DoNotGenerateAcw means no Java-side class is
    /// produced for this type, because it only wraps objects that Java has already created.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/weltavia/android/hs2btlib/core/nativeapi/manager/IBtcManagerListener", DoNotGenerateAcw=true)]
    internal class IBtcManagerListenerInvoker : global::Java.Lang.Object, IBtcManagerListener {
        /// <summary>
        /// Peer-member table keyed to the Java interface name. It supplies both java_class_ref and
        /// ManagedPeerType.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/manager/IBtcManagerListener", typeof (IBtcManagerListenerInvoker));

        /// <summary>
        /// Global reference to the concrete runtime class of the wrapped object, not the interface.
        /// Every GetMethodID lookup below resolves against it, and it stays valid until Dispose
        /// clears it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Handle of the interface class itself. It is used only by Validate for the instance-of
        /// test.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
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
        /// Returns the managed peer for handle; transfer decides whether the returned wrapper takes
        /// ownership of the JNI reference.
        /// </summary>
        public static global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, before any wrapper state exists. A handle
        /// whose object does not implement the interface throws InvalidCastException naming the
        /// object's real Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.nativeapi.manager.IBtcManagerListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference only when one is held, then zeroes it so a second
        /// Dispose skips the delete. Base disposal runs last.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IBtcManagerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only during the current
            // native frame. It is promoted to a global reference for the wrapper's lifetime, and
            // the local one is deleted immediately so it does not occupy the local reference
            // table.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache of the delegate that Java calls for onConnect. Being static, it stays
        /// reachable once created.
        /// </summary>
        static Delegate cb_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
#pragma warning disable 0169
        /// <summary>
        /// The first call builds the delegate from n_OnConnect…; later calls return the same
        /// instance. The _JniMarshal_PPLIL_V cast matches n_OnConnect's parameters: two pointers
        /// (JNI env and this), an object reference, an int, another reference, and a void return.
        /// </summary>
        static Delegate GetOnConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler ()
        {
            if (cb_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == null)
                cb_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_);
            return cb_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
        }

        /// <summary>
        /// Entry point for a Java call to onConnect. Handles are wrapped with DoNotTransfer because
        /// the references belong to the calling JNI frame and must not be released by the wrappers.
        /// __this resolves to the managed listener registered with Java, which then receives the
        /// converted arguments.
        /// </summary>
        static void n_OnConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paramIBtcManager, int paramInt, IntPtr native_paramBleDevice)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager paramIBtcManager = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager> (native_paramIBtcManager, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice paramBleDevice = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice> (native_paramBleDevice, JniHandleOwnership.DoNotTransfer);
            __this.OnConnect (paramIBtcManager, paramInt, paramBleDevice);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the Java method ID; IntPtr.Zero means it has not been looked up
        /// yet.
        /// </summary>
        IntPtr id_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
        /// <summary>
        /// Forwards a managed call to Java onConnect. The signature string must match the Java
        /// declaration exactly (BtcManager, int, BleDevice, returning void), or the method lookup
        /// fails.
        /// </summary>
        public unsafe void OnConnect (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager paramIBtcManager, int paramInt, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice paramBleDevice)
        {
            if (id_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == IntPtr.Zero)
                id_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNIEnv.GetMethodID (class_ref, "onConnect", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V");
            // The three stack slots follow the signature's order. A null managed object is sent as
            // IntPtr.Zero, which Java sees as null.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (paramIBtcManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) paramIBtcManager).Handle);
            __args [1] = new JValue (paramInt);
            __args [2] = new JValue (paramBleDevice == null ? IntPtr.Zero : ((global::Java.Lang.Object) paramBleDevice).Handle);
            // Calls through the handle of the wrapped Java object; no result is returned.
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_, __args);
        }

        /// <summary>
        /// Cached the same way as onConnect, and with the same delegate type, because the
        /// parameters have the same shape.
        /// </summary>
        static Delegate cb_onConnectionLost_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
#pragma warning disable 0169
        static Delegate GetOnConnectionLost_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler ()
        {
            if (cb_onConnectionLost_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == null)
                cb_onConnectionLost_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnConnectionLost_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_);
            return cb_onConnectionLost_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
        }

        /// <summary>
        /// The int p1 arrives as a plain value and needs no conversion; only the two reference
        /// arguments are wrapped, without taking ownership.
        /// </summary>
        static void n_OnConnectionLost_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnConnectionLost (p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_onConnectionLost_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
        /// <summary>
        /// Packs arguments the same way as OnConnect but resolves onConnectionLost. For example,
        /// OnConnectionLost(manager, 3, null) sends the manager's handle, 3 and IntPtr.Zero.
        /// </summary>
        public unsafe void OnConnectionLost (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0, int p1, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2)
        {
            if (id_onConnectionLost_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == IntPtr.Zero)
                id_onConnectionLost_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNIEnv.GetMethodID (class_ref, "onConnectionLost", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onConnectionLost_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_, __args);
        }

        /// <summary>
        /// Static delegate cache for onDisableReadStreamNotification, filled on first request.
        /// </summary>
        static Delegate cb_onDisableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I;
#pragma warning disable 0169
        /// <summary>
        /// Uses _JniMarshal_PPLI_V, which is one reference shorter than onConnect's type, because
        /// this callback carries only the manager and an int.
        /// </summary>
        static Delegate GetOnDisableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IHandler ()
        {
            if (cb_onDisableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I == null)
                cb_onDisableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnDisableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I);
            return cb_onDisableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I;
        }

        /// <summary>
        /// Only the BtcManager handle needs wrapping before dispatch to the managed listener.
        /// </summary>
        static void n_OnDisableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDisableReadStreamNotification (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_onDisableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I;
        /// <summary>
        /// Two JValue slots match the "(L…BtcManager;I)V" signature. The method ID is resolved once
        /// and then reused on later calls.
        /// </summary>
        public unsafe void OnDisableReadStreamNotification (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0, int p1)
        {
            if (id_onDisableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I == IntPtr.Zero)
                id_onDisableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I = JNIEnv.GetMethodID (class_ref, "onDisableReadStreamNotification", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager;I)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDisableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I, __args);
        }

        /// <summary>
        /// Delegate cache for onDisconnect; same parameter shape as onConnect.
        /// </summary>
        static Delegate cb_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
#pragma warning disable 0169
        static Delegate GetOnDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler ()
        {
            if (cb_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == null)
                cb_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_);
            return cb_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
        }

        /// <summary>
        /// Wraps both reference handles without taking ownership, then dispatches to the managed
        /// listener's OnDisconnect.
        /// </summary>
        static void n_OnDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paramIBtcManager, int paramInt, IntPtr native_paramBleDevice)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager paramIBtcManager = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager> (native_paramIBtcManager, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice paramBleDevice = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice> (native_paramBleDevice, JniHandleOwnership.DoNotTransfer);
            __this.OnDisconnect (paramIBtcManager, paramInt, paramBleDevice);
        }
#pragma warning restore 0169

        IntPtr id_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
        /// <summary>
        /// Forwards to Java onDisconnect with the same three-slot layout as OnConnect; null objects
        /// become IntPtr.Zero.
        /// </summary>
        public unsafe void OnDisconnect (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager paramIBtcManager, int paramInt, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice paramBleDevice)
        {
            if (id_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == IntPtr.Zero)
                id_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNIEnv.GetMethodID (class_ref, "onDisconnect", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (paramIBtcManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) paramIBtcManager).Handle);
            __args [1] = new JValue (paramInt);
            __args [2] = new JValue (paramBleDevice == null ? IntPtr.Zero : ((global::Java.Lang.Object) paramBleDevice).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_, __args);
        }

        /// <summary>
        /// Delegate cache for onEnableReadStreamNotification, built on first request.
        /// </summary>
        static Delegate cb_onEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I;
#pragma warning disable 0169
        static Delegate GetOnEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IHandler ()
        {
            if (cb_onEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I == null)
                cb_onEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I);
            return cb_onEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I;
        }

        /// <summary>
        /// Mirrors the disable entry point: one wrapped manager handle plus the int.
        /// </summary>
        static void n_OnEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnEnableReadStreamNotification (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_onEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I;
        /// <summary>
        /// Forwards to Java onEnableReadStreamNotification with a two-slot argument array.
        /// </summary>
        public unsafe void OnEnableReadStreamNotification (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0, int p1)
        {
            if (id_onEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I == IntPtr.Zero)
                id_onEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I = JNIEnv.GetMethodID (class_ref, "onEnableReadStreamNotification", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager;I)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_I, __args);
        }

        /// <summary>
        /// Uses the same delegate type as onConnect because the byte array also travels as an
        /// object reference.
        /// </summary>
        static Delegate cb_onWriteStream_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IarrayB;
#pragma warning disable 0169
        static Delegate GetOnWriteStream_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IarrayBHandler ()
        {
            if (cb_onWriteStream_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IarrayB == null)
                cb_onWriteStream_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnWriteStream_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IarrayB);
            return cb_onWriteStream_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IarrayB;
        }

        /// <summary>
        /// The Java byte array is copied into a managed array. After the handler returns, the
        /// managed contents are written back into the Java array, so edits made by the handler
        /// reach the Java caller.
        /// </summary>
        static void n_OnWriteStream_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager> (native_p0, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the Java array reference with the caller.
            byte[] p2 = (byte[])JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnWriteStream (p0, p1, p2);
            // The write-back is skipped when p2 is null.
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
        }
#pragma warning restore 0169

        IntPtr id_onWriteStream_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IarrayB;
        /// <summary>
        /// The byte array cannot be passed by handle, so a Java array copy of p2 is created first
        /// and sent as the third argument.
        /// </summary>
        public unsafe void OnWriteStream (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0, int p1, byte[] p2)
        {
            if (id_onWriteStream_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IarrayB == IntPtr.Zero)
                id_onWriteStream_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IarrayB = JNIEnv.GetMethodID (class_ref, "onWriteStream", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager;I[B)V");
            // NewArray makes a Java copy of p2 as a local reference.
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (native_p2);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onWriteStream_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IarrayB, __args);
            // After Java returns, its array contents are copied back into p2 so Java-side changes
            // reach the managed caller, and then the local reference is deleted. Both steps are
            // skipped when p2 is null.
            if (p2 != null) {
                JNIEnv.CopyArray (native_p2, p2);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

    }
}
