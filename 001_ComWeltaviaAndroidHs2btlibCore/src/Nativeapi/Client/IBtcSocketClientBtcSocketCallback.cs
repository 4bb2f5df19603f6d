/*
 * Binds the Java callback type IBtcSocketClient$BtcSocketCallback, whose methods report buffer
 * reads, writes and write errors as well as connect, connection error, connection lost, disconnect
 * and disconnection error events. Each callback has three parts. A public virtual method invokes
 * the Java method on the peer when it is not overridden. A static n_ method is what Java calls,
 * and it forwards to that virtual method on the managed object. A lazily created delegate is
 * returned by the handler getter named in the Register attribute. A managed subclass that
 * overrides a virtual method therefore receives the calls Java makes. Byte-array callbacks copy
 * the array in both directions, so edits on either side reach the other, and the internal Invoker
 * subclass is a concrete type for wrapping Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSocketClient.BtcSocketCallback']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSocketClient$BtcSocketCallback", DoNotGenerateAcw=true)]
	public abstract class BtcSocketClientBtcSocketCallback : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class named in _members. It is internal so other wrappers in the
		/// assembly can refer to it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the fixed declared class from _members rather than each object's runtime
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected BtcSocketClientBtcSocketCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps this constructor to the Java no-argument constructor ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BtcSocketClientBtcSocketCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached when this constructor runs, no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than the declared type, so a managed subclass gets a Java
			// instance matching that subclass. The three steps allocate the object, take ownership
			// of its local reference, then run the Java ()V constructor, and they must stay in
			// that order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Shared by all instances and created once, by GetOnBufferRead_arrayBHandler.
		/// </summary>
		static Delegate? cb_onBufferRead_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBufferRead_arrayBHandler ()
		{
			if (cb_onBufferRead_arrayB == null)
				cb_onBufferRead_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBufferRead_arrayB);
			return cb_onBufferRead_arrayB;
		}

		/// <summary>
		/// Called from Java. It resolves the managed object for native__this without owning that
		/// reference, copies the Java byte array into a new managed array, and calls OnBufferRead.
		/// </summary>
		static void n_OnBufferRead_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBufferRead (p0);
			// Writes the managed array back into the Java array, so changes made by an override
			// reach the Java caller. This is skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third argument must name the handler getter above exactly. Renaming either side
		/// breaks the link between Java overrides and this method.
		/// </summary>
		[Register ("onBufferRead", "([B)V", "GetOnBufferRead_arrayBHandler")]
		public virtual unsafe void OnBufferRead (byte[]? p0)
		{
			// Creates a Java array holding a copy of p0 for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onBufferRead.([B)V", this, __args);
			} finally {
				// After the Java method returns, its changes are copied back into p0 and the
				// temporary local reference is deleted. With a null p0 neither step runs. Because
				// this is in finally, it also happens when the Java call throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call and the copy-back are finished.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onBufferWrite_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBufferWrite_arrayBHandler ()
		{
			if (cb_onBufferWrite_arrayB == null)
				cb_onBufferWrite_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBufferWrite_arrayB);
			return cb_onBufferWrite_arrayB;
		}

		/// <summary>
		/// Same marshalling as n_OnBufferRead: copy the array in, call OnBufferWrite, and copy it
		/// back when it is not null.
		/// </summary>
		static void n_OnBufferWrite_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBufferWrite (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[Register ("onBufferWrite", "([B)V", "GetOnBufferWrite_arrayBHandler")]
		public virtual unsafe void OnBufferWrite (byte[]? p0)
		{
			// Mirrors OnBufferRead: a Java copy of p0 goes to onBufferWrite.([B)V, and any changes
			// are copied back in finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onBufferWrite.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onBufferWriteError_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBufferWriteError_arrayBHandler ()
		{
			if (cb_onBufferWriteError_arrayB == null)
				cb_onBufferWriteError_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBufferWriteError_arrayB);
			return cb_onBufferWriteError_arrayB;
		}

		/// <summary>
		/// Forwards Java's onBufferWriteError to the managed override, with the same copy-in and
		/// copy-back of the byte array.
		/// </summary>
		static void n_OnBufferWriteError_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBufferWriteError (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The handler name must match GetOnBufferWriteError_arrayBHandler exactly.
		/// </summary>
		[Register ("onBufferWriteError", "([B)V", "GetOnBufferWriteError_arrayBHandler")]
		public virtual unsafe void OnBufferWriteError (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onBufferWriteError.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onConnect;
#pragma warning disable 0169
		static Delegate GetOnConnectHandler ()
		{
			if (cb_onConnect == null)
				cb_onConnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnect);
			return cb_onConnect;
		}

		/// <summary>
		/// Connection callbacks take no arguments, so their n_ methods only look up the managed
		/// object and forward the call.
		/// </summary>
		static void n_OnConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnect ();
		}
#pragma warning restore 0169

		[Register ("onConnect", "()V", "GetOnConnectHandler")]
		public virtual unsafe void OnConnect ()
		{
			// A null argument pointer is used because onConnect takes no parameters. The key
			// string combines the method name and its JNI signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnect.()V", this, null);
		}

		static Delegate? cb_onConnectionError;
#pragma warning disable 0169
		static Delegate GetOnConnectionErrorHandler ()
		{
			if (cb_onConnectionError == null)
				cb_onConnectionError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionError);
			return cb_onConnectionError;
		}

		static void n_OnConnectionError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionError ();
		}
#pragma warning restore 0169

		[Register ("onConnectionError", "()V", "GetOnConnectionErrorHandler")]
		public virtual unsafe void OnConnectionError ()
		{
			// When not overridden, invokes onConnectionError on the Java peer with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectionError.()V", this, null);
		}

		static Delegate? cb_onConnectionLost;
#pragma warning disable 0169
		static Delegate GetOnConnectionLostHandler ()
		{
			if (cb_onConnectionLost == null)
				cb_onConnectionLost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionLost);
			return cb_onConnectionLost;
		}

		static void n_OnConnectionLost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionLost ();
		}
#pragma warning restore 0169

		[Register ("onConnectionLost", "()V", "GetOnConnectionLostHandler")]
		public virtual unsafe void OnConnectionLost ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectionLost.()V", this, null);
		}

		static Delegate? cb_onDisconnect;
#pragma warning disable 0169
		static Delegate GetOnDisconnectHandler ()
		{
			if (cb_onDisconnect == null)
				cb_onDisconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisconnect);
			return cb_onDisconnect;
		}

		static void n_OnDisconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDisconnect ();
		}
#pragma warning restore 0169

		[Register ("onDisconnect", "()V", "GetOnDisconnectHandler")]
		public virtual unsafe void OnDisconnect ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDisconnect.()V", this, null);
		}

		static Delegate? cb_onDisconnectionError;
#pragma warning disable 0169
		static Delegate GetOnDisconnectionErrorHandler ()
		{
			if (cb_onDisconnectionError == null)
				cb_onDisconnectionError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisconnectionError);
			return cb_onDisconnectionError;
		}

		/// <summary>
		/// Like the other connection callbacks, this returns nothing to Java.
		/// </summary>
		static void n_OnDisconnectionError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BtcSocketClientBtcSocketCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDisconnectionError ();
		}
#pragma warning restore 0169

		[Register ("onDisconnectionError", "()V", "GetOnDisconnectionErrorHandler")]
		public virtual unsafe void OnDisconnectionError ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDisconnectionError.()V", this, null);
		}

		/// <summary>
		/// Class name and managed type used by every InstanceMethods call above and by class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSocketClient$BtcSocketCallback", typeof (BtcSocketClientBtcSocketCallback));
	}

	/// <summary>
	/// Concrete subclass registered for the same Java class, so a Java object of this abstract type
	/// can be wrapped without a user-written subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSocketClient$BtcSocketCallback", DoNotGenerateAcw=true)]
	internal class BtcSocketClientBtcSocketCallbackInvoker : BtcSocketClientBtcSocketCallback {

		/// <summary>
		/// Only wraps an existing reference; it never creates a Java object.
		/// </summary>
		public BtcSocketClientBtcSocketCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type itself, taken from its own _members below.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Separate peer members instance that maps the same Java class to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSocketClient$BtcSocketCallback", typeof (BtcSocketClientBtcSocketCallbackInvoker));
	}

}
