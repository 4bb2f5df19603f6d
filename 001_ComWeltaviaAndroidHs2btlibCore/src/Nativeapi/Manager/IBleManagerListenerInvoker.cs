/*
 * Lets managed code treat a Java object that implements the BLE manager listener interface as an
 * IBleManagerListener, and gives Java static entry points for calling into managed listeners.
 * Outgoing calls use the public methods: each looks up a JNI method ID on the wrapped object's
 * runtime class once, packs its arguments into a stack JValue array and invokes the Java method
 * through CallVoidMethod. Incoming calls arrive at the static n_ methods, each wrapped once by its
 * Get...Handler into a cached delegate; they rebuild managed objects from raw handles and forward
 * to the listener. The constructor validates the handle and pins a global class reference before
 * any lookup, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager
{
    /// <summary>
    /// Binds this class to the Java interface name. DoNotGenerateAcw = true means no Java callable
    /// wrapper class is produced, so instances only wrap Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/weltavia/android/hs2btlib/core/nativeapi/manager/IBleManagerListener", DoNotGenerateAcw = true)]
    internal class IBleManagerListenerInvoker : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener
    {
        /// <summary>
        /// A single peer-member table shared by all instances and keyed to the interface name. It
        /// supplies the interface's JNI class for Validate and the managed peer type for
        /// ThresholdType.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/weltavia/android/hs2btlib/core/nativeapi/manager/IBleManagerListener", typeof(IBleManagerListenerInvoker));
        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object, not the interface
        /// class. The constructor sets it, every GetMethodID lookup below reads it, and Dispose
        /// releases it and sets it back to zero. Zero means no reference is held.
        /// </summary>
        nint class_ref;

        /// <summary>
        /// Handle of the interface class itself, taken from the shared peer members. Only Validate
        /// reads it, to test whether an incoming object implements the interface.
        /// </summary>
        static global::System.IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members; }
        }

        /// <summary>
        /// Returns the runtime class held in class_ref rather than the interface class, so
        /// base-class lookups done through this property resolve against the object's real class.
        /// After Dispose this is zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed type that was registered with _members when the table was built,
        /// which is this invoker class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Turns a raw handle into a managed listener. transfer states whether the caller's
        /// reference is taken over or left alone. The library lookup decides whether to return an
        /// existing managed peer for the Java object or to build a new wrapper.
        /// </summary>
        public static global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener GetObject(global::System.IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, so the type check happens before the base
        /// class takes the handle. If the object does not implement the interface,
        /// InvalidCastException is thrown naming the object's actual Java class, and no wrapper is
        /// built.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.weltavia.android.hs2btlib.core.nativeapi.manager.IBleManagerListener'.");
            return handle;
        }

        /// <summary>
        /// Releases the class reference before the base disposal. The zero check and the reset that
        /// follows make a second Dispose skip DeleteGlobalRef instead of deleting the same
        /// reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            // Base disposal runs last, after the class reference is gone. The class reference is
            // released on both the disposing and the non-disposing path.
            base.Dispose(disposing);
        }

        /// <summary>
        /// By the time the body runs, Validate has accepted the handle and the base class holds it,
        /// so Handle refers to an object known to implement the interface.
        /// </summary>
        public IBleManagerListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference so later method lookups can use it, and
            // the local one is deleted at once so the local reference table does not fill up.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Cached marshaling delegate for the onAdapterStateChange entry point. It is static, so
        /// one delegate serves every instance, and it is held in a field so it stays alive while
        /// native code may still call through it.
        /// </summary>
        static Delegate cb_onAdapterStateChange_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_Z;

        /// <summary>
        /// Builds the delegate on the first request and returns the same instance afterwards. The
        /// cast picks the delegate type that matches the parameter list of n_OnAdapterStateChange:
        /// environment, target, one object handle and a boolean.
        /// </summary>
        static Delegate GetOnAdapterStateChange_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ZHandler()
        {
            if (cb_onAdapterStateChange_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_Z == null)
                cb_onAdapterStateChange_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V) n_OnAdapterStateChange_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_Z);
            return cb_onAdapterStateChange_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_Z;
        }

        /// <summary>
        /// Entry point Java reaches when onAdapterStateChange is called on a managed listener. Both
        /// handles are borrowed from the calling JNI frame, so DoNotTransfer tells the wrappers not
        /// to delete them. The resolved __this is whatever managed object is bound to native__this,
        /// which need not be an invoker.
        /// </summary>
        static void n_OnAdapterStateChange_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnAdapterStateChange(p0, p1);
        }

        /// <summary>
        /// Per-instance cache of the method ID. Zero means it has not been looked up yet, and the
        /// first call fills it from class_ref.
        /// </summary>
        IntPtr id_onAdapterStateChange_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_Z;
        public unsafe void OnAdapterStateChange(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, bool p1)
        {
            // "(...BleManager;Z)V" is the JNI method descriptor: one object of that class, a
            // boolean (Z), and a void return. It must match the Java declaration exactly, or
            // GetMethodID finds no method.
            if (id_onAdapterStateChange_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_Z == IntPtr.Zero)
                id_onAdapterStateChange_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_Z = JNIEnv.GetMethodID(class_ref, "onAdapterStateChange", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager;Z)V");
            // Two slots, one per Java parameter, in declaration order. stackalloc keeps them on
            // the stack for the call, so nothing has to be freed afterwards.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // Invokes the method virtually on the wrapped Java object, so that object's own
            // implementation runs. The call is synchronous, and nothing is returned.
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onAdapterStateChange_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_Z, __args);
        }

        /// <summary>
        /// Cached delegate for the onConnect entry point, created lazily by the handler getter
        /// below and shared by all instances.
        /// </summary>
        static Delegate cb_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;

        /// <summary>
        /// The first call creates the delegate around n_OnConnect. Its signature has an object, an
        /// int and another object after the environment and target, so the cast uses the matching
        /// delegate type. Later calls return the cached instance.
        /// </summary>
        static Delegate GetOnConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler()
        {
            if (cb_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == null)
                cb_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_V) n_OnConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_);
            return cb_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
        }

        /// <summary>
        /// Java-to-managed path for onConnect. The target, the manager and the device handles are
        /// each wrapped without taking ownership. The int passes through unchanged.
        /// </summary>
        static void n_OnConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnConnect(p0, p1, p2);
        }

        /// <summary>
        /// Method ID for onConnect, looked up lazily per instance on the wrapped object's class.
        /// </summary>
        IntPtr id_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
        public unsafe void OnConnect(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2)
        {
            if (id_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == IntPtr.Zero)
                id_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNIEnv.GetMethodID(class_ref, "onConnect", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V");
            // Three slots hold the manager, the int and the device in the order the descriptor
            // lists them. Changing this order without changing the descriptor would pass arguments
            // to the wrong parameters.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            // Each outgoing call is synchronous, so the stack array stays valid for the whole Java
            // call.
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_, __args);
        }

        /// <summary>
        /// Cached delegate for onDeviceDiscovered. The handler getter creates it once and returns
        /// it on later requests.
        /// </summary>
        static Delegate cb_onDeviceDiscovered_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;

        /// <summary>
        /// Same lazy pattern as the other getters. n_OnDeviceDiscovered takes the same shape of
        /// arguments as n_OnConnect, so both use the same delegate type.
        /// </summary>
        static Delegate GetOnDeviceDiscovered_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler()
        {
            if (cb_onDeviceDiscovered_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == null)
                cb_onDeviceDiscovered_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_V) n_OnDeviceDiscovered_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_);
            return cb_onDeviceDiscovered_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
        }

        /// <summary>
        /// Java calls this when onDeviceDiscovered is invoked on a managed listener. It wraps the
        /// borrowed manager and device handles and forwards the int unchanged.
        /// </summary>
        static void n_OnDeviceDiscovered_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnDeviceDiscovered(p0, p1, p2);
        }

        /// <summary>
        /// Method ID for onDeviceDiscovered. It stays zero until the first outgoing call on this
        /// instance.
        /// </summary>
        IntPtr id_onDeviceDiscovered_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
        public unsafe void OnDeviceDiscovered(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2)
        {
            // The descriptor must match the Java declaration: manager, int, device, void return.
            if (id_onDeviceDiscovered_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == IntPtr.Zero)
                id_onDeviceDiscovered_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNIEnv.GetMethodID(class_ref, "onDeviceDiscovered", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V");
            // Three arguments are packed in descriptor order. Reference arguments go in as object
            // handles, and the int goes in as a primitive value.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onDeviceDiscovered_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_, __args);
        }

        /// <summary>
        /// Cached delegate for the onDisableCharacteristicNotification entry point.
        /// </summary>
        static Delegate cb_onDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;

        /// <summary>
        /// Lazy creation matches the other getters. The parameters are an object, an int and an
        /// object, so it shares the delegate type used for onConnect.
        /// </summary>
        static Delegate GetOnDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Handler()
        {
            if (cb_onDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ == null)
                cb_onDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_V) n_OnDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_);
            return cb_onDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
        }

        /// <summary>
        /// Incoming call for onDisableCharacteristicNotification. The third argument is wrapped as
        /// a BleCharacteristic rather than a device. All three handles are borrowed from the
        /// caller.
        /// </summary>
        static void n_OnDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnDisableCharacteristicNotification(p0, p1, p2);
        }

        /// <summary>
        /// Method ID cache for onDisableCharacteristicNotification, filled on first use.
        /// </summary>
        IntPtr id_onDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
        public unsafe void OnDisableCharacteristicNotification(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2)
        {
            // The last object parameter in this descriptor is the characteristic class, which is
            // the only difference from the onConnect signature.
            if (id_onDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ == IntPtr.Zero)
                id_onDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ = JNIEnv.GetMethodID(class_ref, "onDisableCharacteristicNotification", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;)V");
            // Arguments are packed as manager, int and characteristic, matching the descriptor
            // order.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_, __args);
        }

        /// <summary>
        /// Cached delegate for the onDisconnect entry point.
        /// </summary>
        static Delegate cb_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;

        /// <summary>
        /// Created on first request and reused afterwards. It has the same argument shape as the
        /// connect and discovery handlers.
        /// </summary>
        static Delegate GetOnDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler()
        {
            if (cb_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == null)
                cb_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_V) n_OnDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_);
            return cb_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
        }

        /// <summary>
        /// Incoming onDisconnect: wraps the borrowed manager and device handles and passes the int
        /// through to the managed listener.
        /// </summary>
        static void n_OnDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnDisconnect(p0, p1, p2);
        }

        /// <summary>
        /// Method ID for onDisconnect, looked up once per instance on the concrete class held in
        /// class_ref.
        /// </summary>
        IntPtr id_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
        public unsafe void OnDisconnect(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2)
        {
            // The descriptor has the same layout as onConnect's: manager, int, device, void.
            if (id_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == IntPtr.Zero)
                id_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNIEnv.GetMethodID(class_ref, "onDisconnect", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V");
            // Three JValue slots in descriptor order. They are dropped when the method returns.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_, __args);
        }

        /// <summary>
        /// Cached delegate for the onDiscoverDevicesError entry point, which carries only the
        /// manager and an int.
        /// </summary>
        static Delegate cb_onDiscoverDevicesError_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I;

        /// <summary>
        /// The cast uses the two-argument delegate type (object, int) to match
        /// n_OnDiscoverDevicesError. The delegate is created once and then reused.
        /// </summary>
        static Delegate GetOnDiscoverDevicesError_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_IHandler()
        {
            if (cb_onDiscoverDevicesError_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I == null)
                cb_onDiscoverDevicesError_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V) n_OnDiscoverDevicesError_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I);
            return cb_onDiscoverDevicesError_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I;
        }

        /// <summary>
        /// Incoming onDiscoverDevicesError: only the manager needs wrapping, and the int is
        /// forwarded as is.
        /// </summary>
        static void n_OnDiscoverDevicesError_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDiscoverDevicesError(p0, p1);
        }

        /// <summary>
        /// Method ID for onDiscoverDevicesError, cached after the first lookup.
        /// </summary>
        IntPtr id_onDiscoverDevicesError_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I;
        public unsafe void OnDiscoverDevicesError(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1)
        {
            // Descriptor: manager object, int, void return.
            if (id_onDiscoverDevicesError_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I == IntPtr.Zero)
                id_onDiscoverDevicesError_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I = JNIEnv.GetMethodID(class_ref, "onDiscoverDevicesError", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager;I)V");
            // Two slots, because this Java method takes two parameters.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onDiscoverDevicesError_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I, __args);
        }

        /// <summary>
        /// Cached delegate for the onDiscoverServices entry point, whose third argument is a
        /// java.util.List.
        /// </summary>
        static Delegate cb_onDiscoverServices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILjava_util_List_;

        /// <summary>
        /// Created lazily like the others. The list arrives as a plain object handle, so the
        /// object, int, object delegate type fits.
        /// </summary>
        static Delegate GetOnDiscoverServices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILjava_util_List_Handler()
        {
            if (cb_onDiscoverServices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILjava_util_List_ == null)
                cb_onDiscoverServices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILjava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_V) n_OnDiscoverServices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILjava_util_List_);
            return cb_onDiscoverServices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILjava_util_List_;
        }

        /// <summary>
        /// Incoming onDiscoverServices. The list handle is wrapped as a JavaList of BleService,
        /// presented to the listener as an IList view of the Java list, and borrowed without taking
        /// ownership.
        /// </summary>
        static void n_OnDiscoverServices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILjava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService> p2 = global::Android.Runtime.JavaList<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService>.FromJniHandle(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnDiscoverServices(p0, p1, p2);
        }

        /// <summary>
        /// Method ID for onDiscoverServices, cached per instance.
        /// </summary>
        IntPtr id_onDiscoverServices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILjava_util_List_;
        public unsafe void OnDiscoverServices(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, global::System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService> p2)
        {
            // The descriptor names the raw interface java/util/List, with no element type. The
            // BleService element type exists only on the managed side.
            if (id_onDiscoverServices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILjava_util_List_ == IntPtr.Zero)
                id_onDiscoverServices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILjava_util_List_ = JNIEnv.GetMethodID(class_ref, "onDiscoverServices", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager;ILjava/util/List;)V");
            // Java needs a Java list, so the managed IList is turned into a local JNI handle
            // first. That local reference has to be deleted after the call.
            IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService>.ToLocalJniHandle(p2);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // The list goes in as its converted handle, not as the managed IList, because JValue
            // carries only JNI values.
            __args[2] = new JValue(native_p2);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onDiscoverServices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILjava_util_List_, __args);
            // Deleting the local reference after the synchronous call frees its slot in the local
            // reference table. It runs after CallVoidMethod because Java needs the reference
            // during the call.
            JNIEnv.DeleteLocalRef(native_p2);
        }

        /// <summary>
        /// Cached delegate for the onEnableCharacteristicNotification entry point.
        /// </summary>
        static Delegate cb_onEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;

        /// <summary>
        /// Same lazy creation and the same delegate type as the disable-notification handler, since
        /// the signatures match.
        /// </summary>
        static Delegate GetOnEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Handler()
        {
            if (cb_onEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ == null)
                cb_onEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_V) n_OnEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_);
            return cb_onEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
        }

        /// <summary>
        /// Incoming onEnableCharacteristicNotification: wraps the manager and the characteristic
        /// without taking ownership and forwards the int.
        /// </summary>
        static void n_OnEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnEnableCharacteristicNotification(p0, p1, p2);
        }

        /// <summary>
        /// Method ID for onEnableCharacteristicNotification, filled on the first outgoing call.
        /// </summary>
        IntPtr id_onEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
        public unsafe void OnEnableCharacteristicNotification(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2)
        {
            // The descriptor matches the disable variant apart from the method name: manager, int,
            // characteristic, void.
            if (id_onEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ == IntPtr.Zero)
                id_onEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ = JNIEnv.GetMethodID(class_ref, "onEnableCharacteristicNotification", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;)V");
            // Three arguments packed in descriptor order.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_, __args);
        }

        /// <summary>
        /// Cached delegate for the onMtuSet entry point, which carries one object and two ints.
        /// </summary>
        static Delegate cb_onMtuSet_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_II;

        /// <summary>
        /// The cast picks the delegate type with one object handle followed by two ints, matching
        /// n_OnMtuSet. It is created once and reused.
        /// </summary>
        static Delegate GetOnMtuSet_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_IIHandler()
        {
            if (cb_onMtuSet_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_II == null)
                cb_onMtuSet_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLII_V) n_OnMtuSet_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_II);
            return cb_onMtuSet_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_II;
        }

        /// <summary>
        /// Incoming onMtuSet: only the manager needs wrapping, and both ints are forwarded
        /// unchanged.
        /// </summary>
        static void n_OnMtuSet_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnMtuSet(p0, p1, p2);
        }

        /// <summary>
        /// Method ID for onMtuSet, cached per instance.
        /// </summary>
        IntPtr id_onMtuSet_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_II;
        public unsafe void OnMtuSet(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, int p2)
        {
            // "II" in the descriptor is two consecutive int parameters after the manager.
            if (id_onMtuSet_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_II == IntPtr.Zero)
                id_onMtuSet_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_II = JNIEnv.GetMethodID(class_ref, "onMtuSet", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager;II)V");
            // Three slots: one object handle, then two primitive ints, in order.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onMtuSet_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_II, __args);
        }

        /// <summary>
        /// Cached delegate for the onReadCharacteristic entry point, whose last argument is a byte
        /// array.
        /// </summary>
        static Delegate cb_onReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB;

        /// <summary>
        /// The array arrives as a fourth object handle, so the delegate type has object, int,
        /// object, object parameters. It is created once and reused.
        /// </summary>
        static Delegate GetOnReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayBHandler()
        {
            if (cb_onReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB == null)
                cb_onReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLILL_V) n_OnReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB);
            return cb_onReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB;
        }

        /// <summary>
        /// Incoming onReadCharacteristic. The byte array is copied into a new managed array before
        /// the listener runs, because Java arrays cannot be read directly as managed arrays.
        /// </summary>
        static void n_OnReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic>(native_p2, JniHandleOwnership.DoNotTransfer);
            // GetArray produces a managed copy of the Java byte array. Changes the listener makes
            // to p3 do not reach Java until the copy-back below.
            byte[] p3 = (byte[]) global::Android.Runtime.JNIEnv.GetArray(native_p3, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.OnReadCharacteristic(p0, p1, p2, p3);
            // After the listener returns, its managed array is written back into the Java array,
            // so edits the handler made reach the caller that passed it. When p3 is null, no
            // write-back happens.
            if (p3 != null)
                JNIEnv.CopyArray(p3, native_p3);
        }

        /// <summary>
        /// Cached delegate for the onStopDiscoverDevices entry point.
        /// </summary>
        static Delegate cb_onStopDiscoverDevices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I;

        /// <summary>
        /// Created lazily with the two-argument (object, int) delegate type, the same as the
        /// discovery error handler.
        /// </summary>
        static Delegate GetOnStopDiscoverDevices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_IHandler()
        {
            if (cb_onStopDiscoverDevices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I == null)
                cb_onStopDiscoverDevices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V) n_OnStopDiscoverDevices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I);
            return cb_onStopDiscoverDevices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I;
        }

        /// <summary>
        /// Incoming onStopDiscoverDevices: wraps the borrowed manager handle and forwards the int.
        /// </summary>
        static void n_OnStopDiscoverDevices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnStopDiscoverDevices(p0, p1);
        }

        /// <summary>
        /// Method ID for onStopDiscoverDevices, cached after the first lookup.
        /// </summary>
        IntPtr id_onStopDiscoverDevices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I;
        public unsafe void OnStopDiscoverDevices(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1)
        {
            // Descriptor: manager object, int, void return.
            if (id_onStopDiscoverDevices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I == IntPtr.Zero)
                id_onStopDiscoverDevices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I = JNIEnv.GetMethodID(class_ref, "onStopDiscoverDevices", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager;I)V");
            // Two slots, in declaration order.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onStopDiscoverDevices_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_I, __args);
        }

        /// <summary>
        /// Cached delegate for the onWriteCharacteristic entry point, which also ends with a byte
        /// array.
        /// </summary>
        static Delegate cb_onWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB;

        /// <summary>
        /// Uses the same four-argument delegate type as the read handler. It is created on first
        /// request.
        /// </summary>
        static Delegate GetOnWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayBHandler()
        {
            if (cb_onWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB == null)
                cb_onWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLILL_V) n_OnWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB);
            return cb_onWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB;
        }

        /// <summary>
        /// Incoming onWriteCharacteristic: wraps the manager and characteristic, and copies the
        /// Java byte array into a managed array for the listener.
        /// </summary>
        static void n_OnWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic>(native_p2, JniHandleOwnership.DoNotTransfer);
            byte[] p3 = (byte[]) global::Android.Runtime.JNIEnv.GetArray(native_p3, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.OnWriteCharacteristic(p0, p1, p2, p3);
            // Writes the listener's array back into the Java array after the call, the same round
            // trip as the read handler. Nothing is copied back when p3 is null.
            if (p3 != null)
                JNIEnv.CopyArray(p3, native_p3);
        }

        /// <summary>
        /// Method ID for onReadCharacteristic, cached per instance. It sits apart from the matching
        /// entry point above, but works the same way as the other method ID caches.
        /// </summary>
        IntPtr id_onReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB;
        /// <summary>
        /// Managed-to-Java call for onReadCharacteristic. The byte array goes across as a new Java
        /// array, and its contents come back after the call.
        /// </summary>
        public unsafe void OnReadCharacteristic(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2, byte[] p3)
        {
            if (id_onReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB == IntPtr.Zero)
                id_onReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB = JNIEnv.GetMethodID(class_ref, "onReadCharacteristic", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;[B)V");
            // NewArray creates a Java byte array holding a copy of p3, because Java cannot use the
            // managed array directly.
            IntPtr native_p3 = JNIEnv.NewArray(p3);
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            // The fourth slot carries the new Java array handle, not the managed array.
            __args[3] = new JValue(native_p3);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB, __args);
            // After the call, the Java array's contents are copied into p3 so changes the Java
            // implementation made become visible to the managed caller, and then the local
            // reference is deleted. Both steps run only when p3 is non-null.
            if (p3 != null) {
                JNIEnv.CopyArray(native_p3, p3);
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }

        /// <summary>
        /// Method ID for onWriteCharacteristic, cached per instance on the wrapped object's class.
        /// </summary>
        IntPtr id_onWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB;
        /// <summary>
        /// Managed-to-Java call for onWriteCharacteristic. Its array handling matches
        /// OnReadCharacteristic: copy out to a new Java array, call, then copy back.
        /// </summary>
        public unsafe void OnWriteCharacteristic(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2, byte[] p3)
        {
            // The descriptor ends with [B)V: a byte array last, and no return value.
            if (id_onWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB == IntPtr.Zero)
                id_onWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB = JNIEnv.GetMethodID(class_ref, "onWriteCharacteristic", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;[B)V");
            // The Java array built here is a separate copy, so p3 is not changed until the
            // copy-back after the call.
            IntPtr native_p3 = JNIEnv.NewArray(p3);
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(native_p3);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BleManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayB, __args);
            // When p3 is non-null, the Java array is copied back into p3 and its local reference
            // is freed. When p3 is null, neither step runs.
            if (p3 != null) {
                JNIEnv.CopyArray(native_p3, p3);
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }
    }
}
