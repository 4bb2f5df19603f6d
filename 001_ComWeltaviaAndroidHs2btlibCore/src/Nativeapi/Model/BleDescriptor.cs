/*
 * Exposes a Java descriptor object to managed code: its UUID, the characteristic it belongs to,
 * and ordering through compareTo. Managed calls convert arguments to JNI values and invoke the
 * Java member through the static _members table by its name.signature key. Results come back as
 * managed peers or strings. Cached Handler delegates let Java reach managed overrides through n_
 * methods that resolve the peers first. BleCharacteristic returns descriptors from DescriptorList
 * and accepts them through AddDescriptor, while ParentCharacteristic here refers back to a
 * characteristic.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model
{
    [global::Android.Runtime.RegisterAttribute("com/weltavia/android/hs2btlib/core/nativeapi/model/BleDescriptor", DoNotGenerateAcw = true)]
    public class BleDescriptor : global::Java.Lang.Object, global::Java.Lang.IComparable
    {
        /// <summary>
        /// Delegates for calls from Java, created on the first Handler request and then reused.
        /// </summary>
        static global::System.Delegate? cb_getParentCharacteristic;
        static global::System.Delegate? cb_setParentCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
        static global::System.Delegate? cb_getUuid;
        static global::System.Delegate? cb_compareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_;
        /// <summary>
        /// JNI class handle looked up through _members.
        /// </summary>
        internal static new nint class_ref {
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
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states whether this wrapper owns javaReference.
        /// </summary>
        protected BleDescriptor (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe BleDescriptor (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already set, which happens when Java constructed
            // this object first; creating it again would leave two Java instances.
            if (Handle != IntPtr.Zero)
                return;

            // The string argument lives as a local reference only until the finally block deletes
            // it, after both creation steps have used it.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Start creates the Java object, SetHandle takes over its local reference, and
                // Finish runs with the handle bound.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        private static  Delegate GetGetParentCharacteristicHandler ()
        {
            if (cb_getParentCharacteristic == null)
                cb_getParentCharacteristic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentCharacteristic);
            return cb_getParentCharacteristic;
        }

        private static IntPtr n_GetParentCharacteristic (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the Java receiver to its managed peer; DoNotTransfer leaves Java's
            // reference alone.
            var __this = global::Java.Lang.Object.GetObject<BleDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed parent, possibly from an override, as a local reference for
            // Java.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ParentCharacteristic);
        }

        private static  Delegate GetSetParentCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Handler ()
        {
            if (cb_setParentCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ == null)
                cb_setParentCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetParentCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_);
            return cb_setParentCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
        }

        private static void n_SetParentCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ (nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BleDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The characteristic argument is resolved to its managed peer before the setter runs.
            var p0 = global::Java.Lang.Object.GetObject<BleCharacteristic> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.ParentCharacteristic = p0;
        }

        /// <summary>
        /// Backed by Java getParentCharacteristic and setParentCharacteristic; the setter sends a
        /// null value as a zero handle.
        /// </summary>
        public virtual unsafe BleCharacteristic ParentCharacteristic {
            [global::Android.Runtime.Register ("getParentCharacteristic", "()Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;", "GetGetParentCharacteristicHandler")]
            get {
                const string __id = "getParentCharacteristic.()Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The resolved peer takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<BleCharacteristic> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [global::Android.Runtime.Register ("setParentCharacteristic", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;)V", "GetSetParentCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Handler")]
            set {
                const string __id = "setParentCharacteristic.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value alive until Java has returned, so its handle stays valid
                    // throughout the call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        private static  Delegate GetGetUuidHandler ()
        {
            if (cb_getUuid == null)
                cb_getUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUuid);
            return cb_getUuid;
        }

        private static IntPtr n_GetUuid (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BleDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString hands Java a new local reference to the managed string.
            return global::Android.Runtime.JNIEnv.NewString (__this.Uuid);
        }

        public virtual unsafe string? Uuid {
            [global::Android.Runtime.Register ("getUuid", "()Ljava/lang/String;", "GetGetUuidHandler")]
            get {
                const string __id = "getUuid.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString converts the Java string and takes over its local reference.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static  Delegate GetCompareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_Handler ()
        {
            if (cb_compareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_ == null)
                cb_compareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_);
            return cb_compareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_;
        }

        private static int n_CompareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_ (nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BleDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<BleDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.CompareTo (p0);
            return __ret;
        }

        [global::Android.Runtime.Register ("compareTo", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDescriptor;)I", "GetCompareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_Handler")]
        public virtual unsafe int CompareTo (global::Java.Lang.Object? p0)
        {
            const string __id = "compareTo.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDescriptor;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
                // The sign follows Java compareTo: negative, zero or positive when this sorts
                // before, equal to or after p0.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Holds p0 reachable until the Java call ends.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Static table linking this type to its Java class; every key above resolves through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/model/BleDescriptor", typeof (BleDescriptor));
    }
}
