/*
 * Exposes a Java transmission service to C#, so managed code can open and close a connection to a
 * device, write byte messages, read its state and receive its callbacks. Each managed call packs
 * its arguments into JNI values and invokes the Java method through the shared _members
 * descriptor. Each static n_ method does the reverse: it carries a Java call into a managed
 * override. Java callbacks reach C# in two ways. A Java-side listener is wrapped by the invoker
 * class. The seven C# events share one implementor object, which is registered with the Java
 * service on the first add and unregistered once every delegate has been removed. The event-args
 * classes carry each callback's argument to the event handlers.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/common/HSTransmissionService", DoNotGenerateAcw=true)]
	public class HSTransmissionService : global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the JNI class handle of the Java service class, read from the static _members
		/// descriptor, so it is the same for every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// A single slot shared by all seven events below, holding the one implementor that is
		/// registered with the Java service. The reference is weak, so this field alone does not
		/// keep the implementor alive. When the target is gone, the next event add creates and
		/// registers a fresh implementor. When the last handler is removed, the event helper clears
		/// this slot again.
		/// </summary>
		WeakReference weak_implementor_AddOnTransmissionListener;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the member table bound to the Java service class, so every
			// Invoke*Method call made through _members resolves its method IDs against that class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class compares these two values with the runtime type of the instance. When
			// a managed subclass overrides a member, the Java method is then called non-virtually.
			// Without that, the Java override would call back into C# and recurse.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, rather than creating one.
		/// The transfer argument states whether the new wrapper takes ownership of the passed
		/// reference and later releases it.
		/// </summary>
		protected HSTransmissionService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/constructor[@name='HSTransmissionService' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper'] and parameter[3][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[4][@type='com.weltavia.android.hs2btlib.common.IHSLogger']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Ljava/util/List;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe HSTransmissionService (global::Android.Content.Context p0, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper p1, global::System.Collections.Generic.IList<global::Java.Lang.Integer> p2, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is bound to this wrapper.
			// Constructing a second Java instance here would leave the first one orphaned, so the
			// constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list of integers into a Java List and returns a local
			// reference. It must be released in the finally block, whatever the constructor call
			// does.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p2);
			try {
				// The four slots must follow the order of the JNI signature string: context, BLE
				// wrapper, list, logger. Swapping any two would pass an object of the wrong type
				// to the Java constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument becomes a zero handle, which Java receives as null.
				// Rejecting null is left to the Java constructor.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Passing the runtime type lets StartCreateInstance allocate the Java peer of a
				// managed subclass, when this object is one, rather than the base Java class. The
				// constructor itself has not run yet at this point.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Ljava/util/List;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor. If
				// that constructor calls an overridden virtual method, the call can then already
				// find this managed instance. The wrapper takes over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Ljava/util/List;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				// The temporary Java list is deleted on success and on failure alike. The
				// KeepAlive calls keep the four managed arguments, and so their Java handles, from
				// being collected while the JNI call still uses those handles.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Caches the delegate that Java uses to call n_GetConnectedDevice, so it is created only
		/// once. Keeping it referenced also stops the garbage collector from reclaiming it while
		/// native code holds it.
		/// </summary>
		static Delegate cb_getConnectedDevice;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on ConnectedDevice. The runtime calls
		/// it when a managed subclass overrides that property, to get the native-callable delegate
		/// it registers for the Java method. The delegate is built lazily on first request.
		/// </summary>
		static Delegate GetGetConnectedDeviceHandler ()
		{
			if (cb_getConnectedDevice == null)
				cb_getConnectedDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectedDevice);
			return cb_getConnectedDevice;
		}

		/// <summary>
		/// Runs when Java calls getConnectedDevice on an object whose managed class overrides the
		/// property. It looks up the managed peer without taking ownership of the handle, reads the
		/// virtual property, and returns a new local reference to the result. A null device is
		/// returned to Java as null.
		/// </summary>
		static IntPtr n_GetConnectedDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConnectedDevice);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/method[@name='getConnectedDevice' and count(parameter)=0]"
		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice ConnectedDevice {
			[global::Android.Runtime.Register ("getConnectedDevice", "()Lcom/weltavia/android/hs2btlib/common/HSBleDevice;", "GetGetConnectedDeviceHandler")]
			get {
				// The id has the form method name, a dot, then the JNI signature. _members uses
				// this string to look up and cache the Java method ID, so it must match the Java
				// method exactly.
				const string __id = "getConnectedDevice.()Lcom/weltavia/android/hs2btlib/common/HSBleDevice;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the wrapper (TransferLocalRef), which
				// releases it. A Java null yields a null managed value. An existing managed peer
				// for the same Java object is reused.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Bridges Java calls to getContext onto a managed override, converting the overriding
		/// result into a local reference. It follows the same pattern as n_GetConnectedDevice.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/method[@name='getContext' and count(parameter)=0]"
		public virtual unsafe global::Android.Content.Context Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Context and takes ownership of its local reference. The Java
				// side decides which context is returned; this getter neither stores nor checks
				// it.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Returns the managed override's boolean straight to Java. Primitive results need no
		/// reference handling, unlike the object getters.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/method[@name='isConnected' and count(parameter)=0]"
		public virtual unsafe bool IsConnected {
			[global::Android.Runtime.Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
				// Reads the connection flag from the Java object on every access. Nothing is
				// cached here, so two reads may differ if the Java side changes state between
				// them.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getMtuMax;
#pragma warning disable 0169
		static Delegate GetGetMtuMaxHandler ()
		{
			if (cb_getMtuMax == null)
				cb_getMtuMax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMtuMax);
			return cb_getMtuMax;
		}

		static int n_GetMtuMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the overriding MtuMax value to Java unchanged, with no range checks.
			return __this.MtuMax;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/method[@name='getMtuMax' and count(parameter)=0]"
		public virtual unsafe int MtuMax {
			[global::Android.Runtime.Register ("getMtuMax", "()I", "GetGetMtuMaxHandler")]
			get {
				const string __id = "getMtuMax.()I";
				// Returns the int from the Java getMtuMax as it is. This wrapper applies no bounds
				// or defaults, so callers must handle whatever range Java reports, including zero
				// or negative values.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getProtocolId;
#pragma warning disable 0169
		static Delegate GetGetProtocolIdHandler ()
		{
			if (cb_getProtocolId == null)
				cb_getProtocolId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProtocolId);
			return cb_getProtocolId;
		}

		static int n_GetProtocolId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Bridges Java calls to getProtocolId onto a managed override. The int passes through
			// unchanged in both directions.
			return __this.ProtocolId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/method[@name='getProtocolId' and count(parameter)=0]"
		public virtual unsafe int ProtocolId {
			[global::Android.Runtime.Register ("getProtocolId", "()I", "GetGetProtocolIdHandler")]
			get {
				const string __id = "getProtocolId.()I";
				// Fetches the protocol id from Java on each read. Its meaning and valid values
				// come from the Java class, not from this wrapper.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_addOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_;
#pragma warning disable 0169
		static Delegate GetAddOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_Handler ()
		{
			if (cb_addOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_ == null)
				cb_addOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_);
			return cb_addOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_;
		}

		/// <summary>
		/// Runs when Java calls addOnTransmissionListener on a managed subclass. The listener
		/// handle is turned into a managed object without taking ownership. A purely Java listener
		/// comes back wrapped in IOnTransmissionListenerInvoker; an implementor created in C# comes
		/// back as itself.
		/// </summary>
		static void n_AddOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnTransmissionListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/method[@name='addOnTransmissionListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSTransmissionService.OnTransmissionListener']]"
		[global::Android.Runtime.Register ("addOnTransmissionListener", "(Lcom/weltavia/android/hs2btlib/common/HSTransmissionService$OnTransmissionListener;)V", "GetAddOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_Handler")]
		public virtual unsafe void AddOnTransmissionListener (global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener p0)
		{
			const string __id = "addOnTransmissionListener.(Lcom/weltavia/android/hs2btlib/common/HSTransmissionService$OnTransmissionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed to Java as null. Whether that is accepted, or whether
				// adding the same listener twice registers it twice, is decided by the Java
				// method.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's managed wrapper alive until the Java call has used its
				// handle. Without it, the wrapper could be collected mid-call and its Java
				// reference released.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_closeConnection;
#pragma warning disable 0169
		static Delegate GetCloseConnectionHandler ()
		{
			if (cb_closeConnection == null)
				cb_closeConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseConnection);
			return cb_closeConnection;
		}

		static void n_CloseConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java call to closeConnection onto the managed override, which takes no
			// arguments.
			__this.CloseConnection ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/method[@name='closeConnection' and count(parameter)=0]"
		[global::Android.Runtime.Register ("closeConnection", "()V", "GetCloseConnectionHandler")]
		public virtual unsafe void CloseConnection ()
		{
			const string __id = "closeConnection.()V";
			// Passes no argument array because closeConnection takes no parameters. Completion is
			// reported through the listener callbacks rather than by a return value.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
#pragma warning disable 0169
		static Delegate GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler ()
		{
			if (cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ == null)
				cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_);
			return cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
		}

		static void n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the device handle without taking ownership, because the reference belongs to
			// the JNI frame of the calling Java code. The managed override then receives it.
			__this.OpenConnection (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/method[@name='openConnection' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice']]"
		[global::Android.Runtime.Register ("openConnection", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler")]
		public virtual unsafe void OpenConnection (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0)
		{
			const string __id = "openConnection.(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Starts the connection attempt in Java. This method returns nothing; success or
				// failure is reported later through OnConnectionOpenEvent or
				// OnOpenConnectionErrorEvent.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_removeOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_Handler ()
		{
			if (cb_removeOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_ == null)
				cb_removeOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_);
			return cb_removeOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_;
		}

		static void n_RemoveOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Carries a Java call to removeOnTransmissionListener over to the managed override,
			// wrapping the listener handle without taking ownership.
			__this.RemoveOnTransmissionListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/method[@name='removeOnTransmissionListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSTransmissionService.OnTransmissionListener']]"
		[global::Android.Runtime.Register ("removeOnTransmissionListener", "(Lcom/weltavia/android/hs2btlib/common/HSTransmissionService$OnTransmissionListener;)V", "GetRemoveOnTransmissionListener_Lcom_weltavia_android_hs2btlib_common_HSTransmissionService_OnTransmissionListener_Handler")]
		public virtual unsafe void RemoveOnTransmissionListener (global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener p0)
		{
			const string __id = "removeOnTransmissionListener.(Lcom/weltavia/android/hs2btlib/common/HSTransmissionService$OnTransmissionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// To unregister, the caller must pass the same listener object that was added. The
				// event remove accessors below do this by passing the implementor stored in the
				// shared weak slot.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_writeMessage_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteMessage_arrayBHandler ()
		{
			if (cb_writeMessage_arrayB == null)
				cb_writeMessage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteMessage_arrayB);
			return cb_writeMessage_arrayB;
		}

		/// <summary>
		/// Runs when Java calls writeMessage on a managed subclass. The Java byte array is copied
		/// into a new managed array before the override is called.
		/// </summary>
		static void n_WriteMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteMessage (p0);
			// After the override returns, the possibly changed managed bytes are copied back into
			// the Java array, so in-place edits made by the override are visible to the Java
			// caller. A null array skips the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/method[@name='writeMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeMessage", "([B)V", "GetWriteMessage_arrayBHandler")]
		public virtual unsafe void WriteMessage (byte[] p0)
		{
			const string __id = "writeMessage.([B)V";
			// Creates a Java byte array holding a copy of the managed bytes, because Java cannot
			// read managed memory directly. With a four-byte message, a new four-element Java
			// array is filled and passed as the only argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies any bytes that Java changed back into the caller's array, then frees the
				// temporary Java array. When p0 is null there is nothing to copy back and no array
				// was built from data.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/interface[@name='HSTransmissionService.OnTransmissionListener']"
		[Register ("com/weltavia/android/hs2btlib/common/HSTransmissionService$OnTransmissionListener", DoNotGenerateAcw=true)]
		internal class IOnTransmissionListenerInvoker : global::Java.Lang.Object, IOnTransmissionListener {
			
			/// <summary>
			/// The JNI class of the listener interface, used only by Validate to test handles. This
			/// is the interface type, unlike the per-instance class_ref below.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Wraps a Java listener handle as the managed interface. It goes through the runtime
			/// lookup, so an existing peer is reused and an invoker is made otherwise.
			/// </summary>
			public static global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, before the wrapper exists. A handle whose
			/// Java object does not implement the listener interface is rejected with an
			/// InvalidCastException that names both the actual and the expected Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.common.HSTransmissionService.OnTransmissionListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference that the constructor created for this instance.
			/// Zeroing the field afterwards means a second Dispose will not delete the same global
			/// reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the concrete Java class of the wrapped object, not the interface, and promotes
			/// it to a global reference. The reference then stays valid beyond the current JNI
			/// frame. The local class reference is dropped at once.
			/// </summary>
			public IOnTransmissionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr jclass = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (jclass);
				JNIEnv.DeleteLocalRef (jclass);
			}

			/// <summary>
			/// The per-instance global reference to the wrapped object's concrete class. Every lazy
			/// GetMethodID lookup in this invoker uses it, and it is returned as ThresholdClass.
			/// </summary>
			IntPtr class_ref;

			static Delegate cb_onConnectionClosedSuccessfullyEvent;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface's Register attribute. It supplies the delegate that
			/// Java calls when a managed class implements onConnectionClosedSuccessfullyEvent, and
			/// creates it once.
			/// </summary>
			static Delegate GetOnConnectionClosedSuccessfullyEventHandler ()
			{
				if (cb_onConnectionClosedSuccessfullyEvent == null)
					cb_onConnectionClosedSuccessfullyEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionClosedSuccessfullyEvent);
				return cb_onConnectionClosedSuccessfullyEvent;
			}

			/// <summary>
			/// Java-to-managed entry for onConnectionClosedSuccessfullyEvent. It resolves whatever
			/// managed object implements the interface for this handle and calls its method.
			/// </summary>
			static void n_OnConnectionClosedSuccessfullyEvent (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnConnectionClosedSuccessfullyEvent ();
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is looked up on first use and cached per invoker instance. Later calls
			/// skip the JNI lookup.
			/// </summary>
			IntPtr id_onConnectionClosedSuccessfullyEvent;
			public void OnConnectionClosedSuccessfullyEvent ()
			{
				if (id_onConnectionClosedSuccessfullyEvent == IntPtr.Zero)
					id_onConnectionClosedSuccessfullyEvent = JNIEnv.GetMethodID (class_ref, "onConnectionClosedSuccessfullyEvent", "()V");
				// Invokes the callback on the wrapped Java listener. This is the managed-to-Java
				// direction used when C# code holds a listener that was created in Java.
				JNIEnv.CallVoidMethod (Handle, id_onConnectionClosedSuccessfullyEvent);
			}

			static Delegate cb_onConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
#pragma warning disable 0169
			static Delegate GetOnConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler ()
			{
				if (cb_onConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ == null)
					cb_onConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_);
				return cb_onConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
			}

			static void n_OnConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The exception handle is wrapped without ownership. The managed handler may
				// receive null if Java passed null.
				global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnConnectionClosedUnexpectedlyEvent (p0);
			}
#pragma warning restore 0169

			IntPtr id_onConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
			public unsafe void OnConnectionClosedUnexpectedlyEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
			{
				if (id_onConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ == IntPtr.Zero)
					id_onConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ = JNIEnv.GetMethodID (class_ref, "onConnectionClosedUnexpectedlyEvent", "(Lcom/weltavia/android/hs2btlib/common/HSException;)V");
				// Builds the single argument from the exception's Java handle, cast through
				// Throwable. A null exception is passed as a Java null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_onConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_, __args);
			}

			static Delegate cb_onConnectionOpenEvent;
#pragma warning disable 0169
			static Delegate GetOnConnectionOpenEventHandler ()
			{
				if (cb_onConnectionOpenEvent == null)
					cb_onConnectionOpenEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionOpenEvent);
				return cb_onConnectionOpenEvent;
			}

			static void n_OnConnectionOpenEvent (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnConnectionOpenEvent ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for onConnectionOpenEvent. It is filled on the first call and
			/// reused by later calls on this invoker.
			/// </summary>
			IntPtr id_onConnectionOpenEvent;
			public void OnConnectionOpenEvent ()
			{
				if (id_onConnectionOpenEvent == IntPtr.Zero)
					id_onConnectionOpenEvent = JNIEnv.GetMethodID (class_ref, "onConnectionOpenEvent", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onConnectionOpenEvent);
			}

			static Delegate cb_onMessageReadEvent_arrayB;
#pragma warning disable 0169
			static Delegate GetOnMessageReadEvent_arrayBHandler ()
			{
				if (cb_onMessageReadEvent_arrayB == null)
					cb_onMessageReadEvent_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageReadEvent_arrayB);
				return cb_onMessageReadEvent_arrayB;
			}

			/// <summary>
			/// Runs when Java delivers a received message to a managed listener. The bytes are
			/// copied into a managed array for the handler and then written back into the Java
			/// array, so in-place edits made by the handler reach Java.
			/// </summary>
			static void n_OnMessageReadEvent_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnMessageReadEvent (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			IntPtr id_onMessageReadEvent_arrayB;
			public unsafe void OnMessageReadEvent (byte[] p0)
			{
				if (id_onMessageReadEvent_arrayB == IntPtr.Zero)
					id_onMessageReadEvent_arrayB = JNIEnv.GetMethodID (class_ref, "onMessageReadEvent", "([B)V");
				// Copies the managed message into a new Java array before calling the Java
				// listener. For example, a three-byte message becomes a three-element Java byte
				// array.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onMessageReadEvent_arrayB, __args);
				// After the Java listener returns, its changes are copied back into the managed
				// array and the temporary Java array is freed. When p0 is null both steps are
				// skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_onMessageWrittenEvent_arrayB;
#pragma warning disable 0169
			static Delegate GetOnMessageWrittenEvent_arrayBHandler ()
			{
				if (cb_onMessageWrittenEvent_arrayB == null)
					cb_onMessageWrittenEvent_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageWrittenEvent_arrayB);
				return cb_onMessageWrittenEvent_arrayB;
			}

			/// <summary>
			/// Does for written messages what n_OnMessageReadEvent does for read ones: it copies
			/// the Java array in, calls the handler, and copies the array back.
			/// </summary>
			static void n_OnMessageWrittenEvent_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnMessageWrittenEvent (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			IntPtr id_onMessageWrittenEvent_arrayB;
			public unsafe void OnMessageWrittenEvent (byte[] p0)
			{
				if (id_onMessageWrittenEvent_arrayB == IntPtr.Zero)
					id_onMessageWrittenEvent_arrayB = JNIEnv.GetMethodID (class_ref, "onMessageWrittenEvent", "([B)V");
				// Same round trip as OnMessageReadEvent. The managed bytes go into a temporary
				// Java array, and the Java listener's changes are copied back before that array is
				// freed.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onMessageWrittenEvent_arrayB, __args);
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_onOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
#pragma warning disable 0169
			static Delegate GetOnOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler ()
			{
				if (cb_onOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ == null)
					cb_onOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_);
				return cb_onOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
			}

			static void n_OnOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the failure passed by Java without taking ownership and hands it to the
				// managed listener's OnOpenConnectionErrorEvent.
				global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnOpenConnectionErrorEvent (p0);
			}
#pragma warning restore 0169

			IntPtr id_onOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
			public unsafe void OnOpenConnectionErrorEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
			{
				if (id_onOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ == IntPtr.Zero)
					id_onOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ = JNIEnv.GetMethodID (class_ref, "onOpenConnectionErrorEvent", "(Lcom/weltavia/android/hs2btlib/common/HSException;)V");
				JValue* __args = stackalloc JValue [1];
				// Passes the open-connection error to the Java listener. A null exception is sent
				// as a Java null rather than rejected.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_onOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_, __args);
			}

			static Delegate cb_onWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
#pragma warning disable 0169
			static Delegate GetOnWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler ()
			{
				if (cb_onWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ == null)
					cb_onWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_);
				return cb_onWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
			}

			static void n_OnWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSException> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Carries a write-failure callback from Java to the managed listener, with the
				// exception wrapped without ownership.
				__this.OnWriteMessageErrorEvent (p0);
			}
#pragma warning restore 0169

			IntPtr id_onWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
			public unsafe void OnWriteMessageErrorEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
			{
				if (id_onWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ == IntPtr.Zero)
					id_onWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ = JNIEnv.GetMethodID (class_ref, "onWriteMessageErrorEvent", "(Lcom/weltavia/android/hs2btlib/common/HSException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				// Forwards the write error to the wrapped Java listener, using the method ID
				// cached on first use.
				JNIEnv.CallVoidMethod  (Handle, id_onWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_, __args);
			}

			/// <summary>
			/// The member table bound to the listener interface's Java name. It is shared by all
			/// invoker instances and also supplies java_class_ref.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/common/HSTransmissionService$OnTransmissionListener", typeof (IOnTransmissionListenerInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete class captured in the constructor rather than the interface
				// class. Base-class dispatch decisions therefore use the actual type of the
				// wrapped Java object.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// Register gives this class a Java name under the mono prefix. Creating an instance
		/// therefore creates a matching Java object, which forwards each listener callback from
		/// Java into the methods of this class.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/weltavia/android/hs2btlib/common/HSTransmissionService_OnTransmissionListenerImplementor")]
		internal sealed class IOnTransmissionListenerImplementor : global::Java.Lang.Object, IOnTransmissionListener {
			object sender;

			/// <summary>
			/// Allocates the Java peer with its no-argument constructor and takes ownership of the
			/// returned local reference. FinishCreateInstance then runs that Java constructor on
			/// the new handle.
			/// </summary>
			public IOnTransmissionListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/android/hs2btlib/common/HSTransmissionService_OnTransmissionListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// The object raised as the sender of every event.
				// __CreateIOnTransmissionListenerImplementor passes the service itself, so
				// subscribers see the service, not this implementor.
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// One multicast delegate per callback. The event accessors add and remove subscribers
			/// on these fields; null means no subscriber for that callback.
			/// </summary>
			public EventHandler OnConnectionClosedSuccessfullyEventHandler;
#pragma warning restore 0649

			public void OnConnectionClosedSuccessfullyEvent ()
			{
				// Copies the delegate into a local before testing it. If another thread removes
				// the last subscriber between the check and the call, the local copy still holds
				// the old, non-null delegate.
				var __h = OnConnectionClosedSuccessfullyEventHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
#pragma warning disable 0649
			public EventHandler<ConnectionClosedUnexpectedlyEventEventArgs> OnConnectionClosedUnexpectedlyEventHandler;
#pragma warning restore 0649

			public void OnConnectionClosedUnexpectedlyEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
			{
				var __h = OnConnectionClosedUnexpectedlyEventHandler;
				// Calls subscribers only when there are any. With no subscriber, the
				// unexpected-close exception is dropped here without further handling.
				if (__h != null)
					__h (sender, new ConnectionClosedUnexpectedlyEventEventArgs (p0));
			}
#pragma warning disable 0649
			public EventHandler OnConnectionOpenEventHandler;
#pragma warning restore 0649

			public void OnConnectionOpenEvent ()
			{
				// With no subscriber for the open event the callback does nothing. It is still
				// received, because one implementor serves all seven callbacks.
				var __h = OnConnectionOpenEventHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
#pragma warning disable 0649
			public EventHandler<MessageReadEventEventArgs> OnMessageReadEventHandler;
#pragma warning restore 0649

			public void OnMessageReadEvent (byte[] p0)
			{
				var __h = OnMessageReadEventHandler;
				if (__h != null)
					__h (sender, new MessageReadEventEventArgs (p0));
			}
#pragma warning disable 0649
			public EventHandler<MessageWrittenEventEventArgs> OnMessageWrittenEventHandler;
#pragma warning restore 0649

			public void OnMessageWrittenEvent (byte[] p0)
			{
				var __h = OnMessageWrittenEventHandler;
				if (__h != null)
					__h (sender, new MessageWrittenEventEventArgs (p0));
			}
#pragma warning disable 0649
			public EventHandler<OpenConnectionErrorEventEventArgs> OnOpenConnectionErrorEventHandler;
#pragma warning restore 0649

			public void OnOpenConnectionErrorEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
			{
				var __h = OnOpenConnectionErrorEventHandler;
				// Wraps the open failure in event args and raises it to the subscribers, if there
				// are any.
				if (__h != null)
					__h (sender, new OpenConnectionErrorEventEventArgs (p0));
			}
#pragma warning disable 0649
			public EventHandler<WriteMessageErrorEventEventArgs> OnWriteMessageErrorEventHandler;
#pragma warning restore 0649

			public void OnWriteMessageErrorEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
			{
				var __h = OnWriteMessageErrorEventHandler;
				// Raises the write-failure event with the exception passed through unchanged.
				if (__h != null)
					__h (sender, new WriteMessageErrorEventEventArgs (p0));
			}

			/// <summary>
			/// True only when all seven delegate fields are null. The remove accessors use it to
			/// decide whether to unregister the listener from Java. For example, with
			/// ConnectionOpenEvent and MessageReadEvent subscribed, removing the open handler
			/// leaves the read handler set. The result is false and the listener stays registered.
			/// </summary>
			internal static bool __IsEmpty (IOnTransmissionListenerImplementor value)
			{
				return value.OnConnectionClosedSuccessfullyEventHandler == null && value.OnConnectionClosedUnexpectedlyEventHandler == null && value.OnConnectionOpenEventHandler == null && value.OnMessageReadEventHandler == null && value.OnMessageWrittenEventHandler == null && value.OnOpenConnectionErrorEventHandler == null && value.OnWriteMessageErrorEventHandler == null;
			}
		}

		/// <summary>
		/// Carries the exception from an unexpected close to EventHandler subscribers. The value is
		/// fixed at construction and exposed read-only through P0.
		/// </summary>
		public class ConnectionClosedUnexpectedlyEventEventArgs : global::System.EventArgs {

			public ConnectionClosedUnexpectedlyEventEventArgs (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
			{
				this.p0 = p0;
			}

			global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0;
			public global::Com.Weltavia.Android.Hs2btlib.Common.HSException P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holds the received bytes for MessageReadEvent. It keeps the given array reference, so
		/// the array P0 returns can be changed by any holder.
		/// </summary>
		public class MessageReadEventEventArgs : global::System.EventArgs {

			public MessageReadEventEventArgs (byte[] p0)
			{
				this.p0 = p0;
			}

			byte[] p0;
			public byte[] P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holds the written bytes for MessageWrittenEvent. Like the read args, it stores the array
		/// it was given rather than a copy.
		/// </summary>
		public class MessageWrittenEventEventArgs : global::System.EventArgs {

			public MessageWrittenEventEventArgs (byte[] p0)
			{
				this.p0 = p0;
			}

			byte[] p0;
			public byte[] P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the exception reported when opening a connection fails. P0 may be null if Java
		/// passed null.
		/// </summary>
		public class OpenConnectionErrorEventEventArgs : global::System.EventArgs {

			public OpenConnectionErrorEventEventArgs (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
			{
				this.p0 = p0;
			}

			global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0;
			public global::Com.Weltavia.Android.Hs2btlib.Common.HSException P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the exception from a failed write to WriteMessageErrorEvent subscribers.
		/// </summary>
		public class WriteMessageErrorEventEventArgs : global::System.EventArgs {

			public WriteMessageErrorEventEventArgs (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
			{
				this.p0 = p0;
			}

			global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0;
			public global::Com.Weltavia.Android.Hs2btlib.Common.HSException P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/interface[@name='HSTransmissionService.OnTransmissionListener']"
		[Register ("com/weltavia/android/hs2btlib/common/HSTransmissionService$OnTransmissionListener", "", "Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService/IOnTransmissionListenerInvoker")]
		public interface IOnTransmissionListener : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/interface[@name='HSTransmissionService.OnTransmissionListener']/method[@name='onConnectionClosedSuccessfullyEvent' and count(parameter)=0]"
			[Register ("onConnectionClosedSuccessfullyEvent", "()V", "GetOnConnectionClosedSuccessfullyEventHandler:Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService/IOnTransmissionListenerInvoker, HS2BTLib")] 
			void OnConnectionClosedSuccessfullyEvent ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/interface[@name='HSTransmissionService.OnTransmissionListener']/method[@name='onConnectionClosedUnexpectedlyEvent' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSException']]"
			[Register ("onConnectionClosedUnexpectedlyEvent", "(Lcom/weltavia/android/hs2btlib/common/HSException;)V", "GetOnConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler:Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService/IOnTransmissionListenerInvoker, HS2BTLib")] 
			void OnConnectionClosedUnexpectedlyEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/interface[@name='HSTransmissionService.OnTransmissionListener']/method[@name='onConnectionOpenEvent' and count(parameter)=0]"
			[Register ("onConnectionOpenEvent", "()V", "GetOnConnectionOpenEventHandler:Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService/IOnTransmissionListenerInvoker, HS2BTLib")] 
			void OnConnectionOpenEvent ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/interface[@name='HSTransmissionService.OnTransmissionListener']/method[@name='onMessageReadEvent' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("onMessageReadEvent", "([B)V", "GetOnMessageReadEvent_arrayBHandler:Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService/IOnTransmissionListenerInvoker, HS2BTLib")] 
			void OnMessageReadEvent (byte[] p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/interface[@name='HSTransmissionService.OnTransmissionListener']/method[@name='onMessageWrittenEvent' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("onMessageWrittenEvent", "([B)V", "GetOnMessageWrittenEvent_arrayBHandler:Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService/IOnTransmissionListenerInvoker, HS2BTLib")] 
			void OnMessageWrittenEvent (byte[] p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/interface[@name='HSTransmissionService.OnTransmissionListener']/method[@name='onOpenConnectionErrorEvent' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSException']]"
			[Register ("onOpenConnectionErrorEvent", "(Lcom/weltavia/android/hs2btlib/common/HSException;)V", "GetOnOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler:Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService/IOnTransmissionListenerInvoker, HS2BTLib")] 
			void OnOpenConnectionErrorEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSTransmissionService']/interface[@name='HSTransmissionService.OnTransmissionListener']/method[@name='onWriteMessageErrorEvent' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSException']]"
			[Register ("onWriteMessageErrorEvent", "(Lcom/weltavia/android/hs2btlib/common/HSException;)V", "GetOnWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler:Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService/IOnTransmissionListenerInvoker, HS2BTLib")] 
			void OnWriteMessageErrorEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0);

		}

		/// <summary>
		/// The first add of any of the seven events creates the implementor, registers it via
		/// AddOnTransmissionListener and stores it in the shared weak slot. Later adds, to this
		/// event or any other, reuse the stored implementor and only append a delegate. The Java
		/// service therefore sees one listener however many events are subscribed.
		/// </summary>
		public event global::System.EventHandler ConnectionClosedSuccessfullyEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						__CreateIOnTransmissionListenerImplementor,
						AddOnTransmissionListener,
						__h => __h.OnConnectionClosedSuccessfullyEventHandler += value);
			}
			// Removes the delegate from the shared implementor. Only when __IsEmpty then reports
			// that all seven fields are null is the implementor unregistered with
			// RemoveOnTransmissionListener and the weak slot cleared.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						IOnTransmissionListenerImplementor.__IsEmpty,
						__v => RemoveOnTransmissionListener (__v),
						__h => __h.OnConnectionClosedSuccessfullyEventHandler -= value);
			}
		}

		/// <summary>
		/// Subscribes to unexpected closes through the same shared implementor. Its handlers
		/// receive the exception in ConnectionClosedUnexpectedlyEventEventArgs.
		/// </summary>
		public event global::System.EventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.ConnectionClosedUnexpectedlyEventEventArgs> ConnectionClosedUnexpectedlyEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						__CreateIOnTransmissionListenerImplementor,
						AddOnTransmissionListener,
						__h => __h.OnConnectionClosedUnexpectedlyEventHandler += value);
			}
			// Unsubscribes from unexpected closes. The Java listener stays registered while any
			// other event still has a handler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						IOnTransmissionListenerImplementor.__IsEmpty,
						__v => RemoveOnTransmissionListener (__v),
						__h => __h.OnConnectionClosedUnexpectedlyEventHandler -= value);
			}
		}

		/// <summary>
		/// Attaches a handler for a successful open through the shared implementor, registering it
		/// with Java first if no implementor exists yet.
		/// </summary>
		public event global::System.EventHandler ConnectionOpenEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						__CreateIOnTransmissionListenerImplementor,
						AddOnTransmissionListener,
						__h => __h.OnConnectionOpenEventHandler += value);
			}
			// Removes the open handler. The same emptiness check as the other events decides
			// whether to unregister from Java.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						IOnTransmissionListenerImplementor.__IsEmpty,
						__v => RemoveOnTransmissionListener (__v),
						__h => __h.OnConnectionOpenEventHandler -= value);
			}
		}

		/// <summary>
		/// Subscribes to incoming messages. Handlers receive the bytes in
		/// MessageReadEventEventArgs.
		/// </summary>
		public event global::System.EventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.MessageReadEventEventArgs> MessageReadEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						__CreateIOnTransmissionListenerImplementor,
						AddOnTransmissionListener,
						__h => __h.OnMessageReadEventHandler += value);
			}
			// Removing the last message-read handler unregisters the listener only if the other
			// six events also have no handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						IOnTransmissionListenerImplementor.__IsEmpty,
						__v => RemoveOnTransmissionListener (__v),
						__h => __h.OnMessageReadEventHandler -= value);
			}
		}

		/// <summary>
		/// Subscribes to the notification that a message was written, using the shared implementor.
		/// </summary>
		public event global::System.EventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.MessageWrittenEventEventArgs> MessageWrittenEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						__CreateIOnTransmissionListenerImplementor,
						AddOnTransmissionListener,
						__h => __h.OnMessageWrittenEventHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						IOnTransmissionListenerImplementor.__IsEmpty,
						__v => RemoveOnTransmissionListener (__v),
						__h => __h.OnMessageWrittenEventHandler -= value);
			}
		}

		/// <summary>
		/// Subscribes to failures reported while opening a connection.
		/// </summary>
		public event global::System.EventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.OpenConnectionErrorEventEventArgs> OpenConnectionErrorEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						__CreateIOnTransmissionListenerImplementor,
						AddOnTransmissionListener,
						__h => __h.OnOpenConnectionErrorEventHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						IOnTransmissionListenerImplementor.__IsEmpty,
						__v => RemoveOnTransmissionListener (__v),
						__h => __h.OnOpenConnectionErrorEventHandler -= value);
			}
		}

		/// <summary>
		/// Subscribes to write failures. Together with the six events above it shares the one
		/// implementor in weak_implementor_AddOnTransmissionListener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.WriteMessageErrorEventEventArgs> WriteMessageErrorEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						__CreateIOnTransmissionListenerImplementor,
						AddOnTransmissionListener,
						__h => __h.OnWriteMessageErrorEventHandler += value);
			}
			// Removes a write-failure handler and unregisters the listener from Java once every
			// event is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnTransmissionListener, IOnTransmissionListenerImplementor>(
						ref weak_implementor_AddOnTransmissionListener,
						IOnTransmissionListenerImplementor.__IsEmpty,
						__v => RemoveOnTransmissionListener (__v),
						__h => __h.OnWriteMessageErrorEventHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to the event helper. It passes this service as the sender, so every event
		/// raised by the implementor reports the service as its source.
		/// </summary>
		IOnTransmissionListenerImplementor __CreateIOnTransmissionListenerImplementor ()
		{
			return new IOnTransmissionListenerImplementor (this);
		}

		/// <summary>
		/// The static member table bound to the Java service class name. All instances share it;
		/// class_ref, ThresholdClass and every Invoke*Method call go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/common/HSTransmissionService", typeof (HSTransmissionService));
	}
}
