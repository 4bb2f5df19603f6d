/*
 * Presents a Java transmission-manager object to C# code and lets C# subclasses take its place
 * when Java calls back into it. Each public member forwards to the Java method of the same name
 * through the shared _members table, turning arguments into JNI handles and results back into
 * managed wrappers. In the other direction, each static n_ method is what Java reaches when it
 * calls a method on an instance whose managed type overrides it. The matching Get...Handler method
 * builds that delegate once, and the Register attribute on the member names it. Every member
 * passes this object's Handle to Java, so a constructor must have finished creating the Java
 * instance before any of them are used.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Protocol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSDefaultTransmissionManager']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/protocol/HSDefaultTransmissionManager", DoNotGenerateAcw=true)]
	public class HSDefaultTransmissionManager : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManager {
		/// <summary>
		/// All constructor and instance-method lookups below go through this one table, keyed by
		/// the Java class path, so that path must name the same Java class as the Register
		/// attribute on the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/protocol/HSDefaultTransmissionManager", typeof (HSDefaultTransmissionManager));

		/// <summary>
		/// Hides the inherited class_ref and returns the handle of the Java class resolved by
		/// _members, not the class of any particular instance.
		/// </summary>
		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new one; transfer says
		/// whether this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected HSDefaultTransmissionManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java's getConnectedDevice callback; it stays null until its handler
		/// getter is first asked for it.
		/// </summary>
		static Delegate cb_getConnectedDevice;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns that same delegate afterwards; the
		/// Register attribute on ConnectedDevice names this method.
		/// </summary>
		static Delegate GetGetConnectedDeviceHandler ()
		{
			if (cb_getConnectedDevice == null)
				cb_getConnectedDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectedDevice);
			return cb_getConnectedDevice;
		}

		/// <summary>
		/// Runs when Java calls getConnectedDevice on an object with a managed peer. It finds the
		/// wrapper without taking ownership of the caller's reference and reads the property, which
		/// a subclass may have overridden. It then returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetConnectedDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ConnectedDevice);
		}
#pragma warning restore 0169
		static Delegate cb_getMtuMax;
#pragma warning disable 0169
		static Delegate GetGetMtuMaxHandler ()
		{
			if (cb_getMtuMax == null)
				cb_getMtuMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMtuMax);
			return cb_getMtuMax;
		}

		/// <summary>
		/// Java-side entry for getMtuMax; the int from the managed property goes back unchanged, so
		/// a subclass override decides the value Java sees.
		/// </summary>
		static int n_GetMtuMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MtuMax;
		}
#pragma warning restore 0169
		static Delegate cb_getProtocolId;
#pragma warning disable 0169
		static Delegate GetGetProtocolIdHandler ()
		{
			if (cb_getProtocolId == null)
				cb_getProtocolId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocolId);
			return cb_getProtocolId;
		}

		/// <summary>
		/// Java-side entry for getProtocolId, passing the managed property's int straight back in
		/// the same way as n_GetMtuMax.
		/// </summary>
		static int n_GetProtocolId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProtocolId;
		}
#pragma warning restore 0169
		static Delegate cb_closeConnection;
#pragma warning disable 0169
		static Delegate GetCloseConnectionHandler ()
		{
			if (cb_closeConnection == null)
				cb_closeConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseConnection);
			return cb_closeConnection;
		}

		/// <summary>
		/// Java-side entry for closeConnection; it forwards to the managed CloseConnection so that
		/// a subclass override runs.
		/// </summary>
		static void n_CloseConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseConnection ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates a new Java instance with the three-argument constructor, passing each null
		/// argument as a null Java reference. The early return on a non-zero Handle keeps an object
		/// whose Java side already exists from being created a second time.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe HSDefaultTransmissionManager (global::Android.Content.Context? p0, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper? p1, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three handles are taken from the managed wrappers; an argument that is not a
				// Java.Lang.Object throws InvalidCastException at its cast.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// StartCreateInstance makes the Java object. SetHandle then binds this wrapper to
				// the returned local reference and takes it over before FinishCreateInstance runs
				// with the same arguments, so this object is already the Java object's peer by
				// that step.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				// Keeps the arguments reachable until the Java calls return, so the handles copied
				// into __args are not released by a finalizer partway through.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSDefaultTransmissionManager']/method[@name='getConnectedDevice' and count(parameter)=0]"
		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? ConnectedDevice {
			[global::Android.Runtime.Register ("getConnectedDevice", "()Lcom/weltavia/android/hs2btlib/common/HSBleDevice;", "GetGetConnectedDeviceHandler")]
			get {
				const string __id = "getConnectedDevice.()Lcom/weltavia/android/hs2btlib/common/HSBleDevice;";
				// The Java getter returns a local reference; TransferLocalRef makes the returned
				// wrapper own it and release it later, so nothing else must delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same creation sequence as the three-argument constructor, but first converts
		/// the list of Integer values to a Java list.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Ljava/util/List;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe HSDefaultTransmissionManager (global::Android.Content.Context? p0, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper? p1, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? p2, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger? p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed list into a Java list held as a local reference. The finally
			// block deletes it whether creation succeeds or throws, so no local reference is left
			// behind.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Ljava/util/List;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper;Ljava/util/List;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSDefaultTransmissionManager']/method[@name='getMtuMax' and count(parameter)=0]"
		public virtual unsafe int MtuMax {
			[global::Android.Runtime.Register ("getMtuMax", "()I", "GetGetMtuMaxHandler")]
			get {
				const string __id = "getMtuMax.()I";
				// Each read calls the Java getter again; the managed side caches no value, so
				// repeated reads can differ if the Java object changes.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSDefaultTransmissionManager']/method[@name='getProtocolId' and count(parameter)=0]"
		public virtual unsafe int ProtocolId {
			[global::Android.Runtime.Register ("getProtocolId", "()I", "GetGetProtocolIdHandler")]
			get {
				const string __id = "getProtocolId.()I";
				// Like MtuMax, this value is fetched from Java on every read.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSDefaultTransmissionManager']/method[@name='closeConnection' and count(parameter)=0]"
		[global::Android.Runtime.Register ("closeConnection", "()V", "GetCloseConnectionHandler")]
		public virtual unsafe void CloseConnection ()
		{
			const string __id = "closeConnection.()V";
			// Dispatches virtually on the Java object, with no arguments, so a Java-side override
			// of closeConnection is the one that runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
#pragma warning disable 0169
		static Delegate GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler ()
		{
			if (cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ == null)
				cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_);
			return cb_openConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_;
		}

		static void n_OpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the device argument without taking ownership of the caller's reference, then
			// hands it to the managed OpenConnection, which a subclass may override.
			global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenConnection (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSDefaultTransmissionManager']/method[@name='openConnection' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice']]"
		[global::Android.Runtime.Register ("openConnection", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler")]
		public virtual unsafe void OpenConnection (global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0)
		{
			const string __id = "openConnection.(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null device goes to Java as IntPtr.Zero. Any other device must be a
				// Java.Lang.Object, or the cast throws before the call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_;
#pragma warning disable 0169
		static Delegate GetSetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ == null)
				cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_);
			return cb_setDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_;
		}

		static void n_SetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the delegate argument without taking ownership, so the Java caller keeps its
			// reference.
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDelegate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSDefaultTransmissionManager']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.protocol.IHSTransmissionDelegate']]"
		[global::Android.Runtime.Register ("setDelegate", "(Lcom/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate;)V", "GetSetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_Handler")]
		public virtual unsafe void SetDelegate (global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegate? p0)
		{
			const string __id = "setDelegate.(Lcom/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The delegate is passed by handle. A managed implementation that is not a
				// Java.Lang.Object fails at this cast with InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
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
				cb_writeMessage_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteMessage_arrayB);
			return cb_writeMessage_arrayB;
		}

		static void n_WriteMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.HSDefaultTransmissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array before calling the managed
			// WriteMessage.
			global::System.Byte[]? p0 = (global::System.Byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteMessage (p0);
			// Writes the managed array back into the Java array afterwards, so that bytes changed
			// by a managed override reach the Java caller's array.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HSDefaultTransmissionManager']/method[@name='writeMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeMessage", "([B)V", "GetWriteMessage_arrayBHandler")]
		public virtual unsafe void WriteMessage (byte[]? p0)
		{
			const string __id = "writeMessage.([B)V";
			// Copies the managed bytes into a new Java byte[] held as a local reference. For
			// example, a 3-byte message becomes a 3-element Java array passed to writeMessage.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, copies the Java array back into p0 so edits made on the Java
				// side appear in the caller's array, then releases the local reference. Both steps
				// run only when p0 was not null.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

	}
}
