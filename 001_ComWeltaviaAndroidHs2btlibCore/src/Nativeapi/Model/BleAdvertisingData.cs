/*
 * Exposes a Java advertising-data object to managed code and lets Java reach managed overrides of
 * its two methods. A managed call turns the string argument into a JNI local reference, invokes
 * the Java method by its name and signature through the shared _members table, and deletes the
 * reference in a finally block. A call from Java goes the other way. A static Handler getter
 * builds a delegate once and caches it, and the static n_ method that delegate wraps resolves the
 * managed peer and converts the Java string. Because the method it then calls is virtual, a
 * managed subclass override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model
{
    [global::Android.Runtime.RegisterAttribute("com/weltavia/android/hs2btlib/core/nativeapi/model/BleAdvertisingData", DoNotGenerateAcw = true)]
    public class BleAdvertisingData : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached callback delegates for calls from Java; each stays null until its Handler getter
        /// first runs and is then reused.
        /// </summary>
        static global::System.Delegate? cb_addServiceUuid_Ljava_lang_String_;
        static global::System.Delegate? cb_containsService_Ljava_lang_String_;
        /// <summary>
        /// JNI handle of the Java class, read from the peer type that _members resolved from the
        /// registered class name.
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
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// javaReference or leaves it with the caller.
        /// </summary>
        protected BleAdvertisingData (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BleAdvertisingData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object was already created and bound, as when Java
            // constructs a managed subclass, so a second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance creates the Java object with the no-argument constructor.
            // SetHandle then takes over its local reference, and FinishCreateInstance runs with
            // the handle already in place.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        private static  Delegate GetAddServiceUuid_Ljava_lang_String_Handler ()
        {
            if (cb_addServiceUuid_Ljava_lang_String_ == null)
                cb_addServiceUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddServiceUuid_Ljava_lang_String_);
            return cb_addServiceUuid_Ljava_lang_String_;
        }

        private static void n_AddServiceUuid_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
        {
            // DoNotTransfer leaves both incoming references owned by Java, so nothing is released
            // here; the trailing ! only silences the compiler's null warning.
            var __this = global::Java.Lang.Object.GetObject<BleAdvertisingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.AddServiceUuid (p0);
        }

        [global::Android.Runtime.Register ("addServiceUuid", "(Ljava/lang/String;)V", "GetAddServiceUuid_Ljava_lang_String_Handler")]
        public virtual unsafe void AddServiceUuid (string? p0)
        {
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addServiceUuid.(Ljava/lang/String;)V", this, __args);
            } finally {
                // Runs even when the Java call throws, so repeated calls do not pile up local
                // references.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        private static  Delegate GetContainsService_Ljava_lang_String_Handler ()
        {
            if (cb_containsService_Ljava_lang_String_ == null)
                cb_containsService_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsService_Ljava_lang_String_);
            return cb_containsService_Ljava_lang_String_;
        }

        private static bool n_ContainsService_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BleAdvertisingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The managed result, possibly from an override, goes back to Java as its boolean.
            bool __ret = __this.ContainsService (p0);
            return __ret;
        }

        [global::Android.Runtime.Register ("containsService", "(Ljava/lang/String;)Z", "GetContainsService_Ljava_lang_String_Handler")]
        public virtual unsafe bool ContainsService (string? p0)
        {
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The Java boolean comes back as a managed bool; the argument reference is still
                // released in finally before the value reaches the caller.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsService.(Ljava/lang/String;)Z", this, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Shared lookup table for the Java class; every method above finds its Java member by a
        /// name.signature key, for example containsService.(Ljava/lang/String;)Z.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/model/BleAdvertisingData", typeof (BleAdvertisingData));
    }
}
