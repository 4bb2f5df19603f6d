/*
 * Exposes the Java listener callbacks of HSBleWrapper as C# events, and adds the peer classes that
 * carry calls between Java and managed code. Each event's add accessor calls
 * EventHelper.AddEventHandler. It reuses the implementor held in the field passed by ref, or
 * builds one with the matching __Create factory and registers it through the Set…Listener method,
 * then attaches the delegate to one handler field. Remove detaches the delegate, and once
 * __IsEmpty reports no handlers left it unregisters by passing null to the same setter.
 * Implementors receive Java callbacks and raise the handlers with the wrapper as sender, wrapping
 * the callback argument in an EventArgs class exposed as P0.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']"
	public partial class HSBleWrapper : global::Java.Lang.Object {

		/// <summary>
		/// Disconnect shares one connection-listener implementor with the other handler fields of
		/// IConnectionListenerImplementor. The first subscription creates that implementor and
		/// registers it with SetConnectionListener, and later subscriptions reuse it instead of
		/// registering again.
		/// </summary>
		public event EventHandler<DisconnectEventArgs> Disconnect {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IConnectionListener, IConnectionListenerImplementor> (
						ref weak_implementor_SetConnectionListener,
						__CreateIConnectionListenerImplementor,
						SetConnectionListener,
						__h => __h.OnDisconnectHandler += value);
			}
			// Detaching this delegate leaves the Java listener installed while any other handler
			// field on the same implementor is still set. SetConnectionListener(null) runs only
			// once __IsEmpty reports all four fields null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IConnectionListener, IConnectionListenerImplementor> (
						ref weak_implementor_SetConnectionListener,
						IConnectionListenerImplementor.__IsEmpty,
						__v => SetConnectionListener (null),
						__h => __h.OnDisconnectHandler -= value);
			}
		}

		/// <summary>
		/// Passes this wrapper as the sender, so every connection event is raised with the
		/// HSBleWrapper instance as its sender.
		/// </summary>
		IConnectionListenerImplementor __CreateIConnectionListenerImplementor ()
		{
			return new IConnectionListenerImplementor (this);
		}

		/// <summary>
		/// DeviceInfoError, DeviceInfoFound and DeviceInfoNotFound all go through
		/// weak_implementor_SetDeviceInfoListener. Subscribing to any of them installs the single
		/// device-info listener, and only removing the last handler unregisters it.
		/// </summary>
		public event EventHandler<DeviceInfoErrorEventArgs> DeviceInfoError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IDeviceInfoListener, IDeviceInfoListenerImplementor> (
						ref weak_implementor_SetDeviceInfoListener,
						__CreateIDeviceInfoListenerImplementor,
						SetDeviceInfoListener,
						__h => __h.OnDeviceInfoErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IDeviceInfoListener, IDeviceInfoListenerImplementor> (
						ref weak_implementor_SetDeviceInfoListener,
						IDeviceInfoListenerImplementor.__IsEmpty,
						__v => SetDeviceInfoListener (null),
						__h => __h.OnDeviceInfoErrorHandler -= value);
			}
		}

		/// <summary>
		/// Shares the device-info implementor, so attaching here after DeviceInfoError adds a
		/// second handler field rather than a second Java listener.
		/// </summary>
		public event EventHandler<DeviceInfoFoundEventArgs> DeviceInfoFound {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IDeviceInfoListener, IDeviceInfoListenerImplementor> (
						ref weak_implementor_SetDeviceInfoListener,
						__CreateIDeviceInfoListenerImplementor,
						SetDeviceInfoListener,
						__h => __h.OnDeviceInfoFoundHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IDeviceInfoListener, IDeviceInfoListenerImplementor> (
						ref weak_implementor_SetDeviceInfoListener,
						IDeviceInfoListenerImplementor.__IsEmpty,
						__v => SetDeviceInfoListener (null),
						__h => __h.OnDeviceInfoFoundHandler -= value);
			}
		}

		/// <summary>
		/// Same shared device-info implementor; its removal path calls SetDeviceInfoListener(null)
		/// only when that implementor's __IsEmpty returns true.
		/// </summary>
		public event EventHandler<DeviceInfoNotFoundEventArgs> DeviceInfoNotFound {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IDeviceInfoListener, IDeviceInfoListenerImplementor> (
						ref weak_implementor_SetDeviceInfoListener,
						__CreateIDeviceInfoListenerImplementor,
						SetDeviceInfoListener,
						__h => __h.OnDeviceInfoNotFoundHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IDeviceInfoListener, IDeviceInfoListenerImplementor> (
						ref weak_implementor_SetDeviceInfoListener,
						IDeviceInfoListenerImplementor.__IsEmpty,
						__v => SetDeviceInfoListener (null),
						__h => __h.OnDeviceInfoNotFoundHandler -= value);
			}
		}

		/// <summary>
		/// The wrapper becomes the sender of all device-info events.
		/// </summary>
		IDeviceInfoListenerImplementor __CreateIDeviceInfoListenerImplementor ()
		{
			return new IDeviceInfoListenerImplementor (this);
		}

		/// <summary>
		/// DeviceFound, Error and Stop share the scan-listener implementor held in
		/// weak_implementor_SetScanListener, and SetScanListener is called once when it is first
		/// created.
		/// </summary>
		public event EventHandler<DeviceFoundEventArgs> DeviceFound {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IScanListener, IScanListenerImplementor> (
						ref weak_implementor_SetScanListener,
						__CreateIScanListenerImplementor,
						SetScanListener,
						__h => __h.OnDeviceFoundHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IScanListener, IScanListenerImplementor> (
						ref weak_implementor_SetScanListener,
						IScanListenerImplementor.__IsEmpty,
						__v => SetScanListener (null),
						__h => __h.OnDeviceFoundHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same scan implementor as DeviceFound; only its OnErrorHandler field changes.
		/// </summary>
		public event EventHandler<ErrorEventArgs> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IScanListener, IScanListenerImplementor> (
						ref weak_implementor_SetScanListener,
						__CreateIScanListenerImplementor,
						SetScanListener,
						__h => __h.OnErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IScanListener, IScanListenerImplementor> (
						ref weak_implementor_SetScanListener,
						IScanListenerImplementor.__IsEmpty,
						__v => SetScanListener (null),
						__h => __h.OnErrorHandler -= value);
			}
		}

		/// <summary>
		/// Declared with the non-generic EventHandler, so subscribers receive no custom event data
		/// for this callback.
		/// </summary>
		public event EventHandler Stop {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IScanListener, IScanListenerImplementor> (
						ref weak_implementor_SetScanListener,
						__CreateIScanListenerImplementor,
						SetScanListener,
						__h => __h.OnStopHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IScanListener, IScanListenerImplementor> (
						ref weak_implementor_SetScanListener,
						IScanListenerImplementor.__IsEmpty,
						__v => SetScanListener (null),
						__h => __h.OnStopHandler -= value);
			}
		}

		/// <summary>
		/// The wrapper becomes the sender of all scan events.
		/// </summary>
		IScanListenerImplementor __CreateIScanListenerImplementor ()
		{
			return new IScanListenerImplementor (this);
		}

		/// <summary>
		/// ServiceDiscoveryError, ServiceFound and ServiceNotFound share one service-discovery
		/// implementor, registered through SetServiceDiscoveryListener.
		/// </summary>
		public event EventHandler<ServiceDiscoveryErrorEventArgs> ServiceDiscoveryError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IServiceDiscoveryListener, IServiceDiscoveryListenerImplementor> (
						ref weak_implementor_SetServiceDiscoveryListener,
						__CreateIServiceDiscoveryListenerImplementor,
						SetServiceDiscoveryListener,
						__h => __h.OnServiceDiscoveryErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IServiceDiscoveryListener, IServiceDiscoveryListenerImplementor> (
						ref weak_implementor_SetServiceDiscoveryListener,
						IServiceDiscoveryListenerImplementor.__IsEmpty,
						__v => SetServiceDiscoveryListener (null),
						__h => __h.OnServiceDiscoveryErrorHandler -= value);
			}
		}

		/// <summary>
		/// Shares the service-discovery implementor; attaching here only sets OnServiceFoundHandler
		/// on it.
		/// </summary>
		public event EventHandler<ServiceFoundEventArgs> ServiceFound {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IServiceDiscoveryListener, IServiceDiscoveryListenerImplementor> (
						ref weak_implementor_SetServiceDiscoveryListener,
						__CreateIServiceDiscoveryListenerImplementor,
						SetServiceDiscoveryListener,
						__h => __h.OnServiceFoundHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IServiceDiscoveryListener, IServiceDiscoveryListenerImplementor> (
						ref weak_implementor_SetServiceDiscoveryListener,
						IServiceDiscoveryListenerImplementor.__IsEmpty,
						__v => SetServiceDiscoveryListener (null),
						__h => __h.OnServiceFoundHandler -= value);
			}
		}

		/// <summary>
		/// Removing this handler unregisters the discovery listener only when no other discovery
		/// handler remains.
		/// </summary>
		public event EventHandler<ServiceNotFoundEventArgs> ServiceNotFound {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IServiceDiscoveryListener, IServiceDiscoveryListenerImplementor> (
						ref weak_implementor_SetServiceDiscoveryListener,
						__CreateIServiceDiscoveryListenerImplementor,
						SetServiceDiscoveryListener,
						__h => __h.OnServiceNotFoundHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IServiceDiscoveryListener, IServiceDiscoveryListenerImplementor> (
						ref weak_implementor_SetServiceDiscoveryListener,
						IServiceDiscoveryListenerImplementor.__IsEmpty,
						__v => SetServiceDiscoveryListener (null),
						__h => __h.OnServiceNotFoundHandler -= value);
			}
		}

		/// <summary>
		/// The wrapper becomes the sender of all service-discovery events.
		/// </summary>
		IServiceDiscoveryListenerImplementor __CreateIServiceDiscoveryListenerImplementor ()
		{
			return new IServiceDiscoveryListenerImplementor (this);
		}

		/// <summary>
		/// Set and SetMtuError share the MTU listener implementor kept in
		/// weak_implementor_SetSetMtuSizeListener.
		/// </summary>
		public event EventHandler<SetEventArgs> Set {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<ISetMtuSizeListener, ISetMtuSizeListenerImplementor> (
						ref weak_implementor_SetSetMtuSizeListener,
						__CreateISetMtuSizeListenerImplementor,
						SetSetMtuSizeListener,
						__h => __h.OnSetHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ISetMtuSizeListener, ISetMtuSizeListenerImplementor> (
						ref weak_implementor_SetSetMtuSizeListener,
						ISetMtuSizeListenerImplementor.__IsEmpty,
						__v => SetSetMtuSizeListener (null),
						__h => __h.OnSetHandler -= value);
			}
		}

		/// <summary>
		/// Same MTU implementor as Set, so subscribing to both still installs only one listener
		/// through SetSetMtuSizeListener.
		/// </summary>
		public event EventHandler<SetMtuErrorEventArgs> SetMtuError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<ISetMtuSizeListener, ISetMtuSizeListenerImplementor> (
						ref weak_implementor_SetSetMtuSizeListener,
						__CreateISetMtuSizeListenerImplementor,
						SetSetMtuSizeListener,
						__h => __h.OnSetMtuErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ISetMtuSizeListener, ISetMtuSizeListenerImplementor> (
						ref weak_implementor_SetSetMtuSizeListener,
						ISetMtuSizeListenerImplementor.__IsEmpty,
						__v => SetSetMtuSizeListener (null),
						__h => __h.OnSetMtuErrorHandler -= value);
			}
		}

		/// <summary>
		/// The wrapper becomes the sender of both MTU events.
		/// </summary>
		ISetMtuSizeListenerImplementor __CreateISetMtuSizeListenerImplementor ()
		{
			return new ISetMtuSizeListenerImplementor (this);
		}

		/// <summary>
		/// CleanupCompleted, SetupCompleted and SetupServiceError share the setup-service
		/// implementor registered through SetSetupServiceListener.
		/// </summary>
		public event EventHandler CleanupCompleted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<ISetupServiceListener, ISetupServiceListenerImplementor> (
						ref weak_implementor_SetSetupServiceListener,
						__CreateISetupServiceListenerImplementor,
						SetSetupServiceListener,
						__h => __h.OnCleanupCompletedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ISetupServiceListener, ISetupServiceListenerImplementor> (
						ref weak_implementor_SetSetupServiceListener,
						ISetupServiceListenerImplementor.__IsEmpty,
						__v => SetSetupServiceListener (null),
						__h => __h.OnCleanupCompletedHandler -= value);
			}
		}

		/// <summary>
		/// Non-generic EventHandler; this event carries no custom data and shares the setup-service
		/// implementor.
		/// </summary>
		public event EventHandler SetupCompleted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<ISetupServiceListener, ISetupServiceListenerImplementor> (
						ref weak_implementor_SetSetupServiceListener,
						__CreateISetupServiceListenerImplementor,
						SetSetupServiceListener,
						__h => __h.OnSetupCompletedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ISetupServiceListener, ISetupServiceListenerImplementor> (
						ref weak_implementor_SetSetupServiceListener,
						ISetupServiceListenerImplementor.__IsEmpty,
						__v => SetSetupServiceListener (null),
						__h => __h.OnSetupCompletedHandler -= value);
			}
		}

		/// <summary>
		/// Removing this handler clears the setup-service listener only when the implementor's
		/// __IsEmpty returns true.
		/// </summary>
		public event EventHandler<SetupServiceErrorEventArgs> SetupServiceError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<ISetupServiceListener, ISetupServiceListenerImplementor> (
						ref weak_implementor_SetSetupServiceListener,
						__CreateISetupServiceListenerImplementor,
						SetSetupServiceListener,
						__h => __h.OnSetupServiceErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ISetupServiceListener, ISetupServiceListenerImplementor> (
						ref weak_implementor_SetSetupServiceListener,
						ISetupServiceListenerImplementor.__IsEmpty,
						__v => SetSetupServiceListener (null),
						__h => __h.OnSetupServiceErrorHandler -= value);
			}
		}

		/// <summary>
		/// The wrapper becomes the sender of all setup-service events.
		/// </summary>
		ISetupServiceListenerImplementor __CreateISetupServiceListenerImplementor ()
		{
			return new ISetupServiceListenerImplementor (this);
		}

		/// <summary>
		/// Binds the JNI class name to the managed type, and the runtime uses it to look up Java
		/// members for HSBleWrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper", typeof (HSBleWrapper));

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.AdapterStateListener']"
		[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$AdapterStateListener", DoNotGenerateAcw=true)]
		internal partial class IAdapterStateListenerInvoker : global::Java.Lang.Object, IAdapterStateListener {
			/// <summary>
			/// The invoker has its own member table, keyed to the nested AdapterStateListener
			/// interface rather than to the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$AdapterStateListener", typeof (IAdapterStateListenerInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the runtime class of the wrapped Java object, captured in the constructor,
			/// rather than the interface class in java_class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A JNI global reference owned by this invoker, created in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;
			public static IAdapterStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAdapterStateListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose Java object does not implement AdapterStateListener,
				// throwing InvalidCastException with both class names. Because it runs as the base
				// constructor argument, the check happens before the peer is bound.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.AdapterStateListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global ref only while it is non-zero and then zeroes it, so a second
				// Dispose call does not delete the same reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAdapterStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference, which JNI invalidates when the current
				// native frame ends. It is promoted to a global ref for later calls, and the local
				// one is deleted right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onAdapterStateChange_Z;
#pragma warning disable 0169
			/// <summary>
			/// Builds the marshalling delegate on first request and caches it in a static field, so
			/// every later lookup returns the same delegate.
			/// </summary>
			static Delegate GetOnAdapterStateChange_ZHandler ()
			{
				if (cb_onAdapterStateChange_Z == null)
					cb_onAdapterStateChange_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnAdapterStateChange_Z);
				return cb_onAdapterStateChange_Z;
			}

			/// <summary>
			/// Entry point for a call arriving from Java. It resolves the managed object for
			/// native__this without taking ownership of the handle and forwards the boolean
			/// unchanged.
			/// </summary>
			static void n_OnAdapterStateChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IAdapterStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IAdapterStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnAdapterStateChange (p0);
			}
#pragma warning restore 0169

			IntPtr id_onAdapterStateChange_Z;
			public unsafe void OnAdapterStateChange (bool p0)
			{
				// The method ID is looked up once per invoker, on class_ref, with JNI signature
				// (Z)V: one boolean argument and a void return. Later calls reuse the cached ID.
				if (id_onAdapterStateChange_Z == IntPtr.Zero)
					id_onAdapterStateChange_Z = JNIEnv.GetMethodID (class_ref, "onAdapterStateChange", "(Z)V");
				// A one-slot argument array on the stack is enough for the single boolean
				// parameter and needs no heap allocation or cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onAdapterStateChange_Z, __args);
			}

		}

		public partial class AdapterStateEventArgs : global::System.EventArgs {

			/// <summary>
			/// Carries the boolean passed to onAdapterStateChange; subscribers read it through P0.
			/// </summary>
			public AdapterStateEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			bool p0;
			public bool P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_AdapterStateListenerImplementor")]
		internal sealed partial class IAdapterStateListenerImplementor : global::Java.Lang.Object, IAdapterStateListener {

			object sender;

			/// <summary>
			/// StartCreateInstance creates the Java peer through its no-argument constructor and
			/// hands the local reference to the base. FinishCreateInstance completes construction
			/// once the managed object is bound, and the sender is stored after that for use in
			/// callbacks.
			/// </summary>
			public IAdapterStateListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_AdapterStateListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnAdapterStateChange (bool p0)
			{
				// Copies the handler to a local first, so a removal between the null check and the
				// call cannot leave a null delegate to invoke.
				global::System.EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.AdapterStateEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.AdapterStateEventArgs (p0));
			}

			/// <summary>
			/// Returns true when Handler is null; this single field is the only thing the check
			/// looks at for the adapter-state implementor.
			/// </summary>
			internal static bool __IsEmpty (IAdapterStateListenerImplementor value)
			{
				return value.Handler == null;
			}

			/// <summary>
			/// Raised by OnAdapterStateChange with the stored sender.
			/// </summary>
			public EventHandler<AdapterStateEventArgs>? Handler;
		}

		public partial class ConnectEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the device passed to onConnect; the callback parameter is nullable, so P0 may
			/// be null.
			/// </summary>
			public ConnectEventArgs (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0)
			{
				this.p0 = p0;
			}

			global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0;
			public global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice P0 {
				get { return p0; }
			}
		}

		public partial class ConnectionErrorEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the error object from onConnectionError; it may be null because the callback
			/// parameter is nullable.
			/// </summary>
			public ConnectionErrorEventArgs (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
			{
				this.p0 = p0;
			}

			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0;
			public global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError P0 {
				get { return p0; }
			}
		}

		public partial class ConnectionLostEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the device reported by onConnectionLost; it may be null.
			/// </summary>
			public ConnectionLostEventArgs (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0)
			{
				this.p0 = p0;
			}

			global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0;
			public global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice P0 {
				get { return p0; }
			}
		}

		public partial class DisconnectEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the device reported by onDisconnect; it may be null, and it is the argument
			/// type of the Disconnect event above.
			/// </summary>
			public DisconnectEventArgs (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0)
			{
				this.p0 = p0;
			}

			global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0;
			public global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_ConnectionListenerImplementor")]
		internal sealed partial class IConnectionListenerImplementor : global::Java.Lang.Object, IConnectionListener {

			object sender;

			/// <summary>
			/// Creates the Java-side connection listener peer the same way as the adapter-state
			/// implementor. The sender it stores is the HSBleWrapper passed in from
			/// __CreateIConnectionListenerImplementor.
			/// </summary>
			public IConnectionListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_ConnectionListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Invoked by OnConnect; it stays null until something attaches a delegate.
			/// </summary>
			public EventHandler<ConnectEventArgs>? OnConnectHandler;
			public void OnConnect (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0)
			{
				// Takes a local snapshot of the handler so a concurrent removal cannot null it
				// between the check and the invocation.
				var __h = OnConnectHandler;
				if (__h != null)
					__h (sender, new ConnectEventArgs (p0));
			}

			/// <summary>
			/// Invoked by OnConnectionError with a ConnectionErrorEventArgs that wraps the reported
			/// error.
			/// </summary>
			public EventHandler<ConnectionErrorEventArgs>? OnConnectionErrorHandler;
			public void OnConnectionError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
			{
				// Snapshot before invoking, same reason as in OnConnect.
				var __h = OnConnectionErrorHandler;
				if (__h != null)
					__h (sender, new ConnectionErrorEventArgs (p0));
			}

			/// <summary>
			/// Invoked by OnConnectionLost with the lost device wrapped in ConnectionLostEventArgs.
			/// </summary>
			public EventHandler<ConnectionLostEventArgs>? OnConnectionLostHandler;
			public void OnConnectionLost (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0)
			{
				var __h = OnConnectionLostHandler;
				if (__h != null)
					__h (sender, new ConnectionLostEventArgs (p0));
			}

			/// <summary>
			/// The field the Disconnect event's add and remove accessors change.
			/// </summary>
			public EventHandler<DisconnectEventArgs>? OnDisconnectHandler;
			public void OnDisconnect (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0)
			{
				// Snapshot before invoking; with no subscribers the Java callback simply does
				// nothing.
				var __h = OnDisconnectHandler;
				if (__h != null)
					__h (sender, new DisconnectEventArgs (p0));
			}

			/// <summary>
			/// True only when none of the four connection handlers is attached.
			/// </summary>
			internal static bool __IsEmpty (IConnectionListenerImplementor value)
			{
				// For example, with only OnDisconnectHandler set, removing the last Disconnect
				// subscriber makes all four fields null. The expression becomes true, and
				// RemoveEventHandler then calls SetConnectionListener(null).
				return value.OnConnectHandler == null && value.OnConnectionErrorHandler == null && value.OnConnectionLostHandler == null && value.OnDisconnectHandler == null;
			}
		}
	}
}
