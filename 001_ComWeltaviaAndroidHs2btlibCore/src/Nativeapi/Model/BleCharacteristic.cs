/*
 * Exposes a Java characteristic object to managed code: its UUID, its parent service, its list of
 * descriptors, ordering through compareTo, and a static Create factory. Each managed member
 * converts its arguments to JNI values and calls the Java member by its name.signature key through
 * the static _members table. The result is then wrapped as a managed peer, a string or a list. In
 * the other direction, each cached Handler delegate lets Java reach a managed override through an
 * n_ method. That method resolves the peers and converts the result back to a JNI handle.
 * Descriptors and the parent service link characteristics to the BleDescriptor and BleService
 * types of the same namespace.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model
{
    [global::Android.Runtime.RegisterAttribute("com/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic", DoNotGenerateAcw = true)]
    public class BleCharacteristic : global::Java.Lang.Object, global::Java.Lang.IComparable
    {
        /// <summary>
        /// Delegates for Java-to-managed calls, one per overridable member; each is null until its
        /// Handler getter first runs and is then reused.
        /// </summary>
        static global::System.Delegate? cb_getDescriptorList;
        static global::System.Delegate? cb_getParentService;
        static global::System.Delegate? cb_setParentService_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_;
        static global::System.Delegate? cb_getUuid;
        static global::System.Delegate? cb_addDescriptor_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_;
        static global::System.Delegate? cb_compareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
        /// <summary>
        /// JNI handle of the Java class, taken from the peer type resolved by _members.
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
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over
        /// javaReference.
        /// </summary>
        protected BleCharacteristic (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe BleCharacteristic (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when Java itself created this object through a managed
            // subclass, so the Java constructor must not run again.
            if (Handle != IntPtr.Zero)
                return;

            // The string argument becomes a JNI local reference that the finally block deletes,
            // after both the start and finish steps have used it.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Creates the Java object with the string constructor. SetHandle then takes over
                // the returned local reference, and FinishCreateInstance receives the same
                // arguments once the handle is bound.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        private static  Delegate GetGetDescriptorListHandler ()
        {
            if (cb_getDescriptorList == null)
                cb_getDescriptorList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptorList);
            return cb_getDescriptorList;
        }

        /// <summary>
        /// Called from Java: reads the managed DescriptorList, which may come from an override, and
        /// hands it back to Java as a java.util.List local reference.
        /// </summary>
        private static IntPtr n_GetDescriptorList (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BleCharacteristic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<BleDescriptor>.ToLocalJniHandle (__this.DescriptorList);
        }

        public virtual unsafe global::System.Collections.Generic.IList<BleDescriptor>? DescriptorList {
            [global::Android.Runtime.Register ("getDescriptorList", "()Ljava/util/List;", "GetGetDescriptorListHandler")]
            get {
                const string __id = "getDescriptorList.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned List reference over to the JavaList wrapper,
                // which then owns it.
                return global::Android.Runtime.JavaList<BleDescriptor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static  Delegate GetGetParentServiceHandler ()
        {
            if (cb_getParentService == null)
                cb_getParentService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentService);
            return cb_getParentService;
        }

        private static IntPtr n_GetParentService (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BleCharacteristic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle turns the managed parent peer back into a local reference for Java.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ParentService);
        }

        private static  Delegate GetSetParentService_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_Handler ()
        {
            if (cb_setParentService_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_ == null)
                cb_setParentService_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetParentService_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_);
            return cb_setParentService_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_;
        }

        private static void n_SetParentService_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_ (nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BleCharacteristic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The incoming service is resolved to its managed peer without taking over Java's
            // reference.
            var p0 = global::Java.Lang.Object.GetObject<BleService> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.ParentService = p0;
        }

        /// <summary>
        /// Backed by Java getParentService and setParentService. Both accessors are virtual and
        /// registered with handlers, so a managed subclass can intercept either one.
        /// </summary>
        public virtual unsafe BleService ParentService {
            [global::Android.Runtime.Register ("getParentService", "()Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleService;", "GetGetParentServiceHandler")]
            get {
                const string __id = "getParentService.()Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleService;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The resolved BleService peer takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<BleService> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [global::Android.Runtime.Register ("setParentService", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleService;)V", "GetSetParentService_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_Handler")]
            set {
                const string __id = "setParentService.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleService;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is passed as a zero handle, which Java receives as null.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until the Java call returns, so its handle is not
                    // released while Java still uses it.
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
            var __this = global::Java.Lang.Object.GetObject<BleCharacteristic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed string is returned to Java as a new Java string local reference.
            return global::Android.Runtime.JNIEnv.NewString (__this.Uuid);
        }

        public virtual unsafe string? Uuid {
            [global::Android.Runtime.Register ("getUuid", "()Ljava/lang/String;", "GetGetUuidHandler")]
            get {
                const string __id = "getUuid.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString converts the Java string and takes over the returned local reference.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static  Delegate GetAddDescriptor_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_Handler ()
        {
            if (cb_addDescriptor_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_ == null)
                cb_addDescriptor_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddDescriptor_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_);
            return cb_addDescriptor_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_;
        }

        private static void n_AddDescriptor_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_ (nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BleCharacteristic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<BleDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Lets Java reach a managed AddDescriptor override with the resolved descriptor peer.
            __this.AddDescriptor (p0);
        }

        [global::Android.Runtime.Register ("addDescriptor", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDescriptor;)V", "GetAddDescriptor_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDescriptor_Handler")]
        public virtual unsafe void AddDescriptor (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDescriptor? p0)
        {
            const string __id = "addDescriptor.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDescriptor;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null p0 is sent as a zero handle, that is Java null; KeepAlive in finally
                // holds p0 until the call ends.
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        private static  Delegate GetCompareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Handler ()
        {
            if (cb_compareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ == null)
                cb_compareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_);
            return cb_compareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
        }

        private static int n_CompareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ (nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BleCharacteristic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<BleCharacteristic> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.CompareTo (p0);
            return __ret;
        }

        /// <summary>
        /// The parameter is typed Java.Lang.Object to fit Java.Lang.IComparable, while the Java
        /// method key names a BleCharacteristic parameter; the handle is passed unchanged. The
        /// result follows Java's compareTo sign: negative, zero or positive when this sorts before,
        /// equal to or after p0.
        /// </summary>
        [global::Android.Runtime.Register ("compareTo", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;)I", "GetCompareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Handler")]
        public virtual unsafe int CompareTo (global::Java.Lang.Object? p0)
        {
            const string __id = "compareTo.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Static factory: the string and the list of strings are converted to Java values and
        /// passed to the static Java create method, and the returned object is wrapped as a managed
        /// peer.
        /// </summary>
        [global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/util/List;)Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;", "")]
        public static unsafe global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic? Create (string? p0, IList<string>? p1)
        {
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // The managed list becomes a Java List local reference; both argument references are
            // deleted in finally, whether or not create throws.
            IntPtr native_p1 = global::Android.Runtime.JavaList<System.String>.ToLocalJniHandle (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;Ljava/util/List;)Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;", __args);
                // TransferLocalRef hands the result reference to the peer; the nullable return
                // type allows create to yield null.
                return global::Java.Lang.Object.GetObject<BleCharacteristic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                // Keeps p1 reachable until the Java call has finished with the list built from it.
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Static member table for the Java class; every name.signature key above is looked up
        /// through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic", typeof (BleCharacteristic));
    }
}
