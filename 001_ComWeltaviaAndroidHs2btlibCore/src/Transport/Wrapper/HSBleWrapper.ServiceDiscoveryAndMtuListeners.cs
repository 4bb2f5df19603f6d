/*
 * Connects Java listener callbacks for scanning, BLE service discovery, MTU-size setting and
 * service setup to .NET code, in both directions. The Invoker classes wrap a Java object that
 * implements a listener interface. Managed calls on them go through JNI method IDs, looked up on
 * first use against a global reference to the object's class. Their static n_ methods take calls
 * arriving from Java, resolve the managed peer and its argument, and forward to the interface
 * method. The Implementor classes go the other way: each creates its own Java peer and turns every
 * callback into an EventHandler call, passing the stored sender and an EventArgs that wraps the
 * single argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper {

	public partial class HSBleWrapper : global::Java.Lang.Object
	{

		internal sealed partial class IScanListenerImplementor : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IScanListener {

			/// <summary>
			/// The handler field is copied to a local before the null check, so an unsubscribe on
			/// another thread between check and call cannot turn into a null invocation. With no
			/// handler attached, the error is dropped without notice.
			/// </summary>
			public void OnError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
			{
				var __h = OnErrorHandler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ErrorEventArgs (p0));
			}

			/// <summary>
			/// Same copy-then-check pattern as OnError. The callback carries no data, so a fresh
			/// empty EventArgs is passed with the stored sender.
			/// </summary>
			public void OnStop ()
			{
				var __h = OnStopHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Returns true only when every handler field is null. One attached handler of any kind
			/// makes it false.
			/// </summary>
			internal static bool __IsEmpty (IScanListenerImplementor value)
			{
				return value.OnDeviceFoundHandler == null &&  value.OnErrorHandler == null && value.OnStopHandler == null;
			}
		}

		[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ServiceDiscoveryListener", DoNotGenerateAcw=true)]
		internal partial class IServiceDiscoveryListenerInvoker : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IServiceDiscoveryListener {
			/// <summary>
			/// Global JNI reference to the runtime class of the wrapped Java object, not to the
			/// interface. The method-ID lookups and ThresholdClass read it. It is zero after
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static peer-member table keyed by the Java interface name and shared by every
			/// instance of this invoker. java_class_ref reads the interface class from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ServiceDiscoveryListener", typeof (IServiceDiscoveryListenerInvoker));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Consistency with Xamarin.Android's Java.Interop codegen")]
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the shared static table, so every instance reports the same members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance class_ref, so base-class member lookups resolve against the
			/// concrete Java class of the wrapped object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the managed peer type recorded in _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Resolves a raw handle through Java.Lang.Object.GetObject, which applies the given
			/// ownership transfer, and returns the result typed as the listener interface.
			/// </summary>
			public static global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IServiceDiscoveryListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IServiceDiscoveryListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, so a handle whose object is not an
			/// instance of the interface throws InvalidCastException before this wrapper takes it
			/// over. The message names the actual Java class found.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.ServiceDiscoveryListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once: zeroing it afterwards means a
			/// second Dispose skips the delete. base.Dispose runs last, so the object handle is
			/// released after the class reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is only valid during the current JNI
			/// call. Promoting it to a global reference keeps it valid for later calls from any
			/// thread, and the local reference is then deleted.
			/// </summary>
			public IServiceDiscoveryListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Caches the delegate that Java calls for onServiceDiscoveryError. Keeping it in a
			/// static field keeps it reachable for as long as the type is loaded.
			/// </summary>
			static Delegate cb_onServiceDiscoveryError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
			/// <summary>
			/// Builds the delegate on first request by wrapping n_OnServiceDiscoveryError through
			/// JNINativeWrapper.CreateDelegate, and returns the cached one afterwards.
			/// </summary>
			static Delegate GetOnServiceDiscoveryError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
			{
				if (cb_onServiceDiscoveryError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
					cb_onServiceDiscoveryError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnServiceDiscoveryError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
				return cb_onServiceDiscoveryError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
			}

			/// <summary>
			/// Entry point for calls coming from Java. Both the receiver and the HSError argument
			/// are resolved with DoNotTransfer, so the Java caller keeps ownership of those
			/// references. The call then dispatches through the interface, so whichever managed
			/// peer stands behind native__this handles it.
			/// </summary>
			static void n_OnServiceDiscoveryError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IServiceDiscoveryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnServiceDiscoveryError (p0);
			}

			/// <summary>
			/// Method ID for onServiceDiscoveryError, cached per instance after the first call.
			/// Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onServiceDiscoveryError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
			/// <summary>
			/// Looks up the Java method by name and by the JNI signature for one HSError parameter
			/// and a void return. It then calls it on the wrapped object with a single
			/// stack-allocated JValue argument.
			/// </summary>
			public unsafe void OnServiceDiscoveryError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
			{
				if (id_onServiceDiscoveryError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == IntPtr.Zero)
					id_onServiceDiscoveryError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNIEnv.GetMethodID (class_ref, "onServiceDiscoveryError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V");
				JValue* __args = stackalloc JValue [1];
				// A null HSError is sent as IntPtr.Zero, which Java sees as a null reference. Any
				// other value passes its existing handle.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServiceDiscoveryError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_, __args);
			}

			/// <summary>
			/// Delegate cache for onServiceFound, filled the same way as the discovery-error one.
			/// </summary>
			static Delegate cb_onServiceFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_;
			static Delegate GetOnServiceFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Handler ()
			{
				if (cb_onServiceFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ == null)
					cb_onServiceFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnServiceFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_);
				return cb_onServiceFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_;
			}

			/// <summary>
			/// Resolves receiver and HSBleService argument without taking ownership, then forwards
			/// to OnServiceFound on the managed peer.
			/// </summary>
			static void n_OnServiceFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IServiceDiscoveryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnServiceFound (p0);
			}

			IntPtr id_onServiceFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_;
			/// <summary>
			/// Same lazy lookup as OnServiceDiscoveryError, but the signature expects an
			/// HSBleService. A null service is passed as IntPtr.Zero.
			/// </summary>
			public unsafe void OnServiceFound (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0)
			{
				if (id_onServiceFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ == IntPtr.Zero)
					id_onServiceFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ = JNIEnv.GetMethodID (class_ref, "onServiceFound", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSBleService;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServiceFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_, __args);
			}

			/// <summary>
			/// Delegate cache for onServiceNotFound. It differs from onServiceFound only in the
			/// Java method it serves.
			/// </summary>
			static Delegate cb_onServiceNotFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_;
			static Delegate GetOnServiceNotFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Handler ()
			{
				if (cb_onServiceNotFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ == null)
					cb_onServiceNotFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnServiceNotFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_);
				return cb_onServiceNotFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_;
			}

			/// <summary>
			/// Forwards a Java onServiceNotFound call to the managed peer, with the HSBleService
			/// resolved without taking ownership.
			/// </summary>
			static void n_OnServiceNotFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IServiceDiscoveryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnServiceNotFound (p0);
			}

			IntPtr id_onServiceNotFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_;
			/// <summary>
			/// Calls onServiceNotFound on the wrapped Java object through the cached method ID,
			/// mapping a null service to a null reference.
			/// </summary>
			public unsafe void OnServiceNotFound (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0)
			{
				if (id_onServiceNotFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ == IntPtr.Zero)
					id_onServiceNotFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ = JNIEnv.GetMethodID (class_ref, "onServiceNotFound", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSBleService;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServiceNotFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_, __args);
			}

		}

		public partial class ServiceDiscoveryErrorEventArgs : global::System.EventArgs
		{

			/// <summary>
			/// Stores the HSError exactly as received; P0 exposes it read-only.
			/// </summary>
			public ServiceDiscoveryErrorEventArgs (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
			{
				this.p0 = p0;
			}

			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0;
			public global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError P0 {
				get { return p0; }
			}
		}

		public partial class ServiceFoundEventArgs : global::System.EventArgs
		{

			/// <summary>
			/// Stores the HSBleService from an onServiceFound callback, which may be null.
			/// </summary>
			public ServiceFoundEventArgs (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0)
			{
				this.p0 = p0;
			}

			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0;
			public global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService P0 {
				get { return p0; }
			}
		}

		public partial class ServiceNotFoundEventArgs : global::System.EventArgs
		{

			/// <summary>
			/// Stores the HSBleService from an onServiceNotFound callback, which may be null.
			/// </summary>
			public ServiceNotFoundEventArgs (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0)
			{
				this.p0 = p0;
			}

			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0;
			public global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_ServiceDiscoveryListenerImplementor")]
		internal sealed partial class IServiceDiscoveryListenerImplementor : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IServiceDiscoveryListener {
			/// <summary>
			/// Object handed as sender to every handler this implementor raises. It is set once in
			/// the constructor.
			/// </summary>
			object sender;
			/// <summary>
			/// StartCreateInstance allocates a Java object of the registered class, and the base
			/// constructor takes ownership of its local reference. FinishCreateInstance then runs
			/// the no-argument Java constructor on that handle.
			/// </summary>
			public IServiceDiscoveryListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_ServiceDiscoveryListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}


			/// <summary>
			/// The handlers are public fields rather than events, so callers assign or combine
			/// delegates on them directly. A null field means that callback is ignored.
			/// </summary>
			public EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ServiceDiscoveryErrorEventArgs> OnServiceDiscoveryErrorHandler;

			public EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ServiceFoundEventArgs> OnServiceFoundHandler;

			public EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ServiceNotFoundEventArgs> OnServiceNotFoundHandler;

			/// <summary>
			/// Wraps the HSError in ServiceDiscoveryErrorEventArgs and raises the handler copied
			/// into a local, doing nothing if none is attached.
			/// </summary>
			public void OnServiceDiscoveryError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
			{
				var __h = OnServiceDiscoveryErrorHandler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ServiceDiscoveryErrorEventArgs (p0));
			}

			/// <summary>
			/// Raises OnServiceFoundHandler with a ServiceFoundEventArgs holding the service, using
			/// the same copy-then-check step.
			/// </summary>
			public void OnServiceFound (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0)
			{
				var __h = OnServiceFoundHandler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ServiceFoundEventArgs (p0));
			}

			/// <summary>
			/// Raises OnServiceNotFoundHandler with the service wrapped in
			/// ServiceNotFoundEventArgs, or does nothing if the field is null.
			/// </summary>
			public void OnServiceNotFound (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0)
			{
				var __h = OnServiceNotFoundHandler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ServiceNotFoundEventArgs (p0));
			}

			/// <summary>
			/// True only when all three service-discovery handler fields are null.
			/// </summary>
			internal static bool __IsEmpty (IServiceDiscoveryListenerImplementor value)
			{
				return value.OnServiceDiscoveryErrorHandler == null &&  value.OnServiceFoundHandler == null && value.OnServiceNotFoundHandler == null;
			}
		}

		[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$SetMtuSizeListener", DoNotGenerateAcw=true)]
		internal partial class ISetMtuSizeListenerInvoker : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetMtuSizeListener {
			/// <summary>
			/// Global reference to the wrapped object's runtime class. The constructor creates it
			/// and Dispose releases it, as in the service-discovery invoker.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Peer-member table keyed by the SetMtuSizeListener interface name. It supplies the
			/// class that Validate checks against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$SetMtuSizeListener", typeof (ISetMtuSizeListenerInvoker));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Consistency with Xamarin.Android's Java.Interop codegen")]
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

			public static global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetMtuSizeListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetMtuSizeListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose object does not implement SetMtuSizeListener, before the base
			/// constructor keeps them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.SetMtuSizeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle first, then promotes the object's class from a local to a
			/// global reference and frees the local one.
			/// </summary>
			public ISetMtuSizeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for onSet. It uses the int-argument marshaller _JniMarshal_PPI_V
			/// instead of the object-argument one.
			/// </summary>
			static Delegate cb_onSet_I;
			static Delegate GetOnSet_IHandler ()
			{
				if (cb_onSet_I == null)
					cb_onSet_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnSet_I);
				return cb_onSet_I;
			}

			/// <summary>
			/// The int argument arrives as a plain value, so only the receiver needs resolving
			/// before forwarding to OnSet.
			/// </summary>
			static void n_OnSet_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetMtuSizeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSet (p0);
			}

			IntPtr id_onSet_I;
			/// <summary>
			/// Uses JNI signature (I)V, one int parameter and a void return. The int goes straight
			/// into the JValue, with no null mapping needed.
			/// </summary>
			public unsafe void OnSet (int p0)
			{
				if (id_onSet_I == IntPtr.Zero)
					id_onSet_I = JNIEnv.GetMethodID (class_ref, "onSet", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSet_I, __args);
			}

			static Delegate cb_onSetMtuError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
			static Delegate GetOnSetMtuError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
			{
				if (cb_onSetMtuError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
					cb_onSetMtuError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSetMtuError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
				return cb_onSetMtuError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
			}

			/// <summary>
			/// Resolves the receiver and the HSError without taking ownership, then forwards to
			/// OnSetMtuError.
			/// </summary>
			static void n_OnSetMtuError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetMtuSizeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSetMtuError (p0);
			}

			IntPtr id_onSetMtuError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
			/// <summary>
			/// Calls onSetMtuError on the wrapped object, sending a null HSError as IntPtr.Zero.
			/// </summary>
			public unsafe void OnSetMtuError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
			{
				if (id_onSetMtuError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == IntPtr.Zero)
					id_onSetMtuError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNIEnv.GetMethodID (class_ref, "onSetMtuError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSetMtuError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_, __args);
			}

		}

		public partial class SetEventArgs : global::System.EventArgs
		{

			/// <summary>
			/// Holds the int that the onSet callback delivered, unchanged.
			/// </summary>
			public SetEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		public partial class SetMtuErrorEventArgs : global::System.EventArgs
		{

			/// <summary>
			/// Holds the HSError from an onSetMtuError callback.
			/// </summary>
			public SetMtuErrorEventArgs (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
			{
				this.p0 = p0;
			}

			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0;
			public global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_SetMtuSizeListenerImplementor")]
		internal sealed partial class ISetMtuSizeListenerImplementor : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetMtuSizeListener {
			/// <summary>
			/// Sender passed to both MTU handlers, fixed at construction.
			/// </summary>
			object sender;
			/// <summary>
			/// Creates the Java peer of the registered SetMtuSizeListener implementor class in two
			/// steps: allocate, then run its no-argument constructor.
			/// </summary>
			public ISetMtuSizeListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_SetMtuSizeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}


			public EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.SetEventArgs> OnSetHandler;

			public EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.SetMtuErrorEventArgs> OnSetMtuErrorHandler;

			/// <summary>
			/// Wraps the int in SetEventArgs and raises OnSetHandler if one is attached.
			/// </summary>
			public void OnSet (int p0)
			{
				var __h = OnSetHandler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.SetEventArgs (p0));
			}

			/// <summary>
			/// Raises OnSetMtuErrorHandler with the error wrapped in SetMtuErrorEventArgs, or does
			/// nothing when the field is null.
			/// </summary>
			public void OnSetMtuError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
			{
				var __h = OnSetMtuErrorHandler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.SetMtuErrorEventArgs (p0));
			}

			/// <summary>
			/// This listener has only two handler fields, so the check is true only when both are
			/// null.
			/// </summary>
			internal static bool __IsEmpty (ISetMtuSizeListenerImplementor value)
			{
				return value.OnSetHandler == null &&  value.OnSetMtuErrorHandler == null;
			}
		}

		[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$SetupServiceListener", DoNotGenerateAcw=true)]
		internal partial class ISetupServiceListenerInvoker : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetupServiceListener {
			/// <summary>
			/// Class reference for the wrapped SetupServiceListener object. The constructor creates
			/// it, and Dispose deletes it and sets it back to zero.
			/// </summary>
			IntPtr class_ref;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Consistency with Xamarin.Android's Java.Interop codegen")]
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

			public static global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetupServiceListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetupServiceListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException when the handle's object is not a SetupServiceListener.
			/// The message carries the actual Java class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.SetupServiceListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The same construction order as the other invokers applies: validate, take the
			/// handle, then hold the class as a global reference.
			/// </summary>
			public ISetupServiceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for onCleanupCompleted. It uses _JniMarshal_PP_V because the callback
			/// takes no argument besides the environment and the receiver.
			/// </summary>
			static Delegate cb_onCleanupCompleted;
			static Delegate GetOnCleanupCompletedHandler ()
			{
				if (cb_onCleanupCompleted == null)
					cb_onCleanupCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCleanupCompleted);
				return cb_onCleanupCompleted;
			}

			/// <summary>
			/// Resolves the managed peer for the Java receiver without taking ownership and calls
			/// OnCleanupCompleted on it.
			/// </summary>
			static void n_OnCleanupCompleted (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetupServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCleanupCompleted ();
			}

			IntPtr id_onCleanupCompleted;
			/// <summary>
			/// Looks up onCleanupCompleted with signature ()V on first use. It then calls the
			/// method without an argument array, since there are no parameters.
			/// </summary>
			public unsafe void OnCleanupCompleted ()
			{
				if (id_onCleanupCompleted == IntPtr.Zero)
					id_onCleanupCompleted = JNIEnv.GetMethodID (class_ref, "onCleanupCompleted", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCleanupCompleted);
			}

			/// <summary>
			/// Delegate cache for the no-argument onSetupCompleted callback, created on first
			/// request.
			/// </summary>
			static Delegate cb_onSetupCompleted;
			static Delegate GetOnSetupCompletedHandler ()
			{
				if (cb_onSetupCompleted == null)
					cb_onSetupCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSetupCompleted);
				return cb_onSetupCompleted;
			}

			/// <summary>
			/// Forwards a Java onSetupCompleted call to OnSetupCompleted on the resolved managed
			/// peer.
			/// </summary>
			static void n_OnSetupCompleted (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetupServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSetupCompleted ();
			}

			/// <summary>
			/// Per-instance method-ID slot for onSetupCompleted, zero until a lookup stores a
			/// value.
			/// </summary>
			IntPtr id_onSetupCompleted;

			/// <summary>
			/// Static delegate slot for the onSetupServiceError callback. It starts out null.
			/// </summary>
			static Delegate cb_onSetupServiceError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;

			/// <summary>
			/// Per-instance method-ID slot for onSetupServiceError, starting at zero.
			/// </summary>
			IntPtr id_onSetupServiceError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;

		}
	}
}
