/*
 * Lets managed code implement or call a Java abstract callback class whose methods report
 * connection open, close and loss, message reads and writes, and connection, write and fatal
 * errors. Calls from Java reach managed code through a chain: each public virtual method's
 * Register attribute names a static Get…Handler, which builds and caches a delegate around the
 * matching n_ method. That n_ method turns the raw JNI handles into managed objects and calls the
 * virtual method, so a subclass override receives the call. When the base virtual method is called
 * from managed code, it invokes the Java method by name and signature through the shared _members
 * table. Byte arrays are copied both ways around each call, so edits made by either side reach the
 * other.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm {
	/// <summary>
	/// <para>Common Methods to inform from the Transport Layer to the Higher Software Layers. For this project it is the <c>com.weltavia.android.hs2btlib.core.drv.periphery.nonblocking.fsm.NonblockingFsm</c>. In general this is a Bluetooth specific implementation. If your project wants to extend this transport layer for inputs like TCP, you want to implement the correspondent interface <c>com.weltavia.android.hs2btlib.core.transport.fsm.HSTransmissionCallback</c></para>
	/// </summary>
	/// <java-name>
	/// com/weltavia/android/hs2btlib/core/transport/fsm/HSBrEdrTransmissionCallback
	/// </java-name>
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBrEdrTransmissionCallback", DoNotGenerateAcw=true)]
	public abstract class HSBrEdrTransmissionCallback : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference of the Java type, read from the same static _members table that
		/// every call in this class uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static per-class table, so instance calls made through this wrapper resolve
		/// methods against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Report the JNI class handle and the managed type that _members was built for; they come
		/// from the same table and so always agree with it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer tells whether
		/// the wrapper takes over the JNI reference it is given.
		/// </summary>
		protected HSBrEdrTransmissionCallback (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionCallback']/constructor[@name='HSBrEdrTransmissionCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HSBrEdrTransmissionCallback () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{

			// If a Java peer is already attached to this object, return early so that a second
			// Java instance is not created for it.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for GetType(), not for this class, so a managed subclass
			// gets an instance of its own Java counterpart. SetHandle must run before
			// FinishCreateInstance, because that step receives this and needs its handle to run
			// the "()V" constructor. TransferLocalRef hands the local reference to this wrapper.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of onCloseConnectionError. It stays null until
		/// the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_onCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnCloseConnectionError. The first call wraps
		/// n_OnCloseConnectionError in a delegate, and later calls return that same delegate.
		/// </summary>
		static Delegate GetOnCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			if (cb_onCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		/// <summary>
		/// Entry point for calls from Java. DoNotTransfer leaves ownership of both incoming
		/// references with the JNI caller. A null Java error arrives as a null p0 and is passed on
		/// unchanged to the override.
		/// </summary>
		static void n_OnCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HSBrEdrTransmissionCallback __this = global::Java.Lang.Object.GetObject<HSBrEdrTransmissionCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnCloseConnectionError (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Cached delegate for onConnectionClosed. GetOnConnectionClosedHandler fills it on first
		/// use.
		/// </summary>
		static Delegate? cb_onConnectionClosed;
#pragma warning restore 0649

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionCallback']/method[@name='onCloseConnectionError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[global::Android.Runtime.Register ("onCloseConnectionError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnCloseConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler")]
		public virtual unsafe void OnCloseConnectionError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
		{
			// Managed-to-Java call with one argument slot. A null p0 is sent as IntPtr.Zero, so
			// Java receives null. GC.KeepAlive keeps p0 reachable until the Java call returns, so
			// its handle stays valid for the whole call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onCloseConnectionError.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate factory for onConnectionClosed. It is created once and reused afterwards.
		/// </summary>
		static Delegate GetOnConnectionClosedHandler ()
		{
			if (cb_onConnectionClosed == null)
				cb_onConnectionClosed = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionClosed);
			return cb_onConnectionClosed;
		}

		/// <summary>
		/// Resolves the managed peer of the Java receiver and calls the possibly overridden
		/// OnConnectionClosed.
		/// </summary>
		static void n_OnConnectionClosed (IntPtr jnienv, IntPtr native__this)
		{
			HSBrEdrTransmissionCallback __this = global::Java.Lang.Object.GetObject<HSBrEdrTransmissionCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionClosed ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionCallback']/method[@name='onConnectionClosed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onConnectionClosed", "()V", "GetOnConnectionClosedHandler")]
		public virtual unsafe void OnConnectionClosed ()
		{
			// Takes no arguments, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectionClosed.()V", this, null);
		}

#pragma warning disable 0649
		/// <summary>
		/// Cached delegate for onConnectionLost, filled by GetOnConnectionLostHandler.
		/// </summary>
		static Delegate? cb_onConnectionLost;
#pragma warning restore 0649

		/// <summary>
		/// Builds the onConnectionLost delegate on the first request and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetOnConnectionLostHandler ()
		{
			if (cb_onConnectionLost == null)
				cb_onConnectionLost = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionLost);
			return cb_onConnectionLost;
		}

		/// <summary>
		/// Java-to-managed path for onConnectionLost. It needs no argument conversion.
		/// </summary>
		static void n_OnConnectionLost (IntPtr jnienv, IntPtr native__this)
		{
			HSBrEdrTransmissionCallback __this = global::Java.Lang.Object.GetObject<HSBrEdrTransmissionCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionLost ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionCallback']/method[@name='onConnectionLost' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onConnectionLost", "()V", "GetOnConnectionLostHandler")]
		public virtual unsafe void OnConnectionLost ()
		{
			// Invokes the Java onConnectionLost method with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectionLost.()V", this, null);
		}

#pragma warning disable 0649
		/// <summary>
		/// Cached delegate for onConnectionOpen, filled by GetOnConnectionOpenHandler.
		/// </summary>
		static Delegate? cb_onConnectionOpen;
#pragma warning restore 0649

		/// <summary>
		/// Builds the onConnectionOpen delegate once and then returns the cached one.
		/// </summary>
		static Delegate GetOnConnectionOpenHandler ()
		{
			if (cb_onConnectionOpen == null)
				cb_onConnectionOpen = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionOpen);
			return cb_onConnectionOpen;
		}

		/// <summary>
		/// Resolves the managed peer and calls OnConnectionOpen, which a subclass may override.
		/// </summary>
		static void n_OnConnectionOpen (IntPtr jnienv, IntPtr native__this)
		{
			HSBrEdrTransmissionCallback __this = global::Java.Lang.Object.GetObject<HSBrEdrTransmissionCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionOpen ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionCallback']/method[@name='onConnectionOpen' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onConnectionOpen", "()V", "GetOnConnectionOpenHandler")]
		public virtual unsafe void OnConnectionOpen ()
		{
			// Invokes the Java onConnectionOpen method with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectionOpen.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for onFatalError; it stays null until first requested.
		/// </summary>
		static Delegate cb_onFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnFatalError. It wraps n_OnFatalError and caches the
		/// result.
		/// </summary>
		static Delegate GetOnFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			if (cb_onFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		/// <summary>
		/// Converts the receiver and the error handle without taking ownership; a null error handle
		/// becomes a null p0.
		/// </summary>
		static void n_OnFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HSBrEdrTransmissionCallback __this = global::Java.Lang.Object.GetObject<HSBrEdrTransmissionCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnFatalError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the byte-array callback onMessageRead.
		/// </summary>
		static Delegate cb_onMessageRead_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onMessageRead delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnMessageRead_arrayBHandler ()
		{
			if (cb_onMessageRead_arrayB == null)
				cb_onMessageRead_arrayB = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageRead_arrayB);
			return cb_onMessageRead_arrayB;
		}

		/// <summary>
		/// The Java byte[] is copied into a new managed array before the override runs. Afterwards,
		/// the managed array is copied back into the Java array, so edits by the override reach the
		/// Java caller. For example, if the override sets p0[0] = 1, the Java array's first element
		/// is 1 after the call. A null Java array gives a null p0, and nothing is copied back.
		/// </summary>
		static void n_OnMessageRead_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HSBrEdrTransmissionCallback __this = global::Java.Lang.Object.GetObject<HSBrEdrTransmissionCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnMessageRead (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onMessageWritten.
		/// </summary>
		static Delegate cb_onMessageWritten_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onMessageWritten delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetOnMessageWritten_arrayBHandler ()
		{
			if (cb_onMessageWritten_arrayB == null)
				cb_onMessageWritten_arrayB = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageWritten_arrayB);
			return cb_onMessageWritten_arrayB;
		}

		/// <summary>
		/// Same copy-in, copy-back handling as n_OnMessageRead: changes the override makes to p0
		/// are written back into the Java array, and a null array skips the copy back.
		/// </summary>
		static void n_OnMessageWritten_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HSBrEdrTransmissionCallback __this = global::Java.Lang.Object.GetObject<HSBrEdrTransmissionCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnMessageWritten (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onOpenConnectionError.
		/// </summary>
		static Delegate cb_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnOpenConnectionError. It wraps
		/// n_OnOpenConnectionError and caches it.
		/// </summary>
		static Delegate GetOnOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			if (cb_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		/// <summary>
		/// Converts both handles without taking ownership and passes a possibly null error to the
		/// override.
		/// </summary>
		static void n_OnOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HSBrEdrTransmissionCallback __this = global::Java.Lang.Object.GetObject<HSBrEdrTransmissionCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnOpenConnectionError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionCallback']/method[@name='onFatalError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[global::Android.Runtime.Register ("onFatalError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnFatalError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler")]
		public virtual unsafe void OnFatalError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
		{
			// Passes the error handle to Java, or IntPtr.Zero for null, and keeps p0 alive until
			// the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onFatalError.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionCallback']/method[@name='onMessageRead' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("onMessageRead", "([B)V", "GetOnMessageRead_arrayBHandler")]
		public virtual unsafe void OnMessageRead (byte[]? p0)
		{
			// NewArray makes a Java copy of p0. Because the finally block runs even if the Java
			// method throws, the array is always copied back into p0 and its local reference
			// released. The copy back lets the managed caller see changes that Java made to the
			// bytes. When p0 is null there is no Java array, so nothing is copied or deleted.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onMessageRead.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionCallback']/method[@name='onMessageWritten' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("onMessageWritten", "([B)V", "GetOnMessageWritten_arrayBHandler")]
		public virtual unsafe void OnMessageWritten (byte[]? p0)
		{
			// Mirrors OnMessageRead for onMessageWritten. The Java copy of p0 is written back and
			// its local reference released, even on an exception, whenever p0 is not null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onMessageWritten.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionCallback']/method[@name='onOpenConnectionError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[global::Android.Runtime.Register ("onOpenConnectionError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler")]
		public virtual unsafe void OnOpenConnectionError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
		{
			// Sends a possibly null error to Java's onOpenConnectionError and keeps p0 reachable
			// for the whole call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onOpenConnectionError.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for onWriteMessageError.
		/// </summary>
		static Delegate cb_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnWriteMessageError. It builds the delegate once.
		/// </summary>
		static Delegate GetOnWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			if (cb_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		/// <summary>
		/// Java-to-managed entry for onWriteMessageError. A null error handle is passed on as a
		/// null p0.
		/// </summary>
		static void n_OnWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HSBrEdrTransmissionCallback __this = global::Java.Lang.Object.GetObject<HSBrEdrTransmissionCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnWriteMessageError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/class[@name='HSBrEdrTransmissionCallback']/method[@name='onWriteMessageError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[global::Android.Runtime.Register ("onWriteMessageError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler")]
		public virtual unsafe void OnWriteMessageError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
		{
			// Managed-to-Java call for onWriteMessageError. Null becomes IntPtr.Zero, and p0 is
			// kept alive until Java returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onWriteMessageError.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Single static table, keyed by the Java class name, through which every "name.signature"
		/// string in this class is resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBrEdrTransmissionCallback", typeof (HSBrEdrTransmissionCallback));
	}

	/// <java-name>
	/// com/weltavia/android/hs2btlib/core/transport/fsm/HSBrEdrTransmissionCallback
	/// </java-name>
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBrEdrTransmissionCallback", DoNotGenerateAcw=true)]
	internal class HSBrEdrTransmissionCallbackInvoker : HSBrEdrTransmissionCallback {
		/// <summary>
		/// Concrete subtype that lets the runtime wrap a Java instance of the abstract class when
		/// no managed subclass exists. It overrides none of the callbacks, so every call on it goes
		/// through the base methods to the Java implementation.
		/// </summary>
		public HSBrEdrTransmissionCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own table, whose managed type is the invoker rather than the
		/// abstract class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed type tied to this table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class name as the base table, but paired with the invoker type, so both
		/// wrappers resolve the same Java methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBrEdrTransmissionCallback", typeof (HSBrEdrTransmissionCallbackInvoker));
	}
}
