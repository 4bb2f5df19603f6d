/*
 * Exposes a Java object to managed code through JNI, in both directions. Each public member
 * forwards to the Java method named in its Register attribute. It does so through the shared
 * _members peer table, which looks the method up by a name-and-signature string and invokes it on
 * this wrapper's Java handle. The other direction runs through the static n_ methods: a handler
 * getter builds and caches a delegate around its n_ method, and that method finds the managed peer
 * for the Java receiver and calls the virtual member, so a managed subclass override runs when
 * Java calls it. The Java object must be bound, by either constructor, before any member is used.
 * Listener setters pass the Java handle of the listener object across.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper", DoNotGenerateAcw=true)]
	public partial class HSBleWrapper : global::Java.Lang.Object {

		/// <summary>
		/// Returns the raw JNI class handle of the bound Java type, read from the peer table. The
		/// new modifier hides the inherited member of the same name, so code in this class resolves
		/// it to this type rather than to Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the Java.Lang.Object machinery resolve members against this
		/// Java type instead of java.lang.Object. The two attributes only hide the property from
		/// the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Together with ThresholdType below, gives the Java class and the managed type this
		/// wrapper is bound to. The runtime compares an instance's type against them to tell an
		/// exact HSBleWrapper from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in the peer table, paired with the class handle above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example one handed
		/// over from Java; no Java constructor runs. The transfer value says whether this wrapper
		/// takes over the given reference or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected HSBleWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/constructor[@name='HSBleWrapper' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.weltavia.android.hs2btlib.common.IHSLogger']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe HSBleWrapper (global::Android.Content.Context? p0, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. A non-zero Handle here means the Java side is
			// already constructing this object and activating its managed peer. Returning early
			// prevents a second Java instance from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two stack slots, one per constructor parameter, in the order of the JNI
				// signature: the Context first, then the logger.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null. A non-null
				// argument must be a Java.Lang.Object at run time, or the cast throws
				// InvalidCastException before any Java call is made.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Starts creating the Java object. Passing GetType() lets a managed subclass be
				// created as its own Java type rather than as plain HSBleWrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				// Binds the new reference to this wrapper before construction finishes. With
				// TransferLocalRef the wrapper takes over the local reference returned by JNI and
				// keeps its own reference in its place, so the caller must not release it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle. The split around the binding means that, if the Java
				// constructor calls back into overridden methods, those calls already find this
				// managed peer.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI work is done. Without it, the GC could finalize
				// the wrapper once its Handle has been read and release the Java reference while
				// the call is still using it.
				global::System.GC.KeepAlive (p0);
				// Same guarantee for the logger argument.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static cache for the delegate that lets Java reach getAdapterState on a managed
		/// subclass. It stays null until the handler getter first runs, then is shared by every
		/// instance.
		/// </summary>
		static Delegate? cb_getAdapterState;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on AdapterState. The runtime calls
		/// it when registering native methods for a subclass that overrides the property; it builds
		/// the delegate once and returns the cached one after that.
		/// </summary>
		static Delegate GetGetAdapterStateHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAdapterState so that a managed exception
			// thrown inside it is handed to the runtime instead of unwinding across the JNI
			// boundary. The cast picks the delegate shape: environment pointer and receiver
			// pointer in, int out.
			if (cb_getAdapterState == null)
				cb_getAdapterState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdapterState);
			return cb_getAdapterState;
		}

		/// <summary>
		/// Entry point Java reaches through native registration. jnienv is the JNI environment of
		/// the calling thread and native__this is the Java object the method was called on.
		/// </summary>
		static int n_GetAdapterState (IntPtr jnienv, IntPtr native__this)
		{
			// Finds, or creates, the managed peer for the Java receiver. DoNotTransfer is used
			// because the reference belongs to the caller's JNI frame. The trailing ! only asserts
			// that the result is non-null.
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a subclass override supplies the int that goes back
			// to Java.
			return __this.AdapterState;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter calls Java getAdapterState and returns its int unchanged. Because the
		/// property is virtual, a subclass can override it for managed callers and, through the
		/// handler above, for Java callers too.
		/// </summary>
		public virtual unsafe int AdapterState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='getAdapterState' and count(parameter)=0]"
			[Register ("getAdapterState", "()I", "GetGetAdapterStateHandler")]
			get {
				// Key into the peer table: the Java method name, a dot, then its JNI signature.
				// "()I" means no parameters and an int result. The string must match the Java
				// method exactly or the lookup fails when the call is made.
				const string __id = "getAdapterState.()I";

				try {
					// Passes null for the argument pointer because the method takes no parameters.
					// When this is exactly HSBleWrapper the Java method is called virtually. For a
					// managed subclass the Java base implementation is called non-virtually, so an
					// override that calls base.AdapterState does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for cleanupCurrentService. The _JniMarshal_PP_V shape below takes the
		/// environment and receiver pointers and returns nothing.
		/// </summary>
		static Delegate? cb_cleanupCurrentService;
#pragma warning disable 0169
		static Delegate GetCleanupCurrentServiceHandler ()
		{
			// The delegate is built only on the first request; later calls return the cached one.
			if (cb_cleanupCurrentService == null)
				cb_cleanupCurrentService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CleanupCurrentService);
			return cb_cleanupCurrentService;
		}

		/// <summary>
		/// Java-to-managed entry with no arguments beyond the environment and the receiver, and no
		/// result.
		/// </summary>
		static void n_CleanupCurrentService (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a subclass override runs when Java calls cleanupCurrentService on
			// that subclass's Java object.
			__this.CleanupCurrentService ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='cleanupCurrentService' and count(parameter)=0]"
		[Register ("cleanupCurrentService", "()V", "GetCleanupCurrentServiceHandler")]
		public virtual unsafe void CleanupCurrentService ()
		{
			// "()V" means no parameters and a void result.
			const string __id = "cleanupCurrentService.()V";

			try {
				// No argument pointer is needed. The empty finally block is there because this
				// method has no argument wrapper to keep alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for connectDevice. The field name carries the JNI parameter type, so
		/// methods of the same name with other parameters would get their own slots.
		/// </summary>
		static Delegate? cb_connectDevice_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPL_V shape takes the environment pointer, the receiver and one object
		/// reference, and returns void.
		/// </summary>
		static Delegate GetConnectDevice_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler ()
		{
			if (cb_connectDevice_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ == null)
				cb_connectDevice_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConnectDevice_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_);
			return cb_connectDevice_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
		}

		/// <summary>
		/// native_p0 is the JNI reference to the device argument that Java passed.
		/// </summary>
		static void n_ConnectDevice_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the device reference without taking ownership. A Java null arrives as
			// IntPtr.Zero and comes back as a null wrapper; the ! only silences the nullability
			// check, so an override can still receive null.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a subclass override handles the device.
			__this.ConnectDevice (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='connectDevice' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice']]"
		[Register ("connectDevice", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetConnectDevice_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler")]
		public virtual unsafe void ConnectDevice (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0)
		{
			// The signature takes one object of the device class and returns void. The L...; form
			// is how JNI spells a class type.
			const string __id = "connectDevice.(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V";

			try {
				// A single stack slot for the one argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null device is passed to Java as null. A non-null device must be a
				// Java.Lang.Object or the cast throws before the call.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatches virtually or non-virtually by the same rule as AdapterState.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the device wrapper alive until the call returns, so its Java reference
				// stays valid for the whole call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for discardScan, built on first request by the getter below.
		/// </summary>
		static Delegate? cb_discardScan;
#pragma warning disable 0169
		static Delegate GetDiscardScanHandler ()
		{
			if (cb_discardScan == null)
				cb_discardScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DiscardScan);
			return cb_discardScan;
		}

		/// <summary>
		/// Reached from Java with no arguments; it resolves the receiver and forwards the call.
		/// </summary>
		static void n_DiscardScan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A subclass override of DiscardScan runs here in place of the Java method.
			__this.DiscardScan ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='discardScan' and count(parameter)=0]"
		[Register ("discardScan", "()V", "GetDiscardScanHandler")]
		public virtual unsafe void DiscardScan ()
		{
			// No parameters and a void result.
			const string __id = "discardScan.()V";

			try {
				// The method takes no arguments, so null is passed for the argument pointer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for discardTransmission, same lazy pattern as the other handlers.
		/// </summary>
		static Delegate? cb_discardTransmission;
#pragma warning disable 0169
		static Delegate GetDiscardTransmissionHandler ()
		{
			if (cb_discardTransmission == null)
				cb_discardTransmission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DiscardTransmission);
			return cb_discardTransmission;
		}

		/// <summary>
		/// Java-side entry for discardTransmission on a managed subclass.
		/// </summary>
		static void n_DiscardTransmission (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method so the override runs.
			__this.DiscardTransmission ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='discardTransmission' and count(parameter)=0]"
		[Register ("discardTransmission", "()V", "GetDiscardTransmissionHandler")]
		public virtual unsafe void DiscardTransmission ()
		{
			// Key for the Java method: no parameters, void result.
			const string __id = "discardTransmission.()V";

			try {
				// A call with no arguments; nothing needs to be kept alive afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for disconnectCurrentDevice.
		/// </summary>
		static Delegate? cb_disconnectCurrentDevice;
#pragma warning disable 0169
		static Delegate GetDisconnectCurrentDeviceHandler ()
		{
			if (cb_disconnectCurrentDevice == null)
				cb_disconnectCurrentDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisconnectCurrentDevice);
			return cb_disconnectCurrentDevice;
		}

		/// <summary>
		/// Entry used when Java calls disconnectCurrentDevice on the Java object of a managed
		/// subclass.
		/// </summary>
		static void n_DisconnectCurrentDevice (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch to the managed override.
			__this.DisconnectCurrentDevice ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='disconnectCurrentDevice' and count(parameter)=0]"
		[Register ("disconnectCurrentDevice", "()V", "GetDisconnectCurrentDeviceHandler")]
		public virtual unsafe void DisconnectCurrentDevice ()
		{
			// No parameters, void result.
			const string __id = "disconnectCurrentDevice.()V";

			try {
				// The call carries no device, so it is the Java side that decides which connection
				// is affected.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeAdapterStateListener.
		/// </summary>
		static Delegate? cb_removeAdapterStateListener;
#pragma warning disable 0169
		static Delegate GetRemoveAdapterStateListenerHandler ()
		{
			if (cb_removeAdapterStateListener == null)
				cb_removeAdapterStateListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAdapterStateListener);
			return cb_removeAdapterStateListener;
		}

		/// <summary>
		/// Java-side entry with no arguments.
		/// </summary>
		static void n_RemoveAdapterStateListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method so a subclass override runs.
			__this.RemoveAdapterStateListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='removeAdapterStateListener' and count(parameter)=0]"
		[Register ("removeAdapterStateListener", "()V", "GetRemoveAdapterStateListenerHandler")]
		public virtual unsafe void RemoveAdapterStateListener ()
		{
			// No parameters, void result.
			const string __id = "removeAdapterStateListener.()V";

			try {
				// No listener is passed, so this wrapper does not say which listener to drop; the
				// Java object acts on whatever it holds.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeConnectionListener.
		/// </summary>
		static Delegate? cb_removeConnectionListener;
#pragma warning disable 0169
		static Delegate GetRemoveConnectionListenerHandler ()
		{
			if (cb_removeConnectionListener == null)
				cb_removeConnectionListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveConnectionListener);
			return cb_removeConnectionListener;
		}

		/// <summary>
		/// Entry reached from Java for removeConnectionListener.
		/// </summary>
		static void n_RemoveConnectionListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a subclass override runs.
			__this.RemoveConnectionListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='removeConnectionListener' and count(parameter)=0]"
		[Register ("removeConnectionListener", "()V", "GetRemoveConnectionListenerHandler")]
		public virtual unsafe void RemoveConnectionListener ()
		{
			// No parameters, void result.
			const string __id = "removeConnectionListener.()V";

			try {
				// Nothing is passed; the Java side clears its own connection listener.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeDeviceInfoListener.
		/// </summary>
		static Delegate? cb_removeDeviceInfoListener;
#pragma warning disable 0169
		static Delegate GetRemoveDeviceInfoListenerHandler ()
		{
			if (cb_removeDeviceInfoListener == null)
				cb_removeDeviceInfoListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveDeviceInfoListener);
			return cb_removeDeviceInfoListener;
		}

		/// <summary>
		/// Java-side entry, no arguments.
		/// </summary>
		static void n_RemoveDeviceInfoListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method.
			__this.RemoveDeviceInfoListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='removeDeviceInfoListener' and count(parameter)=0]"
		[Register ("removeDeviceInfoListener", "()V", "GetRemoveDeviceInfoListenerHandler")]
		public virtual unsafe void RemoveDeviceInfoListener ()
		{
			// No parameters, void result.
			const string __id = "removeDeviceInfoListener.()V";

			try {
				// Takes no argument pointer, like the other remove calls.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeScanListener.
		/// </summary>
		static Delegate? cb_removeScanListener;
#pragma warning disable 0169
		static Delegate GetRemoveScanListenerHandler ()
		{
			if (cb_removeScanListener == null)
				cb_removeScanListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveScanListener);
			return cb_removeScanListener;
		}

		/// <summary>
		/// Java-side entry for removeScanListener.
		/// </summary>
		static void n_RemoveScanListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed override.
			__this.RemoveScanListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='removeScanListener' and count(parameter)=0]"
		[Register ("removeScanListener", "()V", "GetRemoveScanListenerHandler")]
		public virtual unsafe void RemoveScanListener ()
		{
			// No parameters, void result.
			const string __id = "removeScanListener.()V";

			try {
				// Argument-free call into the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeServiceDiscoveryListener.
		/// </summary>
		static Delegate? cb_removeServiceDiscoveryListener;
#pragma warning disable 0169
		static Delegate GetRemoveServiceDiscoveryListenerHandler ()
		{
			if (cb_removeServiceDiscoveryListener == null)
				cb_removeServiceDiscoveryListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveServiceDiscoveryListener);
			return cb_removeServiceDiscoveryListener;
		}

		/// <summary>
		/// Java-side entry, no arguments.
		/// </summary>
		static void n_RemoveServiceDiscoveryListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method.
			__this.RemoveServiceDiscoveryListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='removeServiceDiscoveryListener' and count(parameter)=0]"
		[Register ("removeServiceDiscoveryListener", "()V", "GetRemoveServiceDiscoveryListenerHandler")]
		public virtual unsafe void RemoveServiceDiscoveryListener ()
		{
			// No parameters, void result.
			const string __id = "removeServiceDiscoveryListener.()V";

			try {
				// Plain argument-free call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeSetMtuSizeListener.
		/// </summary>
		static Delegate? cb_removeSetMtuSizeListener;
#pragma warning disable 0169
		static Delegate GetRemoveSetMtuSizeListenerHandler ()
		{
			if (cb_removeSetMtuSizeListener == null)
				cb_removeSetMtuSizeListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveSetMtuSizeListener);
			return cb_removeSetMtuSizeListener;
		}

		/// <summary>
		/// Java-side entry, no arguments.
		/// </summary>
		static void n_RemoveSetMtuSizeListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method.
			__this.RemoveSetMtuSizeListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='removeSetMtuSizeListener' and count(parameter)=0]"
		[Register ("removeSetMtuSizeListener", "()V", "GetRemoveSetMtuSizeListenerHandler")]
		public virtual unsafe void RemoveSetMtuSizeListener ()
		{
			// No parameters, void result.
			const string __id = "removeSetMtuSizeListener.()V";

			try {
				// Argument-free call, dispatched by the same rule as AdapterState.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeSetupServiceListener.
		/// </summary>
		static Delegate? cb_removeSetupServiceListener;
#pragma warning disable 0169
		static Delegate GetRemoveSetupServiceListenerHandler ()
		{
			if (cb_removeSetupServiceListener == null)
				cb_removeSetupServiceListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveSetupServiceListener);
			return cb_removeSetupServiceListener;
		}

		/// <summary>
		/// Java-side entry, no arguments.
		/// </summary>
		static void n_RemoveSetupServiceListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method.
			__this.RemoveSetupServiceListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='removeSetupServiceListener' and count(parameter)=0]"
		[Register ("removeSetupServiceListener", "()V", "GetRemoveSetupServiceListenerHandler")]
		public virtual unsafe void RemoveSetupServiceListener ()
		{
			// No parameters, void result.
			const string __id = "removeSetupServiceListener.()V";

			try {
				// Argument-free call into the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for searchDeviceInfo, which takes one device argument.
		/// </summary>
		static Delegate? cb_searchDeviceInfo_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
#pragma warning disable 0169
		static Delegate GetSearchDeviceInfo_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler ()
		{
			if (cb_searchDeviceInfo_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ == null)
				cb_searchDeviceInfo_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchDeviceInfo_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_);
			return cb_searchDeviceInfo_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
		}

		/// <summary>
		/// native_p0 is the JNI reference to the device Java passed.
		/// </summary>
		static void n_SearchDeviceInfo_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the device without taking ownership; a Java null becomes a null wrapper.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method so a subclass override receives the device.
			__this.SearchDeviceInfo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='searchDeviceInfo' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice']]"
		[Register ("searchDeviceInfo", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetSearchDeviceInfo_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler")]
		public virtual unsafe void SearchDeviceInfo (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0)
		{
			// The signature takes one device object and returns void.
			const string __id = "searchDeviceInfo.(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V";

			try {
				// A single slot for the device argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null device goes to Java as null. Any other value must be a Java.Lang.Object
				// or the cast throws.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the device wrapper alive until the call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for searchService. Its parameter type is the service class from the model
		/// package, not the device class.
		/// </summary>
		static Delegate? cb_searchService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_;
#pragma warning disable 0169
		static Delegate GetSearchService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Handler ()
		{
			if (cb_searchService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ == null)
				cb_searchService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_);
			return cb_searchService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_;
		}

		/// <summary>
		/// native_p0 is the JNI reference to the service object.
		/// </summary>
		static void n_SearchService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the service reference without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method.
			__this.SearchService (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='searchService' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSBleService']]"
		[Register ("searchService", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSBleService;)V", "GetSearchService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Handler")]
		public virtual unsafe void SearchService (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService? p0)
		{
			// The signature takes one service object and returns void.
			const string __id = "searchService.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSBleService;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null service is passed as Java null. A non-null one must be a Java.Lang.Object
				// or the cast throws.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the service wrapper alive until the call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setAdapterState. The Z suffix is the JNI code for a boolean
		/// parameter.
		/// </summary>
		static Delegate? cb_setAdapterState_Z;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPZ_Z shape takes the environment, the receiver and a boolean, and
		/// returns a boolean.
		/// </summary>
		static Delegate GetSetAdapterState_ZHandler ()
		{
			if (cb_setAdapterState_Z == null)
				cb_setAdapterState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetAdapterState_Z);
			return cb_setAdapterState_Z;
		}

		/// <summary>
		/// p0 arrives already converted to bool, and the returned bool goes back to Java as the
		/// method's result.
		/// </summary>
		static bool n_SetAdapterState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A subclass override decides the result that Java sees.
			return __this.SetAdapterState (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setAdapterState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAdapterState", "(Z)Z", "GetSetAdapterState_ZHandler")]
		public virtual unsafe bool SetAdapterState (bool p0)
		{
			// "(Z)Z" means a boolean in and a boolean out.
			const string __id = "setAdapterState.(Z)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the flag as a JNI boolean. There is no object handle, so the finally block
				// has nothing to keep alive.
				__args [0] = new JniArgumentValue (p0);
				// Returns Java's boolean unchanged; its meaning is defined by the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setAdapterStateListener. The listener type is an interface nested in
		/// HSBleWrapper.
		/// </summary>
		static Delegate? cb_setAdapterStateListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_AdapterStateListener_;
#pragma warning disable 0169
		static Delegate GetSetAdapterStateListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_AdapterStateListener_Handler ()
		{
			if (cb_setAdapterStateListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_AdapterStateListener_ == null)
				cb_setAdapterStateListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_AdapterStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdapterStateListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_AdapterStateListener_);
			return cb_setAdapterStateListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_AdapterStateListener_;
		}

		/// <summary>
		/// native_p0 is the JNI reference to the listener object.
		/// </summary>
		static void n_SetAdapterStateListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_AdapterStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a managed view of the Java listener. That view may be a managed implementor
			// or a wrapper the runtime builds around a purely Java object.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IAdapterStateListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method so a subclass override receives the listener.
			__this.SetAdapterStateListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setAdapterStateListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.AdapterStateListener']]"
		[Register ("setAdapterStateListener", "(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$AdapterStateListener;)V", "GetSetAdapterStateListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_AdapterStateListener_Handler")]
		public virtual unsafe void SetAdapterStateListener (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IAdapterStateListener? p0)
		{
			// JNI writes a nested class as Outer$Inner, so the $ in the signature refers to the
			// AdapterStateListener interface inside HSBleWrapper.
			const string __id = "setAdapterStateListener.(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$AdapterStateListener;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires the listener to derive from Java.Lang.Object; a plain managed
				// class implementing the interface throws InvalidCastException here. Null passes
				// through as Java null, which the Java side receives as an ordinary argument.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Only the listener's Java handle crosses to Java. Callbacks reach the managed
				// listener through that handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until the call returns, so its handle is valid
				// during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setConnectionListener. The listener is another interface nested in
		/// HSBleWrapper.
		/// </summary>
		static Delegate? cb_setConnectionListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ConnectionListener_;
#pragma warning disable 0169
		static Delegate GetSetConnectionListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ConnectionListener_Handler ()
		{
			if (cb_setConnectionListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ConnectionListener_ == null)
				cb_setConnectionListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ConnectionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConnectionListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ConnectionListener_);
			return cb_setConnectionListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ConnectionListener_;
		}

		/// <summary>
		/// native_p0 is the JNI reference to the connection listener.
		/// </summary>
		static void n_SetConnectionListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ConnectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Managed view of the listener, created without taking ownership of the reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method.
			__this.SetConnectionListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setConnectionListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.ConnectionListener']]"
		[Register ("setConnectionListener", "(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ConnectionListener;)V", "GetSetConnectionListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ConnectionListener_Handler")]
		public virtual unsafe void SetConnectionListener (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListener? p0)
		{
			// $ again marks the nested ConnectionListener interface in the JNI signature.
			const string __id = "setConnectionListener.(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ConnectionListener;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must be a Java.Lang.Object, or the cast throws. Null is passed as
				// Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until the call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Further static delegate slots, each of the same form as the caches above and named for a
		/// Java member with its JNI parameter codes as a suffix. They stay null until something
		/// assigns them.
		/// </summary>
		static Delegate? cb_setDeviceInfoListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_DeviceInfoListener_;
		/// <summary>
		/// The _I suffix stands for one int parameter.
		/// </summary>
		static Delegate? cb_setMTUSize_I;
		static Delegate? cb_setScanListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ScanListener_;
		static Delegate? cb_setServiceDiscoveryListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ServiceDiscoveryListener_;
		static Delegate? cb_setSetMtuSizeListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetMtuSizeListener_;
		static Delegate? cb_setSetupServiceListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetupServiceListener_;
		static Delegate? cb_setup;
		/// <summary>
		/// The suffix lists two parameters in order: a service from the model package, then a
		/// callbacks interface nested in HSBleWrapper.
		/// </summary>
		static Delegate? cb_setupService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_HSBleInputOutputCallbacks_;
		static Delegate? cb_shutdown;
		static Delegate? cb_startDeviceScan_I;
		static Delegate? cb_stopDeviceScan;
		/// <summary>
		/// The suffix codes mean a String, a byte array and an int, in that order.
		/// </summary>
		static Delegate? cb_writeValue_Ljava_lang_String_arrayBI;

#pragma warning disable 0169, 0649
		/// <summary>
		/// One WeakReference slot per listener setter. A WeakReference does not keep its target
		/// alive, so a listener held only here could still be collected. Each slot is null until
		/// assigned.
		/// </summary>
		WeakReference? weak_implementor_SetAdapterStateListener;
		WeakReference? weak_implementor_SetConnectionListener;
		WeakReference? weak_implementor_SetDeviceInfoListener;
		WeakReference? weak_implementor_SetScanListener;
		WeakReference? weak_implementor_SetServiceDiscoveryListener;
		WeakReference? weak_implementor_SetSetMtuSizeListener;
		WeakReference? weak_implementor_SetSetupServiceListener;
#pragma warning restore 0169, 0649
	}
}
