/*
 * Exposes a Java Bluetooth Low Energy manager class to C#. Each public member packs its arguments
 * into JNI values, calls the Java method of the same name on the wrapped Java object, and returns
 * any int or boolean result unchanged. For the reverse direction, every virtual member has a
 * static handler getter and an n_ callback that the Android runtime binds when a managed subclass
 * overrides it, so calls made from Java reach the override. All instances share the static
 * _members table, which finds the Java class and caches method IDs by name and signature. A
 * constructor must first attach a Java object before any member can be called.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager", DoNotGenerateAcw=true)]
	public class BleManager : global::Java.Lang.Object
	{


		/// <summary>
		/// The outcome constants copy Java static int fields of the registered names. A C# const is
		/// inlined into the code that uses it, so these numbers must match the paired Java class or
		/// callers compare against stale values. Checked one by one, the values 0 through 25 each
		/// appear exactly once, so no two outcome names share a code.
		/// </summary>
		[global::Android.Runtime.Register ("OUTCOME_ANOTHER_DEVICE_CONNECTED")]
		public const int OutcomeAnotherDeviceConnected = (int) 8;

		[global::Android.Runtime.Register ("OUTCOME_BAD_DEVICE")]
		public const int OutcomeBadDevice = (int) 3;

		[global::Android.Runtime.Register ("OUTCOME_CCCD_WRITE_ERROR")]
		public const int OutcomeCccdWriteError = (int) 25;

		[global::Android.Runtime.Register ("OUTCOME_CHARACTERISTIC_WITHOUT_CCCD")]
		public const int OutcomeCharacteristicWithoutCccd = (int) 20;

		[global::Android.Runtime.Register ("OUTCOME_CLOSING_ERROR")]
		public const int OutcomeClosingError = (int) 14;

		[global::Android.Runtime.Register ("OUTCOME_CONNECTION_BUSY")]
		public const int OutcomeConnectionBusy = (int) 9;

		[global::Android.Runtime.Register ("OUTCOME_CONNECTION_ERROR")]
		public const int OutcomeConnectionError = (int) 10;

		[global::Android.Runtime.Register ("OUTCOME_DEVICES_DISCOVERING_BUSY")]
		public const int OutcomeDevicesDiscoveringBusy = (int) 5;

		[global::Android.Runtime.Register ("OUTCOME_DEVICES_DISCOVERING_ERROR")]
		public const int OutcomeDevicesDiscoveringError = (int) 6;

		[global::Android.Runtime.Register ("OUTCOME_DISABLE_CHARACTERISTIC_NOTIFICATION_ERROR")]
		public const int OutcomeDisableCharacteristicNotificationError = (int) 22;

		[global::Android.Runtime.Register ("OUTCOME_DISCONNECTION_BUSY")]
		public const int OutcomeDisconnectionBusy = (int) 12;

		[global::Android.Runtime.Register ("OUTCOME_DISCONNECTION_ERROR")]
		public const int OutcomeDisconnectionError = (int) 13;

		[global::Android.Runtime.Register ("OUTCOME_ENABLE_CHARACTERISTIC_NOTIFICATION_ERROR")]
		public const int OutcomeEnableCharacteristicNotificationError = (int) 21;

		[global::Android.Runtime.Register ("OUTCOME_GENERIC_ERROR")]
		public const int OutcomeGenericError = (int) 1;

		[global::Android.Runtime.Register ("OUTCOME_INIT_ERROR")]
		public const int OutcomeInitError = (int) 2;

		[global::Android.Runtime.Register ("OUTCOME_NOT_CONNECTED")]
		public const int OutcomeNotConnected = (int) 11;

		[global::Android.Runtime.Register ("OUTCOME_NOT_SUPPORTED_API")]
		public const int OutcomeNotSupportedApi = (int) 23;

		[global::Android.Runtime.Register ("OUTCOME_READ_CHARACTERISTIC_ERROR")]
		public const int OutcomeReadCharacteristicError = (int) 18;

		[global::Android.Runtime.Register ("OUTCOME_SERVICES_DISCOVERING_ERROR")]
		public const int OutcomeServicesDiscoveringError = (int) 15;

		[global::Android.Runtime.Register ("OUTCOME_SET_MTU_SIZE_ERROR")]
		public const int OutcomeSetMtuSizeError = (int) 24;

		/// <summary>
		/// Among the outcome constants only this one is zero. Every failure or busy outcome is
		/// therefore a distinct nonzero value.
		/// </summary>
		[global::Android.Runtime.Register ("OUTCOME_SUCCESS")]
		public const int OutcomeSuccess = (int) 0;

		[global::Android.Runtime.Register ("OUTCOME_UNKNOWN_CHARACTERISTIC_ERROR")]
		public const int OutcomeUnknownCharacteristicError = (int) 17;

		[global::Android.Runtime.Register ("OUTCOME_UNKNOWN_DEVICE_ERROR")]
		public const int OutcomeUnknownDeviceError = (int) 7;

		[global::Android.Runtime.Register ("OUTCOME_UNKNOWN_SERVICE_ERROR")]
		public const int OutcomeUnknownServiceError = (int) 16;

		[global::Android.Runtime.Register ("OUTCOME_UUID_FORMAT_ERROR")]
		public const int OutcomeUuidFormatError = (int) 4;

		[global::Android.Runtime.Register ("OUTCOME_WRITE_CHARACTERISTIC_ERROR")]
		public const int OutcomeWriteCharacteristicError = (int) 19;

		/// <summary>
		/// Write-mode constants form a family separate from the outcome codes. WriteWithoutAck is
		/// 0, the same value as OutcomeSuccess, so a bare int cannot tell which family it came
		/// from. Keep the two apart when storing or comparing values.
		/// </summary>
		[global::Android.Runtime.Register ("WRITE_WITHOUT_ACK")]
		public const int WriteWithoutAck = (int) 0;

		/// <summary>
		/// Only two write modes are defined: 0 without acknowledgement and 1 with.
		/// </summary>
		[global::Android.Runtime.Register ("WRITE_WITH_ACK")]
		public const int WriteWithAck = (int) 1;
		/// <summary>
		/// Holds the JNI handle of this Java class, read from the shared _members. It is declared
		/// static new so that it hides the base class's class_ref and points at this class instead
		/// of java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle comes from the peer type that _members resolved. It stays valid as
				// long as that static table lives.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table, so method lookups
		/// made through the base resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.TypeManager'", Justification = "Trimmer doesn't know this is never referenced.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This always returns the single static instance, so every BleManager object shares
			// one cache of method IDs.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class where this wrapper's Java class and
		/// managed type sit. For an instance of a managed subclass, the base uses them to choose
		/// between virtual and nonvirtual Java dispatch.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Lang.Object.ThresholdClass'", Justification = "Trimmer doesn't know this is never referenced.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'Java.Lang.Object.ThresholdClass.get'", Justification = "Trimmer doesn't know this is never referenced.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the Java class handle, the same value class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2065:Value passed to 'this' parameter of method 'Java.Lang.Object.ThresholdType.get'", Justification = "Trimmer doesn't know this is never referenced.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type registered with _members, typeof(BleManager), not the
			// runtime type of a subclass instance.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference instead of creating
		/// a new Java object. transfer decides ownership: DoNotTransfer leaves the reference with
		/// the caller, while TransferLocalRef makes this wrapper take over the local reference and
		/// release it.
		/// </summary>
		protected BleManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/constructor[@name='BleManager' and count(parameter)=3 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.client.IBleScanClient'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.nativeapi.manager.IBleManagerListener'] and parameter[3][@type='com.weltavia.android.hs2btlib.common.IHSLogger']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient;Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/IBleManagerListener;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe BleManager (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient p0, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBleManagerListener p1, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger p2) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists, for example when Java built an
			// instance of a managed subclass and the runtime is attaching this peer. Returning
			// here avoids creating a second Java object for the same instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three arguments sit in a stack buffer that lives only for this call. The
				// stack memory needs no freeing, and the JNI call copies the values it needs.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null p0, p1 or p2 goes to Java as a null reference (IntPtr.Zero) and is not
				// rejected here. A non-null argument is cast to Java.Lang.Object to get its
				// handle, so each interface implementation passed in must derive from
				// Java.Lang.Object or the cast throws InvalidCastException.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// StartCreateInstance creates the Java object for GetType(). For a managed subclass
			// that is the subclass's own Java type, not BleManager. The signature string selects
			// the Java constructor that takes a scan client, a manager listener and a logger.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient;Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/IBleManagerListener;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance so the finishing step acts on
				// this managed peer. With TransferLocalRef this object takes over the local
				// reference returned by creation and releases the original, so the reference does
				// not stay in the JNI frame.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// For a managed subclass this step runs the Java constructor on the object already
				// allocated. When the type is exactly BleManager, creation has already run the
				// constructor in the step above.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient;Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/IBleManagerListener;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				// The three KeepAlive calls keep the managed wrappers reachable until the JNI call
				// has returned, because __args holds only their raw handles. They sit in finally
				// so a failed creation is covered too.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed path of getAdapterState. It is stored in a
		/// static field so the function pointer given to native code stays reachable for the life
		/// of the process.
		/// </summary>
		static Delegate cb_getAdapterState;
#pragma warning disable 0169
		static Delegate GetGetAdapterStateHandler ()
		{
			if (cb_getAdapterState == null)
				cb_getAdapterState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdapterState);
			return cb_getAdapterState;
		}

		/// <summary>
		/// Java calls this through the registered native method. It finds the managed peer for
		/// native__this without taking ownership of the reference, which belongs to the calling JNI
		/// frame, then reads AdapterState virtually so a subclass override runs.
		/// </summary>
		static int n_GetAdapterState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.AdapterState;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is a read-only view of Java getAdapterState(). The int comes back untranslated, so
		/// its meaning is whatever the Java method defines, and nothing here maps it onto the
		/// outcome constants.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.InstanceMethods.InvokeVirtualInt32Method(String, IJavaPeerable, JniArgumentValue*)'", Justification = "Trimmer doesn't know this is never referenced.")]
		public virtual unsafe int AdapterState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='getAdapterState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdapterState", "()I", "GetGetAdapterStateHandler")]
			get {
				const string __id = "getAdapterState.()I";
		
			// If this object is exactly a BleManager, the invoke helper dispatches virtually. For
			// a managed subclass it calls BleManager's Java method nonvirtually, so an override
			// that calls base.AdapterState reaches Java instead of looping back through its own n_
			// callback.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the bridge delegate for connectTo. It is created on demand by the getter below
		/// and never cleared.
		/// </summary>
		static Delegate cb_connectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in ConnectTo's Register attribute. It wraps n_ConnectTo in a
		/// delegate through JNINativeWrapper so it can be registered as a JNI native method.
		/// </summary>
		static Delegate GetConnectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler ()
		{
			if (cb_connectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == null)
				cb_connectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConnectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_);
			return cb_connectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
		}

		/// <summary>
		/// Java-to-managed bridge for connectTo. The manager and the BleDevice argument are both
		/// resolved from their JNI references with DoNotTransfer, because those local references
		/// belong to the caller's frame and must not be released here.
		/// </summary>
		static void n_ConnectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetObject returns the existing managed wrapper for this Java BleDevice, or makes a
			// new one. A null Java reference gives null, which is passed to the override
			// unchecked.
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ConnectTo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='connectTo' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleDevice']]"
		[global::Android.Runtime.Register ("connectTo", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V", "GetConnectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler")]
		public virtual unsafe void ConnectTo (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p0)
		{
			// The signature (L...BleDevice;)V means one BleDevice object and no result. A null p0
			// is sent as a null Java reference, and the Java side decides what that does, since no
			// managed check happens here.
			const string __id = "connectTo.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the BleDevice wrapper alive until Java returns, since only its handle sits
				// in __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the disableCharacteristicNotification callback path. It is
		/// shared by all instances.
		/// </summary>
		static Delegate cb_disableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this connector by name to get the native callback for an overridden
		/// DisableCharacteristicNotification. It builds the callback once and returns the cached
		/// copy afterwards.
		/// </summary>
		static Delegate GetDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Handler ()
		{
			if (cb_disableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ == null)
				cb_disableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_);
			return cb_disableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
		}

		/// <summary>
		/// Resolves both the manager and the BleCharacteristic from borrowed JNI references, then
		/// calls the virtual method so a managed override handles the Java call.
		/// </summary>
		static void n_DisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DisableCharacteristicNotification (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='disableCharacteristicNotification' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleCharacteristic']]"
		[global::Android.Runtime.Register ("disableCharacteristicNotification", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;)V", "GetDisableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Handler")]
		public virtual unsafe void DisableCharacteristicNotification (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p0)
		{
			// Marshaled like ConnectTo: one object passed by handle and a void result. The JNI
			// signature in __id must match the Java declaration exactly, or the method lookup
			// fails.
			const string __id = "disableCharacteristicNotification.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This KeepAlive stops the BleCharacteristic wrapper from being collected while
				// Java is still using its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the disconnect callback, which takes no arguments.
		/// </summary>
		static Delegate cb_disconnect;
#pragma warning disable 0169
		/// <summary>
		/// The connector for Disconnect. The cast to _JniMarshal_PP_V fixes the native shape as
		/// environment plus this and a void result.
		/// </summary>
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Only the receiver needs resolving here, because disconnect takes no arguments.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='disconnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			// With no arguments, null is passed as the argument pointer. The finally is empty
			// because nothing was allocated or needs keeping alive.
			const string __id = "disconnect.()V";
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for discoverDevices(int).
		/// </summary>
		static Delegate cb_discoverDevices_I;
#pragma warning disable 0169
		/// <summary>
		/// The connector for DiscoverDevices. The _JniMarshal_PPI_V shape adds one int parameter
		/// after the environment and receiver.
		/// </summary>
		static Delegate GetDiscoverDevices_IHandler ()
		{
			if (cb_discoverDevices_I == null)
				cb_discoverDevices_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DiscoverDevices_I);
			return cb_discoverDevices_I;
		}

		/// <summary>
		/// A primitive int arrives by value, so unlike the object-taking bridges there is nothing
		/// to wrap or release.
		/// </summary>
		static void n_DiscoverDevices_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DiscoverDevices (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='discoverDevices' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("discoverDevices", "(I)V", "GetDiscoverDevices_IHandler")]
		public virtual unsafe void DiscoverDevices (int p0)
		{
			// (I)V means one int argument and no result.
			const string __id = "discoverDevices.(I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int is stored in the JNI value as it is. No range check happens here, so
				// zero or negative values reach Java unchanged.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for discoverDevicesForService, which takes an int and a String.
		/// </summary>
		static Delegate cb_discoverDevicesForService_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This connector reuses the int-plus-object native shape (_JniMarshal_PPIL_V), since a
		/// Java String crosses JNI as an object reference.
		/// </summary>
		static Delegate GetDiscoverDevicesForService_ILjava_lang_String_Handler ()
		{
			if (cb_discoverDevicesForService_ILjava_lang_String_ == null)
				cb_discoverDevicesForService_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DiscoverDevicesForService_ILjava_lang_String_);
			return cb_discoverDevicesForService_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge taking an int and a Java String reference.
		/// </summary>
		static void n_DiscoverDevicesForService_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a new managed string. A null Java reference gives null,
			// which the ! operator passes on to the override without a check.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DiscoverDevicesForService (p0, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='discoverDevicesForService' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("discoverDevicesForService", "(ILjava/lang/String;)V", "GetDiscoverDevicesForService_ILjava_lang_String_Handler")]
		public virtual unsafe void DiscoverDevicesForService (int p0, string p1)
		{
			const string __id = "discoverDevicesForService.(ILjava/lang/String;)V";
			// NewString makes a JNI local reference holding a copy of p1. It is created before the
			// try so that finally always has a reference to delete, whether or not Java throws.
			// Local references count against a limited per-frame table, so releasing each one
			// keeps repeated calls from filling it.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// The second slot takes the raw string reference, matching Ljava/lang/String; in
				// the signature.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the delegate for discoverDevicesForServices, the String-array form.
		/// </summary>
		static Delegate cb_discoverDevicesForServices_IarrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The native shape matches the single-String form, because a String[] is also passed as
		/// one object reference.
		/// </summary>
		static Delegate GetDiscoverDevicesForServices_IarrayLjava_lang_String_Handler ()
		{
			if (cb_discoverDevicesForServices_IarrayLjava_lang_String_ == null)
				cb_discoverDevicesForServices_IarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DiscoverDevicesForServices_IarrayLjava_lang_String_);
			return cb_discoverDevicesForServices_IarrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for the array form. The array is converted to a managed string[]
		/// and written back after the override runs.
		/// </summary>
		static void n_DiscoverDevicesForServices_IarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java String[] into a new managed array. After the override returns,
			// CopyArray writes the elements back, so a change the override makes is visible to the
			// Java caller. For example, if the override sets p1[0] to another string, Java sees
			// that string at index 0 afterwards.
			string[]? p1 = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.DiscoverDevicesForServices (p0, p1!);
			// A null Java array skips the write-back, since there is nothing to copy into.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='discoverDevicesForServices' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("discoverDevicesForServices", "(I[Ljava/lang/String;)V", "GetDiscoverDevicesForServices_IarrayLjava_lang_String_Handler")]
		public virtual unsafe void DiscoverDevicesForServices (int p0, string[] p1)
		{
			// [Ljava/lang/String; in the signature is a Java String array, which the Java side may
			// declare as varargs.
			const string __id = "discoverDevicesForServices.(I[Ljava/lang/String;)V";
			// NewArray copies every element of p1 into a new Java String[] held by a local
			// reference.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// For a non-null p1, any element changes Java made are copied back into p1 first,
				// then the local reference is released. Copying must come first because the Java
				// array cannot be read once its reference is deleted. A null p1 skips both steps.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// Runs whether or not p1 is null, keeping the managed array reachable until after
				// the copy-back.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for discoverServices.
		/// </summary>
		static Delegate cb_discoverServices;
#pragma warning disable 0169
		/// <summary>
		/// The connector for DiscoverServices. Like the other no-argument members it uses the
		/// _JniMarshal_PP_V shape.
		/// </summary>
		static Delegate GetDiscoverServicesHandler ()
		{
			if (cb_discoverServices == null)
				cb_discoverServices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DiscoverServices);
			return cb_discoverServices;
		}

		/// <summary>
		/// Resolves the receiver and dispatches virtually, so a managed override of
		/// DiscoverServices receives Java's call.
		/// </summary>
		static void n_DiscoverServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DiscoverServices ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='discoverServices' and count(parameter)=0]"
		[global::Android.Runtime.Register ("discoverServices", "()V", "GetDiscoverServicesHandler")]
		public virtual unsafe void DiscoverServices ()
		{
			// ()V means no arguments and no result, so this call gives no outcome code back.
			const string __id = "discoverServices.()V";
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for enableCharacteristicNotification, which takes two object
		/// arguments.
		/// </summary>
		static Delegate cb_enableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_ICharacteristicNotificationListener_;
#pragma warning disable 0169
		/// <summary>
		/// The connector for EnableCharacteristicNotification. _JniMarshal_PPLL_V adds two object
		/// references after the environment and receiver.
		/// </summary>
		static Delegate GetEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_ICharacteristicNotificationListener_Handler ()
		{
			if (cb_enableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_ICharacteristicNotificationListener_ == null)
				cb_enableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_ICharacteristicNotificationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_ICharacteristicNotificationListener_);
			return cb_enableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_ICharacteristicNotificationListener_;
		}

		/// <summary>
		/// Java-to-managed bridge with two object arguments, both borrowed from the caller's frame.
		/// </summary>
		static void n_EnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_ICharacteristicNotificationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The listener is requested by interface type. GetObject gives back the managed
			// implementation if one exists, or otherwise a wrapper over the Java object that
			// forwards the interface calls.
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.ICharacteristicNotificationListener p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.ICharacteristicNotificationListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.EnableCharacteristicNotification (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='enableCharacteristicNotification' and count(parameter)=2 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleCharacteristic'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.nativeapi.manager.ICharacteristicNotificationListener']]"
		[global::Android.Runtime.Register ("enableCharacteristicNotification", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/ICharacteristicNotificationListener;)V", "GetEnableCharacteristicNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_ICharacteristicNotificationListener_Handler")]
		public virtual unsafe void EnableCharacteristicNotification (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p0, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.ICharacteristicNotificationListener p1)
		{
			// Signature with two objects and a void result: a BleCharacteristic and an
			// ICharacteristicNotificationListener, in that order.
			const string __id = "enableCharacteristicNotification.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/ICharacteristicNotificationListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Slot order must follow the signature, so the characteristic goes first and the
				// listener second. Swapping them would pass a listener where Java expects a
				// characteristic.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// p1 is an interface, so reaching its handle requires the implementing object to
				// be a Java.Lang.Object. Otherwise this cast throws before Java is called.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until Java returns, because the listener handle may
				// be stored on the Java side only after the call has finished using it.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for readCharacteristic.
		/// </summary>
		static Delegate cb_readCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
#pragma warning disable 0169
		/// <summary>
		/// The connector for ReadCharacteristic, returning the delegate cached after the first
		/// request.
		/// </summary>
		static Delegate GetReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Handler ()
		{
			if (cb_readCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ == null)
				cb_readCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_);
			return cb_readCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
		}

		/// <summary>
		/// Resolves the receiver and the BleCharacteristic, then dispatches to the possibly
		/// overridden ReadCharacteristic.
		/// </summary>
		static void n_ReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ReadCharacteristic (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='readCharacteristic' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleCharacteristic']]"
		[global::Android.Runtime.Register ("readCharacteristic", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;)V", "GetReadCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Handler")]
		public virtual unsafe void ReadCharacteristic (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p0)
		{
			// The signature ends in V, so this call returns no value. The request carries only the
			// characteristic, passed by handle.
			const string __id = "readCharacteristic.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This KeepAlive covers the characteristic wrapper for the length of the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for setAdapterState, the only member here taking a boolean.
		/// </summary>
		static Delegate cb_setAdapterState_Z;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZ_Z gives the native shape of a boolean in and a boolean out.
		/// </summary>
		static Delegate GetSetAdapterState_ZHandler ()
		{
			if (cb_setAdapterState_Z == null)
				cb_setAdapterState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetAdapterState_Z);
			return cb_setAdapterState_Z;
		}

		/// <summary>
		/// The argument and the result cross JNI as booleans, and the override's return value goes
		/// straight back to the Java caller.
		/// </summary>
		static bool n_SetAdapterState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SetAdapterState (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='setAdapterState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAdapterState", "(Z)Z", "GetSetAdapterState_ZHandler")]
		public virtual unsafe bool SetAdapterState (bool p0)
		{
			// (Z)Z means it takes a boolean and returns a boolean.
			const string __id = "setAdapterState.(Z)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// The boolean comes from Java unchanged. The empty finally is there because no
				// references were created.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for setMtuSize.
		/// </summary>
		static Delegate cb_setMtuSize_I;
#pragma warning disable 0169
		/// <summary>
		/// The connector for SetMtuSize, built with the same int-argument shape as DiscoverDevices.
		/// </summary>
		static Delegate GetSetMtuSize_IHandler ()
		{
			if (cb_setMtuSize_I == null)
				cb_setMtuSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMtuSize_I);
			return cb_setMtuSize_I;
		}

		/// <summary>
		/// The int arrives by value and is handed on unchanged to the override.
		/// </summary>
		static void n_SetMtuSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMtuSize (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='setMtuSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMtuSize", "(I)V", "GetSetMtuSize_IHandler")]
		public virtual unsafe void SetMtuSize (int p0)
		{
			// (I)V means one int and no result, so no outcome comes back from this call.
			const string __id = "setMtuSize.(I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The size is passed as it is. No bounds are enforced on the managed side, so any
				// valid int reaches Java.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for setup, which returns an int.
		/// </summary>
		static Delegate cb_setup;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_I is the no-argument, int-result shape, the same one used for
		/// getAdapterState.
		/// </summary>
		static Delegate GetSetupHandler ()
		{
			if (cb_setup == null)
				cb_setup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Setup);
			return cb_setup;
		}

		/// <summary>
		/// The override's int result is returned to Java unchanged.
		/// </summary>
		static int n_Setup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Setup ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='setup' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setup", "()I", "GetSetupHandler")]
		public virtual unsafe int Setup ()
		{
			const string __id = "setup.()I";
			
			// Java's int result is returned as it is. This wrapper does not translate it into one
			// of the outcome constants.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for shutdown.
		/// </summary>
		static Delegate cb_shutdown;
#pragma warning disable 0169
		/// <summary>
		/// The connector for Shutdown, built once per process.
		/// </summary>
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Shutdown);
			return cb_shutdown;
		}

		/// <summary>
		/// Resolves the receiver and calls Shutdown virtually, so an override sees Java's call.
		/// </summary>
		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Shutdown ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='shutdown' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shutdown", "()V", "GetShutdownHandler")]
		public virtual unsafe void Shutdown ()
		{
			// ()V means no arguments and no result, so completion is not reported through a return
			// value.
			const string __id = "shutdown.()V";
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for stopDiscoveringDevices.
		/// </summary>
		static Delegate cb_stopDiscoveringDevices;
#pragma warning disable 0169
		/// <summary>
		/// The connector for StopDiscoveringDevices, using the no-argument void shape.
		/// </summary>
		static Delegate GetStopDiscoveringDevicesHandler ()
		{
			if (cb_stopDiscoveringDevices == null)
				cb_stopDiscoveringDevices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopDiscoveringDevices);
			return cb_stopDiscoveringDevices;
		}

		/// <summary>
		/// The receiver is resolved without taking its reference, since that belongs to the
		/// caller's frame.
		/// </summary>
		static void n_StopDiscoveringDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StopDiscoveringDevices ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='stopDiscoveringDevices' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopDiscoveringDevices", "()V", "GetStopDiscoveringDevicesHandler")]
		public virtual unsafe void StopDiscoveringDevices ()
		{
			// This call has no arguments and no result. It is the counterpart to the discovery
			// calls above and passes nothing to Java.
			const string __id = "stopDiscoveringDevices.()V";
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for writeCharacteristic, which takes an object, a byte array and an
		/// int.
		/// </summary>
		static Delegate cb_writeCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayBI;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLI_V gives the native shape of two object references followed by an int.
		/// </summary>
		static Delegate GetWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayBIHandler ()
		{
			if (cb_writeCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayBI == null)
				cb_writeCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_WriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayBI);
			return cb_writeCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayBI;
		}

		/// <summary>
		/// Java-to-managed bridge for writes. The Java byte[] is copied into a managed array for
		/// the override and written back afterwards.
		/// </summary>
		static void n_WriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// If the override edits p1 in place, the edits reach the Java array through the
			// CopyArray below. A null Java array gives null and skips the write-back.
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCharacteristic (p0, p1!, p2);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BleManager']/method[@name='writeCharacteristic' and count(parameter)=3 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleCharacteristic'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("writeCharacteristic", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;[BI)V", "GetWriteCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayBIHandler")]
		public virtual unsafe void WriteCharacteristic (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p0, byte[] p1, int p2)
		{
			const string __id = "writeCharacteristic.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;[BI)V";
			// NewArray copies every byte of p1 into a new Java byte[] held by a local reference.
			// For example, a 20-byte payload becomes one 20-element Java array passed as the
			// second argument.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Arguments follow the signature (L...BleCharacteristic;[BI): the characteristic
				// handle, then the byte-array reference, then the int passed by value.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// For a non-null p1, bytes changed by Java are copied back into the managed array
				// before the local reference is freed. A null p1 skips both steps.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// Both wrappers stay reachable until Java has returned and the copy-back has
				// finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Shared by every instance and member of this class, this binds the JNI class name to the
		/// managed type and resolves and caches method IDs by the __id strings on first use.
		/// Because it is static readonly, the Java class is looked up when the type is first
		/// initialized, before any member can run.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/manager/BleManager", typeof (BleManager));
	}
}
