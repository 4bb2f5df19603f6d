/*
 * Connects the Java listener and callback types of a Bluetooth LE wrapper to .NET over JNI. The
 * invoker classes wrap an existing Java object and forward each .NET call to it through a JNI
 * method ID. The implementor classes are Java-visible objects whose callbacks raise .NET
 * `EventHandler` fields, packing the callback parameters into the event-argument classes defined
 * here. The abstract callbacks class goes the other way: static `n_` methods take calls arriving
 * from Java, unmarshal the JNI arguments and run the managed override. The invoker and callback
 * classes find their Java type through a static `JniPeerMembers` built from a JNI class name. Byte
 * arrays are copied into fresh Java arrays before a call and copied back afterwards, so changes
 * made by either side reach the caller.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;
using Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model;
using Com.Weltavia.Android.Hs2btlib.Common;
using Com.Weltavia.Android.Hs2btlib.Core.Transport.Model;

namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper
{
    public partial class HSBleWrapper : Java.Lang.Object
    {
        internal partial class IDeviceInfoListenerInvoker : Java.Lang.Object, IDeviceInfoListener
        {
            /// <summary>
            /// Handle of the Java `DeviceInfoListener` interface class, taken from `_members`.
            /// `Validate` uses it to reject handles of other types. It differs from `class_ref`,
            /// which is the concrete runtime class of the wrapped object.
            /// </summary>
            private static IntPtr java_class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Global reference to the concrete Java class of the wrapped instance. It is set in
            /// the constructor and deleted in `Dispose`. Method IDs are looked up against it, so it
            /// must stay valid for as long as any forwarding method can run.
            /// </summary>
            private IntPtr class_ref;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                // Returns the per-instance concrete class rather than the interface class, so
                // lookups made through the base type resolve against the real implementation.
                get
                {
                    return this.class_ref;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Called inside the base-constructor argument, so a handle whose object is not a
            /// `DeviceInfoListener` throws `InvalidCastException` before the base constructor
            /// receives it. The message names the actual Java class of the instance.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(
                        string.Format(
                            "Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle),
                            "com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.DeviceInfoListener"));
                return handle;
            }

            /// <summary>
            /// The class reference is deleted only when it is non-zero and is then set to zero, so
            /// a second `Dispose` does not delete the same global reference twice. The base
            /// `Dispose` runs last and releases the object handle itself.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// `GetObjectClass` returns a local reference, which is only valid in the current JNI
            /// frame. It is promoted to a global reference so it survives later calls, and the
            /// local reference is then deleted so it does not take up a slot in the local reference
            /// table.
            /// </summary>
            public IDeviceInfoListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Lazily cached JNI method ID for `onDeviceInfoError`. Zero means it has not been
            /// looked up yet. The first call resolves it against `class_ref`, and each later call
            /// reuses it.
            /// </summary>
            IntPtr id_onDeviceInfoError_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
            /// <summary>
            /// A null argument is passed as `IntPtr.Zero`, which Java receives as null. Non-null
            /// arguments are cast to `Java.Lang.Object` only to read their JNI handle.
            /// </summary>
            public unsafe void OnDeviceInfoError(HSBleDevice p0, HSError p1)
            {
                if (id_onDeviceInfoError_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == IntPtr.Zero)
                    id_onDeviceInfoError_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNIEnv.GetMethodID(class_ref, "onDeviceInfoError", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V");
                // Two stack slots, filled in the order of the JNI signature (device, then error).
                // They exist only for this call.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                JNIEnv.CallVoidMethod(base.Handle, id_onDeviceInfoError_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_, __args);
            }

            IntPtr id_onDeviceInfoFound_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_arrayBarrayBarrayB;
            /// <summary>
            /// Each managed byte array is copied into a new Java `byte[]` before the call. For
            /// example, a 6-byte `p1` becomes a Java `byte[6]`. After `CallVoidMethod` returns, any
            /// bytes Java changed are written back into `p1`.
            /// </summary>
            public unsafe void OnDeviceInfoFound(HSBleDevice p0, byte[] p1, byte[] p2, byte[] p3)
            {
                if (id_onDeviceInfoFound_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_arrayBarrayBarrayB == IntPtr.Zero)
                    id_onDeviceInfoFound_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_arrayBarrayBarrayB = JNIEnv.GetMethodID(class_ref, "onDeviceInfoFound", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;[B[B[B)V");
                // The three Java arrays are created before the argument block is filled. Their
                // positions in `__args` (1 to 3) must match the three `[B` entries in the method
                // signature.
                IntPtr native_p1 = JNIEnv.NewArray(p1);
                IntPtr native_p2 = JNIEnv.NewArray(p2);
                IntPtr native_p3 = JNIEnv.NewArray(p3);
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JValue(native_p1);
                __args[2] = new JValue(native_p2);
                __args[3] = new JValue(native_p3);
                JNIEnv.CallVoidMethod(base.Handle, id_onDeviceInfoFound_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_arrayBarrayBarrayB, __args);
                // Java may have written into the arrays, so their contents are copied back.
                if (p1 != null) {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                if (p2 != null) {
                    JNIEnv.CopyArray(native_p2, p2);
                    JNIEnv.DeleteLocalRef(native_p2);
                }
                if (p3 != null) {
                    JNIEnv.CopyArray(native_p3, p3);
                    JNIEnv.DeleteLocalRef(native_p3);
                }
            }

            IntPtr id_onDeviceInfoNotFound_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
            /// <summary>
            /// Forwards a single device argument to Java `onDeviceInfoNotFound`, using the same
            /// lazy method-ID lookup and null-to-zero handle rule as the other forwarding methods.
            /// </summary>
            public unsafe void OnDeviceInfoNotFound(HSBleDevice p0)
            {
                if (id_onDeviceInfoNotFound_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ == IntPtr.Zero)
                    id_onDeviceInfoNotFound_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ = JNIEnv.GetMethodID(class_ref, "onDeviceInfoNotFound", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                JNIEnv.CallVoidMethod(base.Handle, id_onDeviceInfoNotFound_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_, __args);
            }

            /// <summary>
            /// Binds this invoker to the Java interface `HSBleWrapper$DeviceInfoListener`.
            /// `JniPeerType` supplies `java_class_ref` and `ManagedPeerType` supplies
            /// `ThresholdType`.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$DeviceInfoListener", typeof(IDeviceInfoListenerInvoker));
        }

        /// <summary>
        /// Built by the implementor's `OnDeviceInfoError` for each callback. `P0` and `P1` return
        /// the device and error exactly as received, in callback-parameter order, and have no
        /// setters.
        /// </summary>
        public class DeviceInfoErrorEventArgs : EventArgs
        {
            public DeviceInfoErrorEventArgs(HSBleDevice p0, HSError p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }
            public HSBleDevice P0
            {
                get { return p0; }
            }
            public HSError P1
            {
                get { return p1; }
            }
            HSBleDevice p0;
            HSError p1;
        }

        /// <summary>
        /// Holds the same array instances that were passed to the callback, not copies. A handler
        /// that changes `P1` to `P3` changes the caller's arrays.
        /// </summary>
        public class DeviceInfoFoundEventArgs : EventArgs
        {
            public DeviceInfoFoundEventArgs(HSBleDevice p0, byte[] p1, byte[] p2, byte[] p3)
            {
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
                this.p3 = p3;
            }
            public HSBleDevice P0
            {
                get { return p0; }
            }
            public byte[] P1
            {
                get { return p1; }
            }
            public byte[] P2
            {
                get { return p2; }
            }
            public byte[] P3
            {
                get { return p3; }
            }
            HSBleDevice p0;
            byte[] p1;
            byte[] p2;
            byte[] p3;
        }

        /// <summary>
        /// Carries only the device from `onDeviceInfoNotFound`. No error or data accompanies this
        /// case.
        /// </summary>
        public class DeviceInfoNotFoundEventArgs : EventArgs
        {
            public DeviceInfoNotFoundEventArgs(HSBleDevice p0)
            {
                this.p0 = p0;

            }
            public HSBleDevice P0
            {
                get { return p0; }
            }
            HSBleDevice p0;

        }

        /// <summary>
        /// The `Register` attribute gives this class a `mono/...` Java class name, so Java code can
        /// hold and call it as a `DeviceInfoListener`. Each of its three callbacks forwards to the
        /// handler field of the same name.
        /// </summary>
        [global::Android.Runtime.Register("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_DeviceInfoListenerImplementor")]
        internal sealed class IDeviceInfoListenerImplementor : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IDeviceInfoListener
        {
            /// <summary>
            /// Object handed to every handler as its sender. It is supplied by whoever creates the
            /// implementor and never changes afterwards.
            /// </summary>
            object sender;

            /// <summary>
            /// Two-step creation. `StartCreateInstance` allocates the Java object through its
            /// no-argument constructor signature, and the base takes ownership of the local
            /// reference. `FinishCreateInstance` completes construction once the managed peer holds
            /// the handle. `sender` is assigned only after both steps.
            /// </summary>
            public IDeviceInfoListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_DeviceInfoListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// The handlers are plain public delegate fields, not events, so callers combine or
            /// clear them directly. A null field means the matching callback is dropped without
            /// effect.
            /// </summary>
            public EventHandler<DeviceInfoErrorEventArgs> OnDeviceInfoErrorHandler;
            public void OnDeviceInfoError (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p1)
            {
                // A new `DeviceInfoErrorEventArgs` is created for each call, and only when a
                // handler is attached.
                if (OnDeviceInfoErrorHandler != null)
                    OnDeviceInfoErrorHandler (sender, new DeviceInfoErrorEventArgs (p0, p1));
            }

            public EventHandler<DeviceInfoFoundEventArgs> OnDeviceInfoFoundHandler;
            public void OnDeviceInfoFound (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0, byte[] p1, byte[] p2, byte[] p3)
            {
                // The arrays are wrapped as received, so handler changes reach whoever owns these
                // arrays.
                if (OnDeviceInfoFoundHandler != null)
                    OnDeviceInfoFoundHandler (sender, new DeviceInfoFoundEventArgs (p0, p1, p2, p3));
            }

            public EventHandler<DeviceInfoNotFoundEventArgs> OnDeviceInfoNotFoundHandler;
            public void OnDeviceInfoNotFound (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0)
            {
                if (OnDeviceInfoNotFoundHandler != null)
                    OnDeviceInfoNotFoundHandler (sender, new DeviceInfoNotFoundEventArgs (p0));
            }

            /// <summary>
            /// Returns true only when all three handler fields are null, which lets a caller tell
            /// that the implementor has no subscribers left. The argument must be non-null, because
            /// each check dereferences it.
            /// </summary>
            internal static bool __IsEmpty (IDeviceInfoListenerImplementor value)
            {
                return
                    value.OnDeviceInfoErrorHandler == null &&
                    value.OnDeviceInfoFoundHandler == null &&
                    value.OnDeviceInfoNotFoundHandler == null;
            }
        }

        /// <summary>
        /// Managed peer of the Java abstract class `HSBleWrapper$HSBleInputOutputCallbacks`.
        /// `DoNotGenerateAcw = true` means no Java wrapper is produced for this type itself.
        /// Subclasses supply the three abstract methods, and Java calls reach them through the `n_`
        /// methods returned by the `Get...Handler` methods named in each `Register` attribute.
        /// </summary>
        [global::Android.Runtime.Register("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$HSBleInputOutputCallbacks", DoNotGenerateAcw = true)]
        public abstract class HSBleInputOutputCallbacks : global::Java.Lang.Object
        {
            /// <summary>
            /// Connector delegate caches, one per Java method. Each is created the first time its
            /// `Get...Handler` method runs and is returned unchanged afterwards.
            /// </summary>
            static Delegate cb_onWriteError_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
            static Delegate cb_valueRead_Ljava_lang_String_arrayB;
            static Delegate cb_valueWritten_Ljava_lang_String_arrayB;

            /// <summary>
            /// Ties the Java name `onWriteError` and its JNI signature to the connector method,
            /// which supplies the native entry point for this override.
            /// </summary>
            [global::Android.Runtime.Register("onWriteError", "(Ljava/lang/String;Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnWriteError_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler")]
            public abstract void OnWriteError(string p0, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p1);

            [global::Android.Runtime.Register("valueRead", "(Ljava/lang/String;[B)V", "GetValueRead_Ljava_lang_String_arrayBHandler")]
            public abstract void ValueRead(string p0, byte[] p1);

            [global::Android.Runtime.Register("valueWritten", "(Ljava/lang/String;[B)V", "GetValueWritten_Ljava_lang_String_arrayBHandler")]
            public abstract void ValueWritten(string p0, byte[] p1);

            /// <summary>
            /// Static class handle. Unlike in the listener invokers, `ThresholdClass` here also
            /// returns this same static handle rather than a per-instance class reference.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Used when a Java object already exists and only its managed peer is needed, for
            /// example by `HSBleInputOutputCallbacksInvoker`. `transfer` decides whether the peer
            /// takes over the handle.
            /// </summary>
            protected HSBleInputOutputCallbacks(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The base is given a zero handle first. If the runtime has already attached a handle,
            /// for example while building a peer for a Java-created instance, construction stops
            /// there. Otherwise a new Java object is created for `GetType()`, so a subclass
            /// instantiates the Java class registered for that subclass rather than the abstract
            /// one.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe HSBleInputOutputCallbacks() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // The local reference returned here is handed to `SetHandle` with
                // `TransferLocalRef`, so the peer owns it before `FinishCreateInstance` runs the
                // Java constructor.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Connector for `onWriteError`. It wraps `n_OnWriteError...` with
            /// `JNINativeWrapper.CreateDelegate` once and returns the cached delegate on every
            /// later request.
            /// </summary>
            static Delegate GetOnWriteError_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler()
            {
                if (cb_onWriteError_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
                    cb_onWriteError_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_OnWriteError_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_));
                return cb_onWriteError_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
            }

            /// <summary>
            /// Entry point when Java calls `onWriteError` on a peer. It resolves the Java `this` to
            /// its managed object, converts the Java string to `string`, resolves the error to its
            /// `HSError` peer, and calls the override. `DoNotTransfer` is used because the JNI
            /// caller keeps ownership of all these references.
            /// </summary>
            static void n_OnWriteError_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                HSBleInputOutputCallbacks __this = global::Java.Lang.Object.GetObject<HSBleInputOutputCallbacks>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                HSError p1 = global::Java.Lang.Object.GetObject<HSError>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnWriteError(p0, p1);
            }

            static Delegate GetValueRead_Ljava_lang_String_arrayBHandler()
            {
                if (cb_valueRead_Ljava_lang_String_arrayB == null)
                    cb_valueRead_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_ValueRead_Ljava_lang_String_arrayB));
                return cb_valueRead_Ljava_lang_String_arrayB;
            }

            /// <summary>
            /// Copies the incoming Java `byte[]` into a new managed array, runs the override, and
            /// then copies the managed contents back. For example, if Java passes `{1,2,3}` and the
            /// override sets `p1[0] = 9`, Java sees `{9,2,3}` after the call.
            /// </summary>
            static void n_ValueRead_Ljava_lang_String_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                HSBleInputOutputCallbacks __this = global::Java.Lang.Object.GetObject<HSBleInputOutputCallbacks>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                byte[] p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
                __this.ValueRead(p0, p1);
                // The copy-back is skipped when the incoming array was null, because there is no
                // managed array to copy from.
                if (p1 != null)
                    JNIEnv.CopyArray(p1, native_p1);
            }

            static Delegate GetValueWritten_Ljava_lang_String_arrayBHandler()
            {
                if (cb_valueWritten_Ljava_lang_String_arrayB == null)
                    cb_valueWritten_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_ValueWritten_Ljava_lang_String_arrayB));
                return cb_valueWritten_Ljava_lang_String_arrayB;
            }

            /// <summary>
            /// Same unmarshal, call and copy-back sequence as `n_ValueRead...`, but it dispatches
            /// to `ValueWritten`.
            /// </summary>
            static void n_ValueWritten_Ljava_lang_String_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                HSBleInputOutputCallbacks __this = global::Java.Lang.Object.GetObject<HSBleInputOutputCallbacks>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                byte[] p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
                __this.ValueWritten(p0, p1);
                if (p1 != null)
                    JNIEnv.CopyArray(p1, native_p1);
            }

            /// <summary>
            /// Binds the abstract type to its Java class. `class_ref`, `ThresholdClass` and
            /// `ThresholdType` all read from it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$HSBleInputOutputCallbacks", typeof(HSBleInputOutputCallbacks));
        }

        /// <summary>
        /// Concrete subclass the runtime can create when a Java instance of the abstract callbacks
        /// class reaches .NET with no managed subclass behind it. Each of its overrides calls the
        /// Java implementation instead of managed code.
        /// </summary>
        [global::Android.Runtime.Register("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$HSBleInputOutputCallbacks", DoNotGenerateAcw = true)]
        internal class HSBleInputOutputCallbacksInvoker : global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.HSBleInputOutputCallbacks
        {
            public HSBleInputOutputCallbacksInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            [global::Android.Runtime.Register("onWriteError", "(Ljava/lang/String;Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnWriteError_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler")]
            public override unsafe void OnWriteError(string p0, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p1)
            {
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(native_p0);
                    __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                    // The member key is the Java name and JNI signature joined by a dot. It must
                    // match the Java declaration exactly, or the lookup fails.
                    _members.InstanceMethods.InvokeAbstractVoidMethod("onWriteError.(Ljava/lang/String;Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", this, __args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                    GC.KeepAlive(p1);
                }
            }

            [global::Android.Runtime.Register("valueRead", "(Ljava/lang/String;[B)V", "GetValueRead_Ljava_lang_String_arrayBHandler")]
            public override unsafe void ValueRead(string p0, byte[] p1)
            {
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
                IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray(p1);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(native_p0);
                    __args[1] = new JniArgumentValue(native_p1);
                    _members.InstanceMethods.InvokeAbstractVoidMethod("valueRead.(Ljava/lang/String;[B)V", this, __args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                    if (p1 != null)
                    {
                        global::Android.Runtime.JNIEnv.CopyArray(native_p1, p1);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                    }
                    GC.KeepAlive(p1);
                }
            }

            [global::Android.Runtime.Register("valueWritten", "(Ljava/lang/String;[B)V", "GetValueWritten_Ljava_lang_String_arrayBHandler")]
            public override unsafe void ValueWritten(string p0, byte[] p1)
            {
                // Mirrors `ValueRead`: the string and array are marshalled in, the call is made,
                // and in `finally` the string is released and the array copied back.
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
                IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray(p1);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(native_p0);
                    __args[1] = new JniArgumentValue(native_p1);
                    _members.InstanceMethods.InvokeAbstractVoidMethod("valueWritten.(Ljava/lang/String;[B)V", this, __args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                    if (p1 != null)
                    {
                        global::Android.Runtime.JNIEnv.CopyArray(native_p1, p1);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                    }
                    GC.KeepAlive(p1);
                }
            }

            /// <summary>
            /// Separate peer members keyed to the invoker type, so `ThresholdType` reports
            /// `HSBleInputOutputCallbacksInvoker` while the Java class stays the same.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$HSBleInputOutputCallbacks", typeof(HSBleInputOutputCallbacksInvoker));
        }

        /// <summary>
        /// Wraps a Java `ScanListener`. Unlike the device-info invoker, it also carries connector
        /// delegates and `n_` methods, so Java calls on a listener peer reach the managed
        /// `IScanListener` methods.
        /// </summary>
        [global::Android.Runtime.Register("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ScanListener", DoNotGenerateAcw = true)]
        internal class IScanListenerInvoker : global::Java.Lang.Object, IScanListener
        {
            private static IntPtr java_class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Global reference to the concrete class of the wrapped listener. It has the same
            /// lifecycle as in the device-info invoker: created in the constructor, deleted once in
            /// `Dispose`.
            /// </summary>
            private IntPtr class_ref;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return this.class_ref;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Returns the managed `IScanListener` for a Java handle through the base `GetObject`.
            /// `transfer` states whether the handle's ownership passes to the peer.
            /// </summary>
            public static global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IScanListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IScanListener>(handle, transfer);
            }

            /// <summary>
            /// Rejects a handle whose Java object is not a `ScanListener` before the base
            /// constructor stores it.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(
                        string.Format(
                            "Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle),
                            "com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.ScanListener"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Promotes the object's class to a global reference and frees the local one, so method
            /// IDs resolved later stay valid across JNI frames.
            /// </summary>
            public IScanListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Cached connector for `onDeviceFound`. It is built once and reused.
            /// </summary>
            static Delegate cb_onDeviceFound_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;

            static Delegate GetOnDeviceFound_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler()
            {
                if (cb_onDeviceFound_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == null)
                    cb_onDeviceFound_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnDeviceFound_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_));
                return cb_onDeviceFound_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
            }

            /// <summary>
            /// Runs when Java calls `onDeviceFound`. It maps the Java `this` and the `BleDevice`
            /// argument to managed peers without taking ownership, then dispatches to
            /// `OnDeviceFound`.
            /// </summary>
            static void n_OnDeviceFound_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                HSBleWrapper.IScanListener __this = GetObject<HSBleWrapper.IScanListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnDeviceFound(p0);
            }

            IntPtr id_onDeviceFound_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
            /// <summary>
            /// Forward direction: looks up `onDeviceFound` once against `class_ref` and calls it on
            /// the wrapped Java object. A null device is passed as a Java null.
            /// </summary>
            public unsafe void OnDeviceFound(global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p0)
            {
                if (id_onDeviceFound_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == IntPtr.Zero)
                    id_onDeviceFound_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNIEnv.GetMethodID(class_ref, "onDeviceFound", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                JNIEnv.CallVoidMethod(base.Handle, id_onDeviceFound_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_, __args);
            }

            static Delegate cb_onError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;

            /// <summary>
            /// Connector for `onError`. It uses the one-object marshal shape (env, this, one
            /// reference), the same as `onDeviceFound`.
            /// </summary>
            static Delegate GetOnError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler()
            {
                if (cb_onError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
                    cb_onError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_));
                return cb_onError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
            }

            /// <summary>
            /// Resolves the Java error object to its `HSError` peer and passes it to the managed
            /// `OnError`.
            /// </summary>
            static void n_OnError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                HSBleWrapper.IScanListener __this = GetObject<HSBleWrapper.IScanListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnError(p0);
            }

            IntPtr id_onError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
            /// <summary>
            /// Caches the `onError` method ID on first use, then passes the error handle, or zero
            /// for null.
            /// </summary>
            public unsafe void OnError(global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
            {
                if (id_onError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == IntPtr.Zero)
                    id_onError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNIEnv.GetMethodID(class_ref, "onError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                JNIEnv.CallVoidMethod(base.Handle, id_onError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_, __args);
            }

            static Delegate cb_onStop;

            /// <summary>
            /// Connector for `onStop`. Its marshal shape carries only the environment and `this`,
            /// because the Java method takes no arguments.
            /// </summary>
            static Delegate GetOnStopHandler()
            {
                if (cb_onStop == null)
                    cb_onStop = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnStop));
                return cb_onStop;
            }

            /// <summary>
            /// Resolves the listener for the Java `this` and calls `OnStop`. There are no arguments
            /// to convert.
            /// </summary>
            static void n_OnStop(IntPtr jnienv, IntPtr native__this)
            {
                HSBleWrapper.IScanListener __this = GetObject<HSBleWrapper.IScanListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStop();
            }

            IntPtr id_onStop;
            /// <summary>
            /// With no parameters there is no argument block. `CallVoidMethod` is given only the
            /// object handle and the method ID.
            /// </summary>
            public void OnStop()
            {
                if (id_onStop == IntPtr.Zero)
                    id_onStop = JNIEnv.GetMethodID(class_ref, "onStop", "()V");
                JNIEnv.CallVoidMethod(base.Handle, id_onStop);
            }

            /// <summary>
            /// Binds this invoker to the Java interface `HSBleWrapper$ScanListener`. It provides
            /// both `java_class_ref` for validation and the managed type.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ScanListener", typeof(IScanListenerInvoker));
        }

        /// <summary>
        /// Carries the `BleDevice` from the `nativeapi` model, not the `HSBleDevice` type used by
        /// the device-info events.
        /// </summary>
        public class DeviceFoundEventArgs : EventArgs
        {
            public DeviceFoundEventArgs(BleDevice p0)
            {
                this.p0 = p0;

            }
            public BleDevice P0
            {
                get { return p0; }
            }
            BleDevice p0;

        }

        /// <summary>
        /// Carries the single `HSError` passed to a scan listener's `onError`.
        /// </summary>
        public class ErrorEventArgs : EventArgs
        {
            public ErrorEventArgs(HSError p0)
            {
                this.p0 = p0;
            }
            public HSError P0
            {
                get { return p0; }
            }
            HSError p0;
        }

        [global::Android.Runtime.Register("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_ScanListenerImplementor")]
        internal sealed partial class IScanListenerImplementor : global::Java.Lang.Object, IScanListener
        {
            /// <summary>
            /// Sender reported to every scan handler. It is set after the Java object is fully
            /// constructed.
            /// </summary>
            object sender;

            /// <summary>
            /// Public delegate fields that callers combine directly. `OnStopHandler` is a plain
            /// `EventHandler` because `onStop` has no parameters to wrap.
            /// </summary>
            public EventHandler<DeviceFoundEventArgs> OnDeviceFoundHandler;
            public EventHandler<ErrorEventArgs> OnErrorHandler;
            public EventHandler OnStopHandler;

            /// <summary>
            /// Allocates the registered `mono/...ScanListenerImplementor` Java object, takes
            /// ownership of its local reference, and then completes the no-argument constructor
            /// before storing `sender`.
            /// </summary>
            public IScanListenerImplementor(object sender) : base(
                global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_ScanListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Wraps the device in a new `DeviceFoundEventArgs` only when a handler is attached.
            /// With no handler the callback has no effect.
            /// </summary>
            public void OnDeviceFound(BleDevice p0)
            {
                if (OnDeviceFoundHandler != null)
                    OnDeviceFoundHandler(this.sender, new DeviceFoundEventArgs(p0));
            }
        }
    }
}
