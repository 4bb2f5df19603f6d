/*
 * Wraps a Java scan-service class over JNI so managed code can construct it, read and set adapter
 * state, call setup and shutdown, start and stop scans, and receive the service's scan callbacks.
 * Every outgoing call goes through the shared `_members` cache, which resolves each Java method by
 * name and JNI signature and invokes it virtually on the Java peer. The static `n_` methods carry
 * Java calls back into managed overrides. The four events share one `IOnScanListenerImplementor`,
 * which is passed to `SetOnScanListener` and later cleared with null once its last handler is
 * removed. `IOnScanListenerInvoker` wraps a Java-side listener so managed code can call it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Weltavia.Android.Hs2btlib.Common {


	/// <summary>
	/// Binds to the existing Java class of this name; with `DoNotGenerateAcw` no separate Java
	/// wrapper class is produced for this type.
	/// </summary>
	[Register ("com/weltavia/android/hs2btlib/common/HSDeviceScanService", DoNotGenerateAcw=true)]
	public class HSDeviceScanService : Java.Lang.Object {


		/// <summary>
		/// Per-type cache of the JNI class and method lookups, keyed by the Java class name. Every
		/// instance call below resolves through it, so the name string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/common/HSDeviceScanService", typeof (HSDeviceScanService));
		/// <summary>
		/// JNI class handle taken from the shared cache; `new` hides the base member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base `Java.Lang.Object` this class's lookup cache, so base-class calls resolve
		/// against this Java type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type let the runtime tell this bound type apart from managed
		/// subclasses when it dispatches calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from Java; `transfer` says
		/// whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected HSDeviceScanService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSDeviceScanService']/constructor[@name='HSDeviceScanService' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper'] and parameter[3][@type='com.weltavia.android.hs2btlib.common.IHSLogger']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe HSDeviceScanService (global::Android.Content.Context p0, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper p1, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the managed object is being attached to a Java instance
			// created from the Java side. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot per constructor parameter, in signature order. A null argument is sent
				// as `IntPtr.Zero`, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// `GetType()` lets creation pick the Java class that matches a managed subclass.
				// `SetHandle` binds the new object to this wrapper, taking over the local
				// reference, before the finishing step runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				// Keeps the argument wrappers, and the JNI handles they own, alive until the Java
				// constructor has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate built once on first request. The runtime uses it when Java calls
		/// `getAdapterState` on an object whose managed type overrides `AdapterState`.
		/// </summary>
		static Delegate cb_getAdapterState;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute of `AdapterState`, so the runtime can find this
		/// handler by name when it wires up overrides.
		/// </summary>
		static Delegate GetGetAdapterStateHandler ()
		{
			if (cb_getAdapterState == null)
				cb_getAdapterState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAdapterState);
			return cb_getAdapterState;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer without taking ownership of the reference,
		/// then reads the possibly overridden property.
		/// </summary>
		static int n_GetAdapterState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdapterState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Integer returned by Java `getAdapterState`; what its values mean is decided on the Java
		/// side. The call is virtual, so a Java subclass override runs.
		/// </summary>
		public virtual unsafe int AdapterState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSDeviceScanService']/method[@name='getAdapterState' and count(parameter)=0]"
			[Register ("getAdapterState", "()I", "GetGetAdapterStateHandler")]
			get {
				const string __id = "getAdapterState.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the `setAdapterState` callback, built once like the others.
		/// </summary>
		static Delegate cb_setAdapterState_Z;
#pragma warning disable 0169
		static Delegate GetSetAdapterState_ZHandler ()
		{
			if (cb_setAdapterState_Z == null)
				cb_setAdapterState_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetAdapterState_Z);
			return cb_setAdapterState_Z;
		}

		/// <summary>
		/// Routes a Java call of `setAdapterState` into the managed `SetAdapterState`, passing the
		/// boolean through and returning its result to Java.
		/// </summary>
		static bool n_SetAdapterState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetAdapterState (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSDeviceScanService']/method[@name='setAdapterState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAdapterState", "(Z)Z", "GetSetAdapterState_ZHandler")]
		public virtual unsafe bool SetAdapterState (bool p0)
		{
			// Forwards the single boolean `p0` and returns the Java method's boolean result
			// unchanged.
			const string __id = "setAdapterState.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed route of `setOnScanListener`.
		/// </summary>
		static Delegate cb_setOnScanListener_Lcom_weltavia_android_hs2btlib_common_HSDeviceScanService_OnScanListener_;
#pragma warning disable 0169
		static Delegate GetSetOnScanListener_Lcom_weltavia_android_hs2btlib_common_HSDeviceScanService_OnScanListener_Handler ()
		{
			if (cb_setOnScanListener_Lcom_weltavia_android_hs2btlib_common_HSDeviceScanService_OnScanListener_ == null)
				cb_setOnScanListener_Lcom_weltavia_android_hs2btlib_common_HSDeviceScanService_OnScanListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnScanListener_Lcom_weltavia_android_hs2btlib_common_HSDeviceScanService_OnScanListener_);
			return cb_setOnScanListener_Lcom_weltavia_android_hs2btlib_common_HSDeviceScanService_OnScanListener_;
		}

		/// <summary>
		/// The incoming listener handle becomes an `IOnScanListener`. A listener written in Java is
		/// wrapped in `IOnScanListenerInvoker`, the type named on the interface's `Register`
		/// attribute.
		/// </summary>
		static void n_SetOnScanListener_Lcom_weltavia_android_hs2btlib_common_HSDeviceScanService_OnScanListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnScanListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSDeviceScanService']/method[@name='setOnScanListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSDeviceScanService.OnScanListener']]"
		[Register ("setOnScanListener", "(Lcom/weltavia/android/hs2btlib/common/HSDeviceScanService$OnScanListener;)V", "GetSetOnScanListener_Lcom_weltavia_android_hs2btlib_common_HSDeviceScanService_OnScanListener_Handler")]
		public virtual unsafe void SetOnScanListener (global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener p0)
		{
			// Replaces the service's single Java listener, and null clears it. The events below
			// also install their implementor through this method, so calling it directly replaces
			// the listener they rely on.
			try {
				const string __id = "setOnScanListener.(Lcom/weltavia/android/hs2btlib/common/HSDeviceScanService$OnScanListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until the Java call has returned, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed route of `setup`.
		/// </summary>
		static Delegate cb_setup;
#pragma warning disable 0169
		static Delegate GetSetupHandler ()
		{
			if (cb_setup == null)
				cb_setup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Setup);
			return cb_setup;
		}

		/// <summary>
		/// Routes a Java call of `setup` into the managed `Setup`, returning its integer result to
		/// Java.
		/// </summary>
		static int n_Setup (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Setup ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the integer produced by Java `setup`; what that integer means is not defined
		/// here.
		/// </summary>
		[Register ("setup", "()I", "GetSetupHandler")]
		public virtual unsafe int Setup ()
		{
			const string __id = "setup.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed route of `shutdown`.
		/// </summary>
		static Delegate cb_shutdown;
#pragma warning disable 0169
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
			return cb_shutdown;
		}

		/// <summary>
		/// Routes a Java call of `shutdown` into the managed `Shutdown`.
		/// </summary>
		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java `shutdown` with no arguments and no result.
		/// </summary>
		[Register ("shutdown", "()V", "GetShutdownHandler")]
		public virtual unsafe void Shutdown ()
		{
			const string __id = "shutdown.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed route of `startScan`.
		/// </summary>
		static Delegate cb_startScan_II;
#pragma warning disable 0169
		static Delegate GetStartScan_IIHandler ()
		{
			if (cb_startScan_II == null)
				cb_startScan_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_StartScan_II);
			return cb_startScan_II;
		}

		/// <summary>
		/// Passes both Java integers to the managed `StartScan` in the order received.
		/// </summary>
		static void n_StartScan_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartScan (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends `p0` and `p1` to Java `startScan` in that order. Any checking of their values
		/// happens on the Java side.
		/// </summary>
		[Register ("startScan", "(II)V", "GetStartScan_IIHandler")]
		public virtual unsafe void StartScan (int p0, int p1)
		{
			const string __id = "startScan.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed route of `stopScan`.
		/// </summary>
		static Delegate cb_stopScan;
#pragma warning disable 0169
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Routes a Java call of `stopScan` into the managed `StopScan`.
		/// </summary>
		static void n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopScan ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java `stopScan` with no arguments and no result.
		/// </summary>
		[Register ("stopScan", "()V", "GetStopScanHandler")]
		public virtual unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Weak reference shared by all four events, so one implementor serves them all. While it
		/// is registered, the Java service holds that implementor through `SetOnScanListener`.
		/// </summary>
		WeakReference weak_implementor_SetOnScanListener;

		/// <summary>
		/// The add accessor reuses the implementor in the weak reference or creates one with
		/// `__CreateIOnScanListenerImplementor` and registers it through `SetOnScanListener`. It
		/// then appends `value` to that implementor's adapter-state delegate.
		/// </summary>
		public event EventHandler<Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.AdapterStateChangeEventArgs> AdapterStateChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener, global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor> (
						ref weak_implementor_SetOnScanListener,
						__CreateIOnScanListenerImplementor,
						SetOnScanListener,
						(h) => h.OnAdapterStateChangeHandler += value);
			}
			// The remove accessor detaches `value`. Once `__IsEmpty` reports that all four
			// delegates are null, the Java listener is cleared with `SetOnScanListener(null)`.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener, global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor> (
						ref weak_implementor_SetOnScanListener,
						global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor.__IsEmpty,
						(__v) => SetOnScanListener (null),
						(h) => h.OnAdapterStateChangeHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-listener pattern as `AdapterStateChange`, but it attaches to the scan-error
		/// delegate.
		/// </summary>
		public event EventHandler<Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.ScanErrorEventEventArgs> ScanErrorEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener, global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor> (
						ref weak_implementor_SetOnScanListener,
						__CreateIOnScanListenerImplementor,
						SetOnScanListener,
						(h) => h.OnScanErrorEventHandler += value);
			}
			// Detaches from the scan-error delegate. The listener is unset only when the other
			// three delegates are also empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener, global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor> (
						ref weak_implementor_SetOnScanListener,
						global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor.__IsEmpty,
						(__v) => SetOnScanListener (null),
						(h) => h.OnScanErrorEventHandler -= value);
			}
		}

		/// <summary>
		/// Same pattern as the other events; a plain `EventHandler` is used because the stop
		/// callback carries no data.
		/// </summary>
		public event EventHandler StopScanEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener, global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor> (
						ref weak_implementor_SetOnScanListener,
						__CreateIOnScanListenerImplementor,
						SetOnScanListener,
						(h) => h.OnStopScanEventHandler += value);
			}
			// Detaches from the stop-scan delegate. The shared listener is cleared only once every
			// delegate is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener, global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor> (
						ref weak_implementor_SetOnScanListener,
						global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor.__IsEmpty,
						(__v) => SetOnScanListener (null),
						(h) => h.OnStopScanEventHandler -= value);
			}
		}

		/// <summary>
		/// Same pattern as the other events, attaching to the device-list delegate.
		/// </summary>
		public event EventHandler<Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.UpdateDeviceListEventEventArgs> UpdateDeviceListEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener, global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor> (
						ref weak_implementor_SetOnScanListener,
						__CreateIOnScanListenerImplementor,
						SetOnScanListener,
						(h) => h.OnUpdateDeviceListEventHandler += value);
			}
			// Detaches from the device-list delegate, with the same emptiness check before the
			// listener is unset.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener, global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor> (
						ref weak_implementor_SetOnScanListener,
						global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor.__IsEmpty,
						(__v) => SetOnScanListener (null),
						(h) => h.OnUpdateDeviceListEventHandler -= value);
			}
		}

		/// <summary>
		/// Passes this service as the sender, so every event handler receives the service object as
		/// its `sender` argument.
		/// </summary>
		global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor __CreateIOnScanListenerImplementor ()
		{
			return new global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor (this);
		}

		/// <summary>
		/// Managed view of a Java object that implements `OnScanListener`. Calling one of its
		/// methods invokes the Java implementation directly through JNI.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/common/HSDeviceScanService$OnScanListener", DoNotGenerateAcw=true)]
		internal class IOnScanListenerInvoker : Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener {

			/// <summary>
			/// Separate lookup cache for the listener interface's Java type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/common/HSDeviceScanService$OnScanListener", typeof (IOnScanListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the instance's own global class reference, the concrete Java class of
				// the object, rather than the interface type.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. Method IDs are looked up
			/// against it, and it is released in `Dispose`.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for `handle`, or a new wrapper for it, typed as
			/// the interface.
			/// </summary>
			public static new global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. It throws `InvalidCastException`
			/// if the Java object does not implement `OnScanListener`.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.common.HSDeviceScanService.OnScanListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once and zeroes it, so a repeated `Dispose` does not
			/// delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Turns the local class reference into a global one so it stays valid beyond the
			/// current JNI frame, then frees the local reference.
			/// </summary>
			public IOnScanListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onAdapterStateChange_Z;
#pragma warning disable 0169
			static Delegate GetOnAdapterStateChange_ZHandler ()
			{
				if (cb_onAdapterStateChange_Z == null)
					cb_onAdapterStateChange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnAdapterStateChange_Z);
				return cb_onAdapterStateChange_Z;
			}

			/// <summary>
			/// Lets Java reach a managed implementation of `onAdapterStateChange` through the
			/// interface's `Register` entry.
			/// </summary>
			static void n_OnAdapterStateChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnAdapterStateChange (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID looked up against `class_ref` on first use and cached per instance for
			/// later calls.
			/// </summary>
			IntPtr id_onAdapterStateChange_Z;
			public unsafe void OnAdapterStateChange (bool p0)
			{
				if (id_onAdapterStateChange_Z == IntPtr.Zero)
					id_onAdapterStateChange_Z = JNIEnv.GetMethodID (class_ref, "onAdapterStateChange", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Invokes the Java method directly by its cached ID, passing the boolean as a
				// single `JValue`.
				JNIEnv.CallVoidMethod  (Handle, id_onAdapterStateChange_Z, __args);
			}

			static Delegate cb_onScanErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
#pragma warning disable 0169
			static Delegate GetOnScanErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler ()
			{
				if (cb_onScanErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ == null)
					cb_onScanErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScanErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_);
				return cb_onScanErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
			}

			/// <summary>
			/// Wraps the incoming exception handle as `HSException` before passing it to the
			/// managed implementation.
			/// </summary>
			static void n_OnScanErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnScanErrorEvent (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for `onScanErrorEvent`, resolved on first call.
			/// </summary>
			IntPtr id_onScanErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
			public unsafe void OnScanErrorEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
			{
				if (id_onScanErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ == IntPtr.Zero)
					id_onScanErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ = JNIEnv.GetMethodID (class_ref, "onScanErrorEvent", "(Lcom/weltavia/android/hs2btlib/common/HSException;)V");
				JValue* __args = stackalloc JValue [1];
				// Sends the exception's handle, or Java null when `p0` is null.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_onScanErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_, __args);
			}

			static Delegate cb_onStopScanEvent;
#pragma warning disable 0169
			static Delegate GetOnStopScanEventHandler ()
			{
				if (cb_onStopScanEvent == null)
					cb_onStopScanEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStopScanEvent);
				return cb_onStopScanEvent;
			}

			/// <summary>
			/// Routes Java `onStopScanEvent` into the managed implementation.
			/// </summary>
			static void n_OnStopScanEvent (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStopScanEvent ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for `onStopScanEvent`, resolved on first call.
			/// </summary>
			IntPtr id_onStopScanEvent;
			public unsafe void OnStopScanEvent ()
			{
				if (id_onStopScanEvent == IntPtr.Zero)
					id_onStopScanEvent = JNIEnv.GetMethodID (class_ref, "onStopScanEvent", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onStopScanEvent);
			}

			static Delegate cb_onUpdateDeviceListEvent_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnUpdateDeviceListEvent_Ljava_util_List_Handler ()
			{
				if (cb_onUpdateDeviceListEvent_Ljava_util_List_ == null)
					cb_onUpdateDeviceListEvent_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUpdateDeviceListEvent_Ljava_util_List_);
				return cb_onUpdateDeviceListEvent_Ljava_util_List_;
			}

			/// <summary>
			/// Presents the Java list as `IList&lt;HSBleDevice&gt;` for the managed implementation.
			/// </summary>
			static void n_OnUpdateDeviceListEvent_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Android.Runtime.JavaList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnUpdateDeviceListEvent (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for `onUpdateDeviceListEvent`, resolved on first call.
			/// </summary>
			IntPtr id_onUpdateDeviceListEvent_Ljava_util_List_;
			public unsafe void OnUpdateDeviceListEvent (global::System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> p0)
			{
				if (id_onUpdateDeviceListEvent_Ljava_util_List_ == IntPtr.Zero)
					id_onUpdateDeviceListEvent_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onUpdateDeviceListEvent", "(Ljava/util/List;)V");
				// Converts the managed list into a JNI local reference for the call. The reference
				// is deleted right after the call so local references do not build up.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onUpdateDeviceListEvent_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Payload for `AdapterStateChange`: the boolean received from the Java callback, exposed
		/// as `P0`.
		/// </summary>
		public class AdapterStateChangeEventArgs : global::System.EventArgs {

			bool p0;

			public AdapterStateChangeEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			public bool P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Payload for `ScanErrorEvent`: the exception object the Java side reported, which may be
		/// null.
		/// </summary>
		public class ScanErrorEventEventArgs : global::System.EventArgs {

			global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0;

			public ScanErrorEventEventArgs (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
			{
				this.p0 = p0;
			}

			public global::Com.Weltavia.Android.Hs2btlib.Common.HSException P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Payload for `UpdateDeviceListEvent`: the device list handed over by the Java callback.
		/// </summary>
		public class UpdateDeviceListEventEventArgs : global::System.EventArgs {

			global::System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> p0;

			public UpdateDeviceListEventEventArgs (global::System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> p0)
			{
				this.p0 = p0;
			}

			public global::System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible listener under its own Java class name. Each callback forwards to the
		/// matching public delegate field with the stored sender, and it does nothing when that
		/// field is null.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/weltavia/android/hs2btlib/common/HSDeviceScanService_OnScanListenerImplementor")]
		internal sealed class IOnScanListenerImplementor : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListener {
			/// <summary>
			/// The service that created this implementor, passed as `sender` to every handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Public so the event accessors can combine and remove handlers with `+=` and `-=`.
			/// Each field serves exactly one event.
			/// </summary>
			public EventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.AdapterStateChangeEventArgs> OnAdapterStateChangeHandler;
			public EventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.ScanErrorEventEventArgs> OnScanErrorEventHandler;
			public EventHandler OnStopScanEventHandler;
			public EventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.UpdateDeviceListEventEventArgs> OnUpdateDeviceListEventHandler;

			/// <summary>
			/// Creates the Java peer through its no-argument constructor and takes ownership of the
			/// returned local reference.
			/// </summary>
			public IOnScanListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/android/hs2btlib/common/HSDeviceScanService_OnScanListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnAdapterStateChange (bool p0)
			{
				// Reads the delegate into a local before the null check, so a handler removed
				// between the check and the call cannot cause a null call.
				var __h = OnAdapterStateChangeHandler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.AdapterStateChangeEventArgs (p0));
			}

			public void OnScanErrorEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
			{
				// Same copy-then-check pattern as above; the exception is wrapped in
				// `ScanErrorEventEventArgs`.
				var __h = OnScanErrorEventHandler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.ScanErrorEventEventArgs (p0));
			}

			public void OnStopScanEvent ()
			{
				// No data comes from Java here, so handlers receive a new empty `EventArgs`.
				var __h = OnStopScanEventHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public void OnUpdateDeviceListEvent (global::System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> p0)
			{
				// The device list from Java is passed through unchanged inside
				// `UpdateDeviceListEventEventArgs`.
				var __h = OnUpdateDeviceListEventHandler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.UpdateDeviceListEventEventArgs (p0));
			}

			/// <summary>
			/// True only when all four delegates are null, and the event removers use it to decide
			/// when to unset the Java listener. For example, with adapter-state and stop-scan
			/// handlers attached, removing the stop-scan one returns false and the listener stays;
			/// removing the other as well returns true.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService.IOnScanListenerImplementor value)
			{
				return value.OnAdapterStateChangeHandler == null && value.OnScanErrorEventHandler == null && value.OnStopScanEventHandler == null && value.OnUpdateDeviceListEventHandler == null;
			}
		}

		/// <summary>
		/// Callback contract of the Java listener. The `Register` attribute names
		/// `IOnScanListenerInvoker` as the wrapper for Java-side implementations, and each method
		/// points at that invoker's handler getter.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/common/HSDeviceScanService$OnScanListener", "", "Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService/IOnScanListenerInvoker")]
		public interface IOnScanListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSDeviceScanService']/interface[@name='OnScanListener']/method[@name='onAdapterStateChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onAdapterStateChange", "(Z)V", "GetOnAdapterStateChange_ZHandler:Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService/IOnScanListenerInvoker, HS2BTLib")]
			void OnAdapterStateChange (bool p0);

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSDeviceScanService']/interface[@name='OnScanListener']/method[@name='onScanErrorEvent' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSException']]"
			[Register ("onScanErrorEvent", "(Lcom/weltavia/android/hs2btlib/common/HSException;)V", "GetOnScanErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler:Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService/IOnScanListenerInvoker, HS2BTLib")]
			void OnScanErrorEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0);

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSDeviceScanService']/interface[@name='OnScanListener']/method[@name='onStopScanEvent' and count(parameter)=0]"
			[Register ("onStopScanEvent", "()V", "GetOnStopScanEventHandler:Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService/IOnScanListenerInvoker, HS2BTLib")]
			void OnStopScanEvent ();

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSDeviceScanService']/interface[@name='OnScanListener']/method[@name='onUpdateDeviceListEvent' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.weltavia.android.hs2btlib.common.HSBleDevice&gt;']]"
			[Register ("onUpdateDeviceListEvent", "(Ljava/util/List;)V", "GetOnUpdateDeviceListEvent_Ljava_util_List_Handler:Com.Weltavia.Android.Hs2btlib.Common.HSDeviceScanService/IOnScanListenerInvoker, HS2BTLib")]
			void OnUpdateDeviceListEvent (global::System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> p0);

		}
	}
}
