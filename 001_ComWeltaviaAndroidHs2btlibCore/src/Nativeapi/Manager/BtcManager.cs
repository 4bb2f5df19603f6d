/*
 * Wraps a Java Bluetooth manager object so managed code can call it through JNI. Each public
 * virtual member forwards to the Java method with the matching signature through the shared
 * _members table. Each static n_ method handles the reverse path, letting Java reach a managed
 * override. The Get…Handler methods create one delegate per method on first request and cache it;
 * the Register attributes name these methods so the runtime can bind them when a managed subclass
 * overrides a member. Arguments cross as JNI handles, with null sent as IntPtr.Zero, and each
 * managed argument is kept reachable until its Java call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager {
	/// <java-name>
	/// com/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager", DoNotGenerateAcw=true)]
	public class BtcManager : global::Java.Lang.Object {


		/// <summary>
		/// The outcome codes are plain compile-time ints, each tagged with the Java field it
		/// mirrors. Success is 0 and the others fill 1 through 16 with no gaps or duplicates.
		/// Because they are const, their values are copied into calling assemblies at compile time,
		/// so changing one requires rebuilding those callers.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("OUTCOME_ANOTHER_DEVICE_CONNECTED")]
		public const int OutcomeAnotherDeviceConnected = (int) 8;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_BAD_DEVICE")]
		public const int OutcomeBadDevice = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_CLOSING_ERROR")]
		public const int OutcomeClosingError = (int) 14;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_CONNECTION_BUSY")]
		public const int OutcomeConnectionBusy = (int) 9;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_CONNECTION_ERROR")]
		public const int OutcomeConnectionError = (int) 10;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_CONNECTION_LOST")]
		public const int OutcomeConnectionLost = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_DEVICES_DISCOVERING_BUSY")]
		public const int OutcomeDevicesDiscoveringBusy = (int) 5;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_DEVICES_DISCOVERING_ERROR")]
		public const int OutcomeDevicesDiscoveringError = (int) 6;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_DISCONNECTION_BUSY")]
		public const int OutcomeDisconnectionBusy = (int) 12;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_DISCONNECTION_ERROR")]
		public const int OutcomeDisconnectionError = (int) 13;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_GENERIC_ERROR")]
		public const int OutcomeGenericError = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_INIT_ERROR")]
		public const int OutcomeInitError = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_NOT_CONNECTED")]
		public const int OutcomeNotConnected = (int) 11;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_NULL_LISTENER")]
		public const int OutcomeNullListener = (int) 16;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_SUCCESS")]
		public const int OutcomeSuccess = (int) 0;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_UNKNOWN_DEVICE_ERROR")]
		public const int OutcomeUnknownDeviceError = (int) 7;

		[global::Android.Runtime.RegisterAttribute ("OUTCOME_WRITE_STREAM_ERROR")]
		public const int OutcomeWriteStreamError = (int) 15;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BtcManager']"
		internal static new IntPtr class_ref {
			// Hides the base member with new, so static lookups made for this type resolve to this
			// Java class and not to the base Java class.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's member table, so the base helpers look up methods
			// on this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType together tell the base class which Java class and
			// managed type mark this binding's level in the hierarchy.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BtcManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BtcManager']/constructor[@name='BtcManager' and count(parameter)=3 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.client.IBtcSetupClient'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.nativeapi.manager.IBtcManagerListener'] and parameter[3][@type='com.weltavia.android.hs2btlib.common.IHSLogger']]"
		[Register (".ctor", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSetupClient;Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/IBtcManagerListener;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe BtcManager (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClient p0, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener p1, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and is being bound to
			// this managed instance, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three stack slots, one for each Java constructor parameter in order. A null
				// managed argument becomes a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The signature string must match the Java constructor exactly, or the lookup
				// fails at run time. StartCreateInstance allocates the Java object, choosing the
				// Java type that corresponds to GetType() when this is a subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSetupClient;Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/IBtcManagerListener;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor. That
				// way, any Java-to-managed callback made during construction finds this instance
				// rather than a new one. TransferLocalRef lets the wrapper take over and release
				// the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSetupClient;Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/IBtcManagerListener;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				// Keeps each argument reachable until the Java call has finished, so its Java
				// reference cannot be released while the raw handle copied into __args is still in
				// use.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Stays null until the runtime first asks for the handler, then holds the single delegate
		/// reused for every later registration.
		/// </summary>
		static Delegate cb_getManagerListener;
#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime through the handler name given in the Register attribute on the
		/// getter. The null check makes sure the delegate is created only once.
		/// </summary>
		static Delegate GetGetManagerListenerHandler ()
		{
			if (cb_getManagerListener == null)
				cb_getManagerListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetManagerListener);
			return cb_getManagerListener;
		}

		/// <summary>
		/// Entry point for Java callers. It finds the managed wrapper for native__this without
		/// taking ownership of the reference, reads ManagerListener (which may be a managed
		/// override), and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetManagerListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ManagerListener);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener ManagerListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BtcManager']/method[@name='getManagerListener' and count(parameter)=0]"
			[Register ("getManagerListener", "()Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/IBtcManagerListener;", "GetGetManagerListenerHandler")]
			get {
				const string __id = "getManagerListener.()Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/IBtcManagerListener;";
				// Takes no arguments, so null is passed in place of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the local reference the call returned and wraps it as the listener
				// interface.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_connectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
#pragma warning disable 0169
		static Delegate GetConnectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler ()
		{
			if (cb_connectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ == null)
				cb_connectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConnectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_);
			return cb_connectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_;
		}

		/// <summary>
		/// Both references belong to the current JNI call, so they are wrapped with DoNotTransfer
		/// and left for JNI to release.
		/// </summary>
		static void n_ConnectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConnectTo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BtcManager']/method[@name='connectTo' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleDevice']]"
		[Register ("connectTo", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V", "GetConnectTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler")]
		public virtual unsafe void ConnectTo (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Casting to object makes the null test a reference comparison, which skips any ==
				// operator that BleDevice may define.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// On an instance of exactly this type the Java method is called virtually. On a
				// managed subclass it is called non-virtually on this class, so a managed override
				// that calls the base method does not dispatch back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connectTo.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_disableReadStreamNotification;
#pragma warning disable 0169
		static Delegate GetDisableReadStreamNotificationHandler ()
		{
			if (cb_disableReadStreamNotification == null)
				cb_disableReadStreamNotification = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisableReadStreamNotification);
			return cb_disableReadStreamNotification;
		}

		/// <summary>
		/// Like the other n_ methods, this wraps native__this without ownership and then calls the
		/// virtual managed method, so a subclass override runs.
		/// </summary>
		static void n_DisableReadStreamNotification (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableReadStreamNotification ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BtcManager']/method[@name='disableReadStreamNotification' and count(parameter)=0]"
		[Register ("disableReadStreamNotification", "()V", "GetDisableReadStreamNotificationHandler")]
		public virtual unsafe void DisableReadStreamNotification ()
		{
			const string __id = "disableReadStreamNotification.()V";
			// Has no parameters, so no argument array is allocated and null is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BtcManager']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			// Forwards straight to the Java disconnect method, with the same virtual or
			// non-virtual dispatch as the other calls.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_enableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_IStreamNotificationListener_;
#pragma warning disable 0169
		static Delegate GetEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_IStreamNotificationListener_Handler ()
		{
			if (cb_enableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_IStreamNotificationListener_ == null)
				cb_enableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_IStreamNotificationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_IStreamNotificationListener_);
			return cb_enableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_IStreamNotificationListener_;
		}

		/// <summary>
		/// Wraps the listener handle as the managed interface without taking over the caller's
		/// reference, then forwards it to the managed method.
		/// </summary>
		static void n_EnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_IStreamNotificationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IStreamNotificationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IStreamNotificationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnableReadStreamNotification (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BtcManager']/method[@name='enableReadStreamNotification' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.manager.IStreamNotificationListener']]"
		[Register ("enableReadStreamNotification", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/IStreamNotificationListener;)V", "GetEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_IStreamNotificationListener_Handler")]
		public virtual unsafe void EnableReadStreamNotification (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IStreamNotificationListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to read its handle. A listener that
				// does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("enableReadStreamNotification.(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/IStreamNotificationListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_writeStream_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteStream_arrayBHandler ()
		{
			if (cb_writeStream_arrayB == null)
				cb_writeStream_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteStream_arrayB);
			return cb_writeStream_arrayB;
		}

		static void n_WriteStream_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed byte[] with the same length and contents.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// After the managed method runs, the array contents are copied back into the Java
			// array, so changes an override makes to the bytes are visible to the Java caller.
			__this.WriteStream (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/class[@name='BtcManager']/method[@name='writeStream' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeStream", "([B)V", "GetWriteStream_arrayBHandler")]
		public virtual unsafe void WriteStream (byte[] p0)
		{
			// Copies the managed bytes into a new Java array. For example, a 4-byte array becomes
			// a 4-element Java byte array, and null is passed as a null reference.
			IntPtr native_p0 = (p0 != null) ? JNIEnv.NewArray (p0) : IntPtr.Zero;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeStream.([B)V", this, __args);
			} finally {
				// After the call, the Java array is copied back into p0, so the managed array
				// reflects any writes Java made to it. The local reference is then deleted so
				// repeated writes do not pile up local references in the current JNI frame.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A single static table for this class, keyed by its JNI class name. It resolves and
		/// caches the method and constructor IDs named by the "name.signature" strings used above.
		/// It is initialized before any member can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager", typeof (BtcManager));
	}
}
