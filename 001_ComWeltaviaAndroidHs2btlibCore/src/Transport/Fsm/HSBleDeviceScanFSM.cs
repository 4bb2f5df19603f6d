/*
 * Exposes a Java Bluetooth LE device-scan state machine and its abstract result callback to .NET
 * through JNI peer classes. Managed calls to the state machine's constructor, SetOutputCallback,
 * StartScan and StopScan go to the Java object through cached method signatures. In the other
 * direction, Java calls to onError, onStopScan and onUpdateDeviceList on a callback arrive through
 * static n_ trampolines, which find the managed peer and call its virtual C# method. Each class
 * routes every member through its own static JniPeerMembers table. An invoker subclass lets the
 * runtime hand out a Java callback object that has no managed subclass as the abstract callback
 * type.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;


namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm
{
    /// <java-name>com/weltavia/android/hs2btlib/core/transport/fsm/HSBleDeviceScanCallback</java-name>
    [global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBleDeviceScanCallback", DoNotGenerateAcw=true)]
    public abstract class HSBleDeviceScanCallback : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle resolved by _members, for code in this assembly that needs
		/// the Java class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Points base Java.Lang.Object machinery at this class's peer table, so method lookups
		/// resolve against the Java callback class rather than java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the invoke helpers which Java class declares these methods. A
		/// base call from a managed subclass's override can then go non-virtually to the Java
		/// implementation instead of looping back into the override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether this peer
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected HSBleDeviceScanCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HSBleDeviceScanCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the managed object is being activated for a
			// Java-created instance; creating a second Java object would then orphan one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass create an instance of its own Java wrapper
			// class rather than the abstract base.
			var __R = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, so the Java constructor runs
			// against an object this peer already owns.
			SetHandle (__R.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the onError trampoline, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_onError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnError; the runtime calls it when binding native
		/// methods for a managed subclass that overrides OnError.
		/// </summary>
		static Delegate GetOnError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			if (cb_onError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		/// <summary>
		/// Entry point for Java calls to onError. It looks up the managed peer for the Java object
		/// and wraps the HSError argument without taking ownership of either reference. It then
		/// dispatches virtually, so a subclass override runs. A null Java argument reaches OnError
		/// as null.
		/// </summary>
		static void n_OnError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleDeviceScanCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The default body forwards to the Java method; a null error is passed as a null Java
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler")]
		public virtual unsafe void OnError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onError.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", this, __args);
			} finally {
				// Keeps p0 and its handle alive until the JNI call has returned, even if nothing
				// else references it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the onStopScan trampoline, built once on demand.
		/// </summary>
		static Delegate cb_onStopScan;
#pragma warning disable 0169
		static Delegate GetOnStopScanHandler ()
		{
			if (cb_onStopScan == null)
				cb_onStopScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStopScan);
			return cb_onStopScan;
		}

		/// <summary>
		/// Entry point for Java calls to onStopScan: it finds the managed peer and invokes its
		/// virtual OnStopScan.
		/// </summary>
		static void n_OnStopScan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleDeviceScanCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStopScan ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onStopScan", "()V", "GetOnStopScanHandler")]
		public virtual unsafe void OnStopScan ()
		{
			// The method takes no arguments, so no argument buffer is allocated and null is
			// passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onStopScan.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the onUpdateDeviceList trampoline.
		/// </summary>
		static Delegate cb_onUpdateDeviceList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnUpdateDeviceList_Ljava_util_List_Handler ()
		{
			if (cb_onUpdateDeviceList_Ljava_util_List_ == null)
				cb_onUpdateDeviceList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUpdateDeviceList_Ljava_util_List_);
			return cb_onUpdateDeviceList_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java calls to onUpdateDeviceList. It presents the java.util.List handle
		/// as an IList of HSBleDevice through JavaList without taking ownership, then calls the
		/// virtual managed method.
		/// </summary>
		static void n_OnUpdateDeviceList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleDeviceScanCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateDeviceList (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onUpdateDeviceList", "(Ljava/util/List;)V", "GetOnUpdateDeviceList_Ljava_util_List_Handler")]
		public virtual unsafe void OnUpdateDeviceList (global::System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice>? p0)
		{
			// Gets a local JNI reference for the managed list so it can be passed as a
			// java.util.List; a null list yields a zero handle.
			var native_p0 = global::Android.Runtime.JavaList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onUpdateDeviceList.(Ljava/util/List;)V", this, __args);
			} finally {
				// Local references are limited per JNI frame, so this one is released whether or
				// not the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Peer table binding the Java class name to this managed type; class_ref, the threshold
		/// properties and every invoke helper read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBleDeviceScanCallback", typeof (HSBleDeviceScanCallback));
	}

	/// <java-name>com/weltavia/android/hs2btlib/core/transport/fsm/HSBleDeviceScanCallback</java-name>
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBleDeviceScanCallback", DoNotGenerateAcw=true)]
	internal class HSBleDeviceScanCallbackInvoker : HSBleDeviceScanCallback {

		/// <summary>
		/// The runtime builds this concrete type when a Java callback object with no managed peer
		/// has to be surfaced as the abstract HSBleDeviceScanCallback.
		/// </summary>
		public HSBleDeviceScanCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the invoker its own peer table, whose ManagedPeerType is the invoker type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Because ThresholdType is the invoker itself, calls made through an invoker dispatch
			// virtually to the Java object's own implementation.
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBleDeviceScanCallback", typeof (HSBleDeviceScanCallbackInvoker));
	}

	/// <java-name>com/weltavia/android/hs2btlib/core/transport/fsm/HSBleDeviceScanFSM</java-name>
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBleDeviceScanFSM", DoNotGenerateAcw=true)]
	public class HSBleDeviceScanFSM : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the state-machine class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java state machine; used by the runtime rather than by callers
		/// creating new scans.
		/// </summary>
		protected HSBleDeviceScanFSM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java state machine with a BLE wrapper and a logger; either may be null and
		/// is then passed as a null Java reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe HSBleDeviceScanFSM (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper? p0, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The same argument buffer is used for allocation and for running the Java
				// constructor, so both steps see identical arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				// Both arguments stay alive until the Java constructor has finished, since only
				// their raw handles were placed in the buffer.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the setOutputCallback trampoline.
		/// </summary>
		static Delegate cb_setOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleDeviceScanCallback_;
#pragma warning disable 0169
		static Delegate GetSetOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleDeviceScanCallback_Handler ()
		{
			if (cb_setOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleDeviceScanCallback_ == null)
				cb_setOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleDeviceScanCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleDeviceScanCallback_);
			return cb_setOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleDeviceScanCallback_;
		}

		/// <summary>
		/// Entry point for Java calls to setOutputCallback. If the callback's Java class has no
		/// managed subclass, GetObject wraps it as HSBleDeviceScanCallbackInvoker, so p0 is still
		/// usable as the abstract type.
		/// </summary>
		static void n_SetOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleDeviceScanCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleDeviceScanFSM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleDeviceScanCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOutputCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands a callback to the Java state machine. For a managed subclass, the handle passed is
		/// that of its Java wrapper, so Java's later onError, onStopScan and onUpdateDeviceList
		/// calls come back through the trampolines above.
		/// </summary>
		[global::Android.Runtime.Register ("setOutputCallback", "(Lcom/weltavia/android/hs2btlib/core/transport/fsm/HSBleDeviceScanCallback;)V", "GetSetOutputCallback_Lcom_weltavia_android_hs2btlib_core_transport_fsm_HSBleDeviceScanCallback_Handler")]
		public virtual unsafe void SetOutputCallback (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleDeviceScanCallback? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOutputCallback.(Lcom/weltavia/android/hs2btlib/core/transport/fsm/HSBleDeviceScanCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the startScan trampoline.
		/// </summary>
		static Delegate cb_startScan_II;
#pragma warning disable 0169
		static Delegate GetStartScan_IIHandler ()
		{
			if (cb_startScan_II == null)
				cb_startScan_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_StartScan_II);
			return cb_startScan_II;
		}

		/// <summary>
		/// Entry point for Java calls to startScan; both integers arrive as plain JNI ints and are
		/// passed through unchanged.
		/// </summary>
		static void n_StartScan_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleDeviceScanFSM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartScan (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both ints are copied by value into the argument buffer, so there is no handle to keep
		/// alive and no finally block.
		/// </summary>
		[global::Android.Runtime.Register ("startScan", "(II)V", "GetStartScan_IIHandler")]
		public virtual unsafe void StartScan (int p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startScan.(II)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the stopScan trampoline.
		/// </summary>
		static Delegate cb_stopScan;
#pragma warning disable 0169
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Entry point for Java calls to stopScan, dispatched to the managed peer's virtual
		/// StopScan.
		/// </summary>
		static void n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleDeviceScanFSM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopScan ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("stopScan", "()V", "GetStopScanHandler")]
		public virtual unsafe void StopScan ()
		{
			// Forwards to the Java stopScan with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopScan.()V", this, null);
		}

		/// <summary>
		/// Peer table for the state-machine class, shared by its constructors, threshold properties
		/// and every forwarded method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBleDeviceScanFSM", typeof (HSBleDeviceScanFSM));
	}
}
