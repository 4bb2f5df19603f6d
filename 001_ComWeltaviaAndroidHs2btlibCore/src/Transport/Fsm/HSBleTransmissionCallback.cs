/*
 * Bridges the Java callback methods for a BLE transmission state machine to managed code, in both
 * directions. Java calls enter through the static n_ handlers, which find the managed peer of the
 * Java object and call the matching virtual method, so a managed subclass receives events by
 * overriding those methods. When a method is not overridden, its base body forwards the call to
 * the Java implementation through the shared _members table. Each handler delegate is built on
 * first request and cached in a static field. The class keeps no instance state, so Java can fire
 * the callbacks in any order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm
{
	/// <summary>
	/// <para>This interfaces covers messages the <see cref="Com.Weltavia.Android.Hs2btlib.Core.Transport.HSBleTransmission" /> could send back.</para>
	/// </summary>
	/// <remarks>
	/// <para>This interfaces covers messages the <see cref="Com.Weltavia.Android.Hs2btlib.Core.Transport.HSBleTransmission" /> could send back.</para>
	/// </remarks>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']"
	[Register ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBleTransmissionCallback", DoNotGenerateAcw=true)]
	public abstract class HSBleTransmissionCallback : Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table; ThresholdClass
		/// returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the per-type member table that the runtime uses to look up and invoke this
		/// class's Java methods.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1908:Avoid type mismatches", Justification = "Explicit interface requirement")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle used as the lookup boundary for this type's methods; it equals
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is HSBleTransmissionCallback itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1908:Avoid type mismatches", Justification = "Explicit interface requirement")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Ties the Java class name to this managed type and resolves Java methods from the
		/// name-and-signature strings passed to it; every accessor and forwarding method in the
		/// class reads this one static table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBleTransmissionCallback", typeof (HSBleTransmissionCallback));

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected HSBleTransmissionCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']/constructor[@name='HSBleTransmissionCallback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HSBleTransmissionCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and this
			// constructor runs while that object is being bound; returning keeps the wrapper tied
			// to that instance instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation takes two steps: StartCreateInstance allocates a Java object for the
				// runtime type from GetType(), so a managed subclass gets its own Java class, and
				// SetHandle takes over the returned local reference; FinishCreateInstance then
				// runs the no-argument Java constructor "()V" on that object.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed entry of onCloseConnectionError; it stays null
		/// until the first handler request.
		/// </summary>
		static Delegate cb_onCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnCloseConnectionError names this getter; the first call wraps
		/// the n_ handler with JNINativeWrapper.CreateDelegate and stores it, and later calls
		/// return the stored delegate.
		/// </summary>
		static Delegate GetOnCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			if (cb_onCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		/// <summary>
		/// Java reaches this entry for onCloseConnectionError: native__this is resolved to its
		/// managed peer and native_p0 to a managed HSError wrapper, then the virtual method runs,
		/// so an override receives the event. DoNotTransfer leaves both JNI references with the
		/// caller.
		/// </summary>
		static void n_OnCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCloseConnectionError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']/method[@name='onCloseConnectionError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[Register ("onCloseConnectionError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler")]
		public virtual unsafe void OnCloseConnectionError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
		{
			// The method name joined with its JNI signature; _members uses this key to find the
			// Java method.
			const string __id = "onCloseConnectionError.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error goes to Java as a null reference (IntPtr.Zero); otherwise the
				// wrapper's existing Java handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Runs the Java onCloseConnectionError on this object; control reaches here when a
				// subclass does not override the method or calls base.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle stays valid while
				// Java uses it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for onConnectionClosed, filled by the first GetOnConnectionClosedHandler
		/// call.
		/// </summary>
		static Delegate cb_onConnectionClosed;
#pragma warning disable 0169
		static Delegate GetOnConnectionClosedHandler ()
		{
			if (cb_onConnectionClosed == null)
				cb_onConnectionClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionClosed);
			return cb_onConnectionClosed;
		}

		/// <summary>
		/// The only input is the receiver: the Java object is resolved to its managed peer and
		/// OnConnectionClosed runs on it.
		/// </summary>
		static void n_OnConnectionClosed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionClosed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']/method[@name='onConnectionClosed' and count(parameter)=0]"
		[Register ("onConnectionClosed", "()V", "GetOnConnectionClosedHandler")]
		public virtual unsafe void OnConnectionClosed ()
		{
			const string __id = "onConnectionClosed.()V";
			try {
				// With no arguments, null is passed for the argument array and nothing has to be
				// kept alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onConnectionLost;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other getters: the first call builds the delegate for
		/// n_OnConnectionLost and caches it in cb_onConnectionLost.
		/// </summary>
		static Delegate GetOnConnectionLostHandler ()
		{
			if (cb_onConnectionLost == null)
				cb_onConnectionLost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionLost);
			return cb_onConnectionLost;
		}

		static void n_OnConnectionLost (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the Java receiver to its managed peer without taking ownership of the
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionLost ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']/method[@name='onConnectionLost' and count(parameter)=0]"
		[Register ("onConnectionLost", "()V", "GetOnConnectionLostHandler")]
		public virtual unsafe void OnConnectionLost ()
		{
			const string __id = "onConnectionLost.()V";
			try {
				// Forwards to the Java onConnectionLost of this object with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onConnectionOpen;
#pragma warning disable 0169
		/// <summary>
		/// The first call creates and caches the delegate for n_OnConnectionOpen; later calls reuse
		/// it.
		/// </summary>
		static Delegate GetOnConnectionOpenHandler ()
		{
			if (cb_onConnectionOpen == null)
				cb_onConnectionOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionOpen);
			return cb_onConnectionOpen;
		}

		static void n_OnConnectionOpen (IntPtr jnienv, IntPtr native__this)
		{
			// Java's onConnectionOpen arrives here and is dispatched to the managed peer's
			// OnConnectionOpen.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionOpen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']/method[@name='onConnectionOpen' and count(parameter)=0]"
		[Register ("onConnectionOpen", "()V", "GetOnConnectionOpenHandler")]
		public virtual unsafe void OnConnectionOpen ()
		{
			const string __id = "onConnectionOpen.()V";
			try {
				// Calls the Java onConnectionOpen when no managed override handles it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the onFatalError entry delegate on first request.
		/// </summary>
		static Delegate GetOnFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			if (cb_onFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		static void n_OnFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Works like the other HSError handlers: both references are resolved without taking
			// ownership, then OnFatalError runs on the peer with the wrapped error.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFatalError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']/method[@name='onFatalError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[Register ("onFatalError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler")]
		public virtual unsafe void OnFatalError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
		{
			const string __id = "onFatalError.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero, so Java receives null for a missing error.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the error wrapper alive until the Java call completes.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onInit;
#pragma warning disable 0169
		/// <summary>
		/// The first call creates the onInit entry delegate and stores it in cb_onInit.
		/// </summary>
		static Delegate GetOnInitHandler ()
		{
			if (cb_onInit == null)
				cb_onInit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInit);
			return cb_onInit;
		}

		static void n_OnInit (IntPtr jnienv, IntPtr native__this)
		{
			// Java's onInit is dispatched to the managed peer's OnInit.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']/method[@name='onInit' and count(parameter)=0]"
		[Register ("onInit", "()V", "GetOnInitHandler")]
		public virtual unsafe void OnInit ()
		{
			const string __id = "onInit.()V";
			try {
				// Runs the Java onInit of this object with an empty argument list.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onInitError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		static Delegate GetOnInitError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			// Caches the onInitError entry delegate after its first construction.
			if (cb_onInitError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onInitError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInitError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onInitError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		static void n_OnInitError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the receiver and the HSError argument are wrapped without taking ownership of
			// their JNI references.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInitError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']/method[@name='onInitError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[Register ("onInitError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnInitError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler")]
		public virtual unsafe void OnInitError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
		{
			const string __id = "onInitError.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes null through as IntPtr.Zero; otherwise the error's existing handle is
				// used.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the byte-array callback onMessageRead; its marshal signature carries
		/// one extra reference, the Java byte[].
		/// </summary>
		static Delegate cb_onMessageRead_arrayB;
#pragma warning disable 0169
		static Delegate GetOnMessageRead_arrayBHandler ()
		{
			if (cb_onMessageRead_arrayB == null)
				cb_onMessageRead_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageRead_arrayB);
			return cb_onMessageRead_arrayB;
		}

		/// <summary>
		/// The Java byte[] is copied into a new managed array before the call, and after
		/// OnMessageRead returns the managed contents are copied back, so an override that edits p0
		/// in place changes what Java holds. Example: Java passes {1,2,3}, an override sets p0[0]
		/// to 9, and Java then sees {9,2,3}.
		/// </summary>
		static void n_OnMessageRead_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?)global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnMessageRead (p0);
			// A null Java array arrives as a null p0, and nothing is copied back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']/method[@name='onMessageRead' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onMessageRead", "([B)V", "GetOnMessageRead_arrayBHandler")]
		public virtual unsafe void OnMessageRead (byte[]? p0)
		{
			const string __id = "onMessageRead.([B)V";
			// Copies the managed array into a new Java array, so Java works on a copy rather than
			// on the managed buffer.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Runs the Java onMessageRead with the copied array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, changes Java made to its copy are written back into p0, and the
				// local reference is then deleted so repeated calls do not pile up references.
				// Both steps run only for a non-null p0, and they run even if the Java call
				// throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array alive until the copy-back has finished.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onMessageWritten_arrayB;
#pragma warning disable 0169
		static Delegate GetOnMessageWritten_arrayBHandler ()
		{
			// Caches the onMessageWritten entry delegate on first request.
			if (cb_onMessageWritten_arrayB == null)
				cb_onMessageWritten_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageWritten_arrayB);
			return cb_onMessageWritten_arrayB;
		}

		static void n_OnMessageWritten_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same two-way copy as onMessageRead: Java's bytes are copied into a managed array,
			// the managed override runs, and any edits are copied back into the Java array.
			var p0 = (byte[]?)global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnMessageWritten (p0);
			// Skips the copy-back when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']/method[@name='onMessageWritten' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onMessageWritten", "([B)V", "GetOnMessageWritten_arrayBHandler")]
		public virtual unsafe void OnMessageWritten (byte[]? p0)
		{
			const string __id = "onMessageWritten.([B)V";
			// A new Java array holds a copy of p0 for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Writes Java's changes back into p0 and frees the local reference, but only when
				// p0 is not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		static Delegate GetOnOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			// Caches the onOpenConnectionError entry delegate the first time it is requested.
			if (cb_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		static void n_OnOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the receiver and its HSError argument, then dispatches to
			// OnOpenConnectionError on the managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenConnectionError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']/method[@name='onOpenConnectionError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[Register ("onOpenConnectionError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler")]
		public virtual unsafe void OnOpenConnectionError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
		{
			const string __id = "onOpenConnectionError.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error becomes a Java null; otherwise the existing handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents p0 from being collected before Java has finished using its handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		static Delegate GetOnWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			// Caches the onWriteMessageError entry delegate the first time it is requested.
			if (cb_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		static void n_OnWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java's onWriteMessageError is dispatched to the managed peer with a wrapper for its
			// HSError argument.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnWriteMessageError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']/method[@name='onWriteMessageError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[Register ("onWriteMessageError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler")]
		public virtual unsafe void OnWriteMessageError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
		{
			const string __id = "onWriteMessageError.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error becomes a Java null; otherwise the error's existing handle is
				// passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Runs the Java onWriteMessageError when the managed type does not handle the
				// event itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
