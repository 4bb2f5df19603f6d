/*
 * Exposes the Java class com/weltavia/android/hs2btlib/core/protocol/HSBleDeviceScanManager to
 * .NET. Each public property and method forwards to the Java method of the same name over JNI,
 * looked up by name and signature in the shared _members table. In the other direction, each
 * Get...Handler builds and caches a delegate around an n_ method, so a Java call on an object
 * whose managed type overrides a member reaches that override. The constructor creates the Java
 * peer that every later call targets. No call order is enforced here: every member passes straight
 * through to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Protocol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBleDeviceScanManager']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/protocol/HSBleDeviceScanManager", DoNotGenerateAcw=true)]
	public class HSBleDeviceScanManager : global::Java.Lang.Object {
		/// <summary>
		/// One table per class caches the JNI class and the method IDs resolved from the __id
		/// strings below. Every member here reads from it, so this Java class name must match the
		/// one in the Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/android/hs2btlib/core/protocol/HSBleDeviceScanManager", typeof (HSBleDeviceScanManager));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members. It hides the base class's member
		/// of the same name, so lookups made through this type resolve to this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the runtime this type's own table makes member lookups and peer creation use
		/// this Java class rather than the base Java object class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper is bound to, taken from the same _members table, for
		/// base-class code that needs it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is this class even when the
		/// instance is a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; no Java constructor runs.
		/// transfer says whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected HSBleDeviceScanManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate shared by all instances. It stays null until GetGetAdapterStateHandler first
		/// runs and is then reused.
		/// </summary>
		static Delegate? cb_getAdapterState;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AdapterState; the runtime calls it to get the native
		/// callback for Java's getAdapterState when a managed subclass overrides the property. The
		/// null check builds the delegate once; two threads racing here would only build it twice.
		/// </summary>
		static Delegate GetGetAdapterStateHandler ()
		{
			if (cb_getAdapterState == null)
				cb_getAdapterState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdapterState);
			return cb_getAdapterState;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed wrapper for native__this without taking
		/// over the JNI reference, then reads the virtual property so an override runs. The int
		/// goes back to Java unchanged.
		/// </summary>
		static int n_GetAdapterState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBleDeviceScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdapterState;
		}
#pragma warning restore 0169

		static Delegate? cb_setAdapterState_Z;
#pragma warning disable 0169
		static Delegate GetSetAdapterState_ZHandler ()
		{
			if (cb_setAdapterState_Z == null)
				cb_setAdapterState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetAdapterState_Z);
			return cb_setAdapterState_Z;
		}

		/// <summary>
		/// Same pattern for setAdapterState: the JNI boolean arrives already converted to bool, and
		/// the bool result is returned to Java as is.
		/// </summary>
		static bool n_SetAdapterState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBleDeviceScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetAdapterState (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSDeviceScanDelegate_;
#pragma warning disable 0169
		static Delegate GetSetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSDeviceScanDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSDeviceScanDelegate_ == null)
				cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSDeviceScanDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSDeviceScanDelegate_);
			return cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSDeviceScanDelegate_;
		}

		/// <summary>
		/// Both handles are borrowed from the JNI call (DoNotTransfer). If Java passes null,
		/// GetObject yields null despite the !, and SetDelegate receives null.
		/// </summary>
		static void n_SetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSDeviceScanDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBleDeviceScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegate> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDelegate (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setup;
#pragma warning disable 0169
		static Delegate GetSetupHandler ()
		{
			if (cb_setup == null)
				cb_setup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Setup);
			return cb_setup;
		}

		static int n_Setup (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBleDeviceScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Setup ();
		}
#pragma warning restore 0169

		static Delegate? cb_shutdown;
#pragma warning disable 0169
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Shutdown);
			return cb_shutdown;
		}

		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBleDeviceScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown ();
		}
#pragma warning restore 0169

		static Delegate? cb_startScan_II;
#pragma warning disable 0169
		static Delegate GetStartScan_IIHandler ()
		{
			if (cb_startScan_II == null)
				cb_startScan_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_StartScan_II);
			return cb_startScan_II;
		}

		/// <summary>
		/// The ints are passed through in order: Java's first int becomes p0 and the second becomes
		/// p1.
		/// </summary>
		static void n_StartScan_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBleDeviceScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartScan (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_stopScan;
#pragma warning disable 0169
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopScan);
			return cb_stopScan;
		}

		static void n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSBleDeviceScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopScan ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java getAdapterState()I. No value is cached on the managed side, so
		/// every read is a JNI round trip.
		/// </summary>
		public virtual unsafe int AdapterState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBleDeviceScanManager']/method[@name='getAdapterState' and count(parameter)=0]"
			[Register ("getAdapterState", "()I", "GetGetAdapterStateHandler")]
			get {
				const string __id = "getAdapterState.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBleDeviceScanManager']/method[@name='setAdapterState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAdapterState", "(Z)Z", "GetSetAdapterState_ZHandler")]
		public virtual unsafe bool SetAdapterState (bool p0)
		{
			const string __id = "setAdapterState.(Z)Z";

			// Arguments go in a stack buffer sized to the parameter count. The JNI call reads them
			// before this method returns, so no heap copy is needed.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java method's boolean result unchanged; this wrapper gives it no
			// meaning.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBleDeviceScanManager']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.protocol.IHSDeviceScanDelegate']]"
		[Register ("setDelegate", "(Lcom/weltavia/android/hs2btlib/core/protocol/IHSDeviceScanDelegate;)V", "GetSetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSDeviceScanDelegate_Handler")]
		public virtual unsafe void SetDelegate (global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegate? p0)
		{
			const string __id = "setDelegate.(Lcom/weltavia/android/hs2btlib/core/protocol/IHSDeviceScanDelegate;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a null Java reference. Otherwise the cast to
				// Java.Lang.Object assumes p0 is backed by a Java peer.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle is not released by
				// a garbage collection in the middle of the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBleDeviceScanManager']/method[@name='setup' and count(parameter)=0]"
		[Register ("setup", "()I", "GetSetupHandler")]
		public virtual unsafe int Setup ()
		{
			const string __id = "setup.()I";
			// The int comes straight from Java's setup()I; any meaning of particular values is
			// defined on the Java side.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBleDeviceScanManager']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "GetShutdownHandler")]
		public virtual unsafe void Shutdown ()
		{
			const string __id = "shutdown.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBleDeviceScanManager']/method[@name='startScan' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("startScan", "(II)V", "GetStartScan_IIHandler")]
		public virtual unsafe void StartScan (int p0, int p1)
		{
			const string __id = "startScan.(II)V";

			// Two slots, filled in parameter order; swapping them would swap the ints Java
			// receives.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBleDeviceScanManager']/method[@name='stopScan' and count(parameter)=0]"
		[Register ("stopScan", "()V", "GetStopScanHandler")]
		public virtual unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
			// stopScan takes no arguments, so null is passed in place of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSBleDeviceScanManager']/constructor[@name='HSBleDeviceScanManager' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper'] and parameter[3][@type='com.weltavia.android.hs2btlib.common.IHSLogger']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe HSBleDeviceScanManager (global::Android.Content.Context? p0, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper? p1, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a Java peer, for example when Java
			// created the object and the runtime is building the managed side. In that case no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own Java class rather than this one. The returned local
				// reference is then handed to SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				// TransferLocalRef lets this wrapper take over the local reference and keep its
				// own handle, so the peer outlives the current JNI frame.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same three arguments. The handle is set
				// before this call, so callbacks made during construction can find this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				// All three arguments are kept alive until construction finishes, whether or not
				// it throws.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

	}
}
