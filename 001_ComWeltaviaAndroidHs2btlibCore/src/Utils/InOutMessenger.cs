/*
 * Exposes a Java messenger class to .NET over JNI. The managed InOutMessenger holds a handle to a
 * Java instance built around an Android Looper, and each property or method forwards to the Java
 * method with the same name and signature. Seven callback slots are read and written through Java
 * getters and setters: alert, info, peer name, read buffer, update state, write-buffer error and
 * written buffer. Seven send methods and DiscardAll pass values to the Java side. Calls also run
 * the other way: the static n_ methods, handed out by the Get...Handler factories, let Java reach
 * overrides in a managed subclass. Nested Invoker classes wrap Java objects that implement the
 * callback interfaces, so C# can call their afterReceipt method.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Weltavia.Android.Hs2btlib.Core.Utils
{
	/// <summary>
	/// Binds this managed type to the Java class at this JNI path, so the runtime maps Java
	/// instances of that class to InOutMessenger wrappers. DoNotGenerateAcw marks the Java class as
	/// already present rather than one to be produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger", DoNotGenerateAcw=true)]
	public class InOutMessenger : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the bound Java class, read from the shared _members table. The
		/// handle belongs to _members, so callers use it but must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-type member table that holds the JNI class and method lookups for this
		/// wrapper; base Java.Lang.Object code reads it to find which Java class this object is
		/// bound to.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2123:Overriding a P/Invoke declaration's Link Demand to perform a HUD LinkDemand", Justification = "The duplicated native types have the same LinkDemand on their matching constructors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}
		/// <summary>
		/// Java class this wrapper was written for. The base class compares it and ThresholdType
		/// with the object's actual class and type, which tells a managed subclass apart from
		/// InOutMessenger itself when choosing how to call Java methods.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2123:Overriding a P/Invoke declaration's Link Demand to perform a HUD LinkDemand", Justification = "The duplicated native types have the same LinkDemand on their matching constructors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed half of the threshold pair: the type recorded in _members, which is
		/// InOutMessenger itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2123:Overriding a P/Invoke declaration's Link Demand to perform a HUD LinkDemand", Justification = "The duplicated native types have the same LinkDemand on their matching constructors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps a Java instance that already exists, as when Java hands one of these objects to
		/// C#. The transfer value says whether the wrapper takes over the given reference and
		/// releases it later, or leaves it with the caller.
		/// </summary>
		protected InOutMessenger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the Java class at this JNI name, paired with this managed type. Every
		/// property and method body below calls through it with a key of the form
		/// name.(args)return, for example sendUpdateStateMessage.(I)V. The key must match the Java
		/// method exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger", typeof (InOutMessenger));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/constructor[@name='InOutMessenger' and count(parameter)=1 and parameter[1][@type='android.os.Looper']]"
		[Register (".ctor", "(Landroid/os/Looper;)V", "")]
		public unsafe InOutMessenger (global::Android.OS.Looper p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given no handle, so Handle is normally zero here. It is
			// already set when this managed object is being attached to a Java instance that
			// exists, and then no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The try/finally only guarantees the KeepAlive below; a failure in creation still
			// propagates to the caller.
			try {
				// Argument buffer on the stack for the single Looper argument; stackalloc memory
				// is freed on return, so nothing here needs releasing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Looper is sent to Java as a null reference (zero handle) instead of
				// failing here; whether the Java constructor accepts null depends on the Java
				// class.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Starts creating the Java object through the (Looper) constructor. GetType() is
				// passed so that a managed subclass is created as its own Java class rather than
				// as the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Looper;)V", GetType (), __args);
				// Binds the new Java object to this wrapper between the start and finish steps, so
				// the handle is in place before construction completes. TransferLocalRef lets the
				// wrapper take over the returned local reference instead of leaving it in the JNI
				// frame.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments used at the start;
				// the two signature strings must stay identical.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Looper;)V", this, __args);
			} finally {
				// Keeps the Looper wrapper reachable until the JNI calls finish. Without it the
				// collector could finalize p0 after its handle was read, leaving Java holding a
				// released reference.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# getter of the alert slot. It is created on first
		/// request and kept in this static field, which also keeps the delegate alive while Java
		/// holds a native pointer to it.
		/// </summary>
		static Delegate cb_getAlertMessageClosure;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in the Register attribute of the AlertMessageClosure getter; the runtime
		/// calls it when it binds a managed subclass override. JNINativeWrapper.CreateDelegate
		/// wraps n_GetAlertMessageClosure so managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetAlertMessageClosureHandler ()
		{
			if (cb_getAlertMessageClosure == null)
				cb_getAlertMessageClosure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlertMessageClosure);
			return cb_getAlertMessageClosure;
		}

		/// <summary>
		/// Entry point Java uses for getAlertMessageClosure on an object whose managed class
		/// overrides the property. It finds the managed wrapper for native__this, reads the
		/// property, and returns the result as a JNI handle.
		/// </summary>
		static IntPtr n_GetAlertMessageClosure (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the calling Java frame and the
			// lookup must not release it.
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the closure into a new local reference, or zero for null; the JNI caller
			// receives it as the return value of getAlertMessageClosure.
			return JNIEnv.ToLocalJniHandle (__this.AlertMessageClosure);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-C# setter of the alert slot, created and kept the same
		/// way as the getter delegate above.
		/// </summary>
		static Delegate cb_setAlertMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_AlertMessageClosure_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the setter's Register attribute; it wraps
		/// n_SetAlertMessageClosure for registration with Java.
		/// </summary>
		static Delegate GetSetAlertMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_AlertMessageClosure_Handler ()
		{
			if (cb_setAlertMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_AlertMessageClosure_ == null)
				cb_setAlertMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_AlertMessageClosure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlertMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_AlertMessageClosure_);
			return cb_setAlertMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_AlertMessageClosure_;
		}

		/// <summary>
		/// Java-to-C# setter path. Both the messenger and the closure argument are looked up or
		/// wrapped without taking ownership, then the managed property setter runs; in
		/// InOutMessenger itself that setter forwards straight back to the Java setter.
		/// </summary>
		static void n_SetAlertMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_AlertMessageClosure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java closure with no managed peer is wrapped in IAlertMessageClosureInvoker, the
			// type named in the interface's Register attribute; a null handle gives a null
			// closure.
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IAlertMessageClosure p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IAlertMessageClosure> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a subclass override also sees values set from
			// Java.
			__this.AlertMessageClosure = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='getAlertMessageClosure' and count(parameter)=0]"
		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IAlertMessageClosure AlertMessageClosure {
			[Register ("getAlertMessageClosure", "()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$AlertMessageClosure;", "GetGetAlertMessageClosureHandler")]
			get {
				// Calls the Java getter virtually and wraps what it returns. TransferLocalRef lets
				// the wrapper own the returned local reference. A Java object with no managed peer
				// comes back as an IAlertMessageClosureInvoker, while one backed by a C#
				// implementation comes back as that C# object.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IAlertMessageClosure> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAlertMessageClosure.()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$AlertMessageClosure;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='setAlertMessageClosure' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.utils.InOutMessenger.AlertMessageClosure']]"
			[Register ("setAlertMessageClosure", "(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$AlertMessageClosure;)V", "GetSetAlertMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_AlertMessageClosure_Handler")]
			set {
				// Lookup key in name.signature form; the $ in the type name marks
				// AlertMessageClosure as a type nested in InOutMessenger on the Java side.
				const string __id = "setAlertMessageClosure.(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$AlertMessageClosure;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a null reference and clears the slot on the Java side. Any
					// other value is cast to Java.Lang.Object, so an implementation of the
					// interface that does not derive from Java.Lang.Object throws
					// InvalidCastException here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Virtual dispatch, so a Java subclass that overrides setAlertMessageClosure
					// receives the call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the closure wrapper alive until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The info slot repeats the alert slot's pattern for InfoMessageClosure: cached delegates
		/// for Java calls into managed overrides, and a property that forwards to
		/// getInfoMessageClosure and setInfoMessageClosure.
		/// </summary>
		static Delegate cb_getInfoMessageClosure;
#pragma warning disable 0169
		static Delegate GetGetInfoMessageClosureHandler ()
		{
			if (cb_getInfoMessageClosure == null)
				cb_getInfoMessageClosure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInfoMessageClosure);
			return cb_getInfoMessageClosure;
		}

		/// <summary>
		/// Runs when Java reads the info closure of an object with a managed override; the property
		/// value goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetInfoMessageClosure (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InfoMessageClosure);
		}
#pragma warning restore 0169

		static Delegate cb_setInfoMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_InfoMessageClosure_;
#pragma warning disable 0169
		static Delegate GetSetInfoMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_InfoMessageClosure_Handler ()
		{
			if (cb_setInfoMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_InfoMessageClosure_ == null)
				cb_setInfoMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_InfoMessageClosure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInfoMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_InfoMessageClosure_);
			return cb_setInfoMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_InfoMessageClosure_;
		}

		/// <summary>
		/// Java-side setter call for a managed subclass; the closure argument is wrapped without
		/// ownership because the calling Java frame still owns it.
		/// </summary>
		static void n_SetInfoMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_InfoMessageClosure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IInfoMessageClosure p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IInfoMessageClosure> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InfoMessageClosure = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='getInfoMessageClosure' and count(parameter)=0]"
		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IInfoMessageClosure InfoMessageClosure {
			[Register ("getInfoMessageClosure", "()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$InfoMessageClosure;", "GetGetInfoMessageClosureHandler")]
			get {
				// A Java null gives a null IInfoMessageClosure; otherwise the returned local
				// reference is owned by the wrapper that GetObject finds or creates.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IInfoMessageClosure> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInfoMessageClosure.()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$InfoMessageClosure;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='setInfoMessageClosure' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.utils.InOutMessenger.InfoMessageClosure']]"
			[Register ("setInfoMessageClosure", "(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$InfoMessageClosure;)V", "GetSetInfoMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_InfoMessageClosure_Handler")]
			set {
				const string __id = "setInfoMessageClosure.(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$InfoMessageClosure;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same rule as the alert setter: only a Java.Lang.Object-based closure passes
					// the cast, and null clears the slot.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The finally block runs the KeepAlive even if the Java setter throws.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Slot for PeerNameMessageClosure, built the same way as the alert and info slots.
		/// </summary>
		static Delegate cb_getPeerNameMessageClosure;
#pragma warning disable 0169
		static Delegate GetGetPeerNameMessageClosureHandler ()
		{
			if (cb_getPeerNameMessageClosure == null)
				cb_getPeerNameMessageClosure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPeerNameMessageClosure);
			return cb_getPeerNameMessageClosure;
		}

		static IntPtr n_GetPeerNameMessageClosure (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, which a subclass may override, and converts the closure
			// to a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.PeerNameMessageClosure);
		}
#pragma warning restore 0169

		static Delegate cb_setPeerNameMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_PeerNameMessageClosure_;
#pragma warning disable 0169
		static Delegate GetSetPeerNameMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_PeerNameMessageClosure_Handler ()
		{
			if (cb_setPeerNameMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_PeerNameMessageClosure_ == null)
				cb_setPeerNameMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_PeerNameMessageClosure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPeerNameMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_PeerNameMessageClosure_);
			return cb_setPeerNameMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_PeerNameMessageClosure_;
		}

		static void n_SetPeerNameMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_PeerNameMessageClosure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IPeerNameMessageClosure p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IPeerNameMessageClosure> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The assignment goes through the virtual property, so an override sees values set
			// from Java as well as from C#.
			__this.PeerNameMessageClosure = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='getPeerNameMessageClosure' and count(parameter)=0]"
		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IPeerNameMessageClosure PeerNameMessageClosure {
			[Register ("getPeerNameMessageClosure", "()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$PeerNameMessageClosure;", "GetGetPeerNameMessageClosureHandler")]
			get {
				// Calls getPeerNameMessageClosure on the Java object and wraps the result with
				// ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IPeerNameMessageClosure> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPeerNameMessageClosure.()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$PeerNameMessageClosure;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='setPeerNameMessageClosure' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.utils.InOutMessenger.PeerNameMessageClosure']]"
			[Register ("setPeerNameMessageClosure", "(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$PeerNameMessageClosure;)V", "GetSetPeerNameMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_PeerNameMessageClosure_Handler")]
			set {
				const string __id = "setPeerNameMessageClosure.(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$PeerNameMessageClosure;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A non-null closure must be a Java.Lang.Object for this cast to succeed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Slot for ReadBufferMessageClosure, whose callback takes a byte array rather than a
		/// string; the property plumbing matches the other slots.
		/// </summary>
		static Delegate cb_getReadBufferMessageClosure;
#pragma warning disable 0169
		static Delegate GetGetReadBufferMessageClosureHandler ()
		{
			if (cb_getReadBufferMessageClosure == null)
				cb_getReadBufferMessageClosure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReadBufferMessageClosure);
			return cb_getReadBufferMessageClosure;
		}

		static IntPtr n_GetReadBufferMessageClosure (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed property value to Java as a new local reference, zero when the
			// slot is empty.
			return JNIEnv.ToLocalJniHandle (__this.ReadBufferMessageClosure);
		}
#pragma warning restore 0169

		static Delegate cb_setReadBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_ReadBufferMessageClosure_;
#pragma warning disable 0169
		static Delegate GetSetReadBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_ReadBufferMessageClosure_Handler ()
		{
			if (cb_setReadBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_ReadBufferMessageClosure_ == null)
				cb_setReadBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_ReadBufferMessageClosure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetReadBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_ReadBufferMessageClosure_);
			return cb_setReadBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_ReadBufferMessageClosure_;
		}

		static void n_SetReadBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_ReadBufferMessageClosure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without ownership; a Java object with no managed peer
			// becomes an IReadBufferMessageClosureInvoker.
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IReadBufferMessageClosure p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IReadBufferMessageClosure> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadBufferMessageClosure = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='getReadBufferMessageClosure' and count(parameter)=0]"
		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IReadBufferMessageClosure ReadBufferMessageClosure {
			[Register ("getReadBufferMessageClosure", "()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$ReadBufferMessageClosure;", "GetGetReadBufferMessageClosureHandler")]
			get {
				// Wraps the Java getter's result; calling the getter twice for the same Java
				// closure returns the same managed wrapper as long as that wrapper is still
				// registered.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IReadBufferMessageClosure> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReadBufferMessageClosure.()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$ReadBufferMessageClosure;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='setReadBufferMessageClosure' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.utils.InOutMessenger.ReadBufferMessageClosure']]"
			[Register ("setReadBufferMessageClosure", "(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$ReadBufferMessageClosure;)V", "GetSetReadBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_ReadBufferMessageClosure_Handler")]
			set {
				const string __id = "setReadBufferMessageClosure.(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$ReadBufferMessageClosure;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a zero handle, so Java receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Slot for UpdateStateMessageClosure, whose callback takes an int; the property plumbing
		/// is the same as for the other slots.
		/// </summary>
		static Delegate cb_getUpdateStateMessageClosure;
#pragma warning disable 0169
		static Delegate GetGetUpdateStateMessageClosureHandler ()
		{
			if (cb_getUpdateStateMessageClosure == null)
				cb_getUpdateStateMessageClosure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdateStateMessageClosure);
			return cb_getUpdateStateMessageClosure;
		}

		static IntPtr n_GetUpdateStateMessageClosure (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-C# getter for a managed override; the closure goes back to Java as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.UpdateStateMessageClosure);
		}
#pragma warning restore 0169

		static Delegate cb_setUpdateStateMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_UpdateStateMessageClosure_;
#pragma warning disable 0169
		static Delegate GetSetUpdateStateMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_UpdateStateMessageClosure_Handler ()
		{
			if (cb_setUpdateStateMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_UpdateStateMessageClosure_ == null)
				cb_setUpdateStateMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_UpdateStateMessageClosure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpdateStateMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_UpdateStateMessageClosure_);
			return cb_setUpdateStateMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_UpdateStateMessageClosure_;
		}

		static void n_SetUpdateStateMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_UpdateStateMessageClosure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The closure argument arrives as a borrowed Java reference and is wrapped with
			// DoNotTransfer before it is assigned.
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IUpdateStateMessageClosure p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IUpdateStateMessageClosure> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateStateMessageClosure = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='getUpdateStateMessageClosure' and count(parameter)=0]"
		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IUpdateStateMessageClosure UpdateStateMessageClosure {
			[Register ("getUpdateStateMessageClosure", "()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$UpdateStateMessageClosure;", "GetGetUpdateStateMessageClosureHandler")]
			get {
				// Forwards to getUpdateStateMessageClosure and wraps the result, taking over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IUpdateStateMessageClosure> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUpdateStateMessageClosure.()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$UpdateStateMessageClosure;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='setUpdateStateMessageClosure' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.utils.InOutMessenger.UpdateStateMessageClosure']]"
			[Register ("setUpdateStateMessageClosure", "(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$UpdateStateMessageClosure;)V", "GetSetUpdateStateMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_UpdateStateMessageClosure_Handler")]
			set {
				const string __id = "setUpdateStateMessageClosure.(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$UpdateStateMessageClosure;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object supplies the handle Java receives; null clears
					// the slot.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Slot for WriteBufferErrorMessageClosure, whose callback takes a byte array.
		/// </summary>
		static Delegate cb_getWriteBufferErrorMessageClosure;
#pragma warning disable 0169
		static Delegate GetGetWriteBufferErrorMessageClosureHandler ()
		{
			if (cb_getWriteBufferErrorMessageClosure == null)
				cb_getWriteBufferErrorMessageClosure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWriteBufferErrorMessageClosure);
			return cb_getWriteBufferErrorMessageClosure;
		}

		static IntPtr n_GetWriteBufferErrorMessageClosure (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WriteBufferErrorMessageClosure);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setWriteBufferErrorMessageClosure on a managed subclass,
		/// created on first request.
		/// </summary>
		static Delegate cb_setWriteBufferErrorMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WriteBufferErrorMessageClosure_;
#pragma warning disable 0169
		static Delegate GetSetWriteBufferErrorMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WriteBufferErrorMessageClosure_Handler ()
		{
			if (cb_setWriteBufferErrorMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WriteBufferErrorMessageClosure_ == null)
				cb_setWriteBufferErrorMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WriteBufferErrorMessageClosure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWriteBufferErrorMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WriteBufferErrorMessageClosure_);
			return cb_setWriteBufferErrorMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WriteBufferErrorMessageClosure_;
		}

		static void n_SetWriteBufferErrorMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WriteBufferErrorMessageClosure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java closure with no managed peer is wrapped in
			// IWriteBufferErrorMessageClosureInvoker before it reaches the managed setter.
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IWriteBufferErrorMessageClosure p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IWriteBufferErrorMessageClosure> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteBufferErrorMessageClosure = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='getWriteBufferErrorMessageClosure' and count(parameter)=0]"
		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IWriteBufferErrorMessageClosure WriteBufferErrorMessageClosure {
			[Register ("getWriteBufferErrorMessageClosure", "()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$WriteBufferErrorMessageClosure;", "GetGetWriteBufferErrorMessageClosureHandler")]
			get {
				// Calls the Java getter and wraps its result; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IWriteBufferErrorMessageClosure> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getWriteBufferErrorMessageClosure.()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$WriteBufferErrorMessageClosure;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='setWriteBufferErrorMessageClosure' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.utils.InOutMessenger.WriteBufferErrorMessageClosure']]"
			[Register ("setWriteBufferErrorMessageClosure", "(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$WriteBufferErrorMessageClosure;)V", "GetSetWriteBufferErrorMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WriteBufferErrorMessageClosure_Handler")]
			set {
				const string __id = "setWriteBufferErrorMessageClosure.(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$WriteBufferErrorMessageClosure;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Virtual call, so a Java override of the setter is used.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Slot for WrittenBufferMessageClosure, the last of the seven callback slots; it takes a
		/// byte array.
		/// </summary>
		static Delegate cb_getWrittenBufferMessageClosure;
#pragma warning disable 0169
		static Delegate GetGetWrittenBufferMessageClosureHandler ()
		{
			if (cb_getWrittenBufferMessageClosure == null)
				cb_getWrittenBufferMessageClosure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWrittenBufferMessageClosure);
			return cb_getWrittenBufferMessageClosure;
		}

		static IntPtr n_GetWrittenBufferMessageClosure (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed property value to a local reference returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.WrittenBufferMessageClosure);
		}
#pragma warning restore 0169

		static Delegate cb_setWrittenBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WrittenBufferMessageClosure_;
#pragma warning disable 0169
		static Delegate GetSetWrittenBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WrittenBufferMessageClosure_Handler ()
		{
			if (cb_setWrittenBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WrittenBufferMessageClosure_ == null)
				cb_setWrittenBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WrittenBufferMessageClosure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWrittenBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WrittenBufferMessageClosure_);
			return cb_setWrittenBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WrittenBufferMessageClosure_;
		}

		static void n_SetWrittenBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WrittenBufferMessageClosure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed Java reference, wrapped without ownership, then assigned through the
			// virtual property.
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IWrittenBufferMessageClosure p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IWrittenBufferMessageClosure> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WrittenBufferMessageClosure = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='getWrittenBufferMessageClosure' and count(parameter)=0]"
		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IWrittenBufferMessageClosure WrittenBufferMessageClosure {
			[Register ("getWrittenBufferMessageClosure", "()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$WrittenBufferMessageClosure;", "GetGetWrittenBufferMessageClosureHandler")]
			get {
				// Forwards to getWrittenBufferMessageClosure and takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IWrittenBufferMessageClosure> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getWrittenBufferMessageClosure.()Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$WrittenBufferMessageClosure;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='setWrittenBufferMessageClosure' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.utils.InOutMessenger.WrittenBufferMessageClosure']]"
			[Register ("setWrittenBufferMessageClosure", "(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$WrittenBufferMessageClosure;)V", "GetSetWrittenBufferMessageClosure_Lcom_weltavia_android_hs2btlib_core_utils_InOutMessenger_WrittenBufferMessageClosure_Handler")]
			set {
				const string __id = "setWrittenBufferMessageClosure.(Lcom/weltavia/android/hs2btlib/core/utils/InOutMessenger$WrittenBufferMessageClosure;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Passes the closure handle, or zero for null, to the Java setter.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the closure wrapper alive for the duration of the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to discardAll on a managed subclass, created on first request
		/// and cached.
		/// </summary>
		static Delegate cb_discardAll;
#pragma warning disable 0169
		static Delegate GetDiscardAllHandler ()
		{
			if (cb_discardAll == null)
				cb_discardAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DiscardAll);
			return cb_discardAll;
		}

		/// <summary>
		/// Runs when Java calls discardAll on an object with a managed override; there are no
		/// arguments to convert.
		/// </summary>
		static void n_DiscardAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DiscardAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='discardAll' and count(parameter)=0]"
		[Register ("discardAll", "()V", "GetDiscardAllHandler")]
		public virtual unsafe void DiscardAll ()
		{
			// No arguments, so null is passed in place of an argument buffer; what is discarded is
			// decided by the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("discardAll.()V", this, null);
		}

		/// <summary>
		/// Delegate for Java calls to sendAlertMessage on a managed subclass.
		/// </summary>
		static Delegate cb_sendAlertMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendAlertMessage_Ljava_lang_String_Handler ()
		{
			if (cb_sendAlertMessage_Ljava_lang_String_ == null)
				cb_sendAlertMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendAlertMessage_Ljava_lang_String_);
			return cb_sendAlertMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for sendAlertMessage: the Java string is copied into a managed string
		/// and the virtual SendAlertMessage runs.
		/// </summary>
		static void n_SendAlertMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string without releasing the caller's reference;
			// a null Java string gives a null string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendAlertMessage (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='sendAlertMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendAlertMessage", "(Ljava/lang/String;)V", "GetSendAlertMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void SendAlertMessage (string p0)
		{
			// Creates a Java string holding a copy of p0 as a local reference that this method
			// owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The local string reference is the only argument the Java method receives.
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendAlertMessage.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the local string reference even if the Java call throws, so repeated
				// sends do not build up references in the JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to sendBufferReadMessage, whose signature (I[B)V takes an int
		/// and a byte array.
		/// </summary>
		static Delegate cb_sendBufferReadMessage_IarrayB;
#pragma warning disable 0169
		static Delegate GetSendBufferReadMessage_IarrayBHandler ()
		{
			if (cb_sendBufferReadMessage_IarrayB == null)
				cb_sendBufferReadMessage_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SendBufferReadMessage_IarrayB);
			return cb_sendBufferReadMessage_IarrayB;
		}

		/// <summary>
		/// Java-to-C# path for sendBufferReadMessage: the int passes through unchanged and the byte
		/// array is copied into a managed array before the managed method runs.
		/// </summary>
		static void n_SendBufferReadMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's contents into a new managed byte array; a null Java
			// array gives null.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendBufferReadMessage (p0, p1);
			// Copies the managed array back into the Java array, so changes made by the managed
			// override are visible to the Java caller. For example, if Java passes {1, 2, 3} and
			// the override sets p1[0] to 9, Java reads {9, 2, 3} after the call returns.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='sendBufferReadMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("sendBufferReadMessage", "(I[B)V", "GetSendBufferReadMessage_IarrayBHandler")]
		public virtual unsafe void SendBufferReadMessage (int p0, byte[] p1)
		{
			// Copies p1 into a new Java byte array owned by this method; the Java side works on
			// that copy, not on p1 itself.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Two-slot stack buffer, one slot for each Java parameter, in signature order: int
				// first, then the array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The int goes by value; no reference is involved.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Virtual call, so a Java override of sendBufferReadMessage receives it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendBufferReadMessage.(I[B)V", this, __args);
			} finally {
				// The copy-back and release only happen for a non-null p1.
				if (p1 != null) {
					// Writes any changes the Java side made back into p1. For example, p0 = 5 and
					// p1 = {1, 2, 3} are sent; if Java sets element 2 to 0, the caller's p1 reads
					// {1, 2, 0} after return.
					JNIEnv.CopyArray (native_p1, p1);
					// Releases the local reference to the Java array after the copy-back; the
					// order matters, since the array cannot be read once the reference is deleted.
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until all copying is finished.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for Java calls to sendBufferWriteErrorMessage on a managed subclass; its only
		/// argument is a byte array.
		/// </summary>
		static Delegate cb_sendBufferWriteErrorMessage_arrayB;
#pragma warning disable 0169
		static Delegate GetSendBufferWriteErrorMessage_arrayBHandler ()
		{
			if (cb_sendBufferWriteErrorMessage_arrayB == null)
				cb_sendBufferWriteErrorMessage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendBufferWriteErrorMessage_arrayB);
			return cb_sendBufferWriteErrorMessage_arrayB;
		}

		/// <summary>
		/// Java-to-C# path: copies the Java array in, calls the virtual managed method, and copies
		/// any changes back out.
		/// </summary>
		static void n_SendBufferWriteErrorMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array is a copy; writes to it reach Java only through the CopyArray that
			// follows the call.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendBufferWriteErrorMessage (p0);
			// Skipped when Java passed null, since there is no array to update.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='sendBufferWriteErrorMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendBufferWriteErrorMessage", "([B)V", "GetSendBufferWriteErrorMessage_arrayBHandler")]
		public virtual unsafe void SendBufferWriteErrorMessage (byte[] p0)
		{
			// Copies p0 into a new Java array local to this call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendBufferWriteErrorMessage.([B)V", this, __args);
			} finally {
				// As with the read buffer, changes Java makes to the array are copied back into
				// p0, and then the local reference is released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 alive until the copy-back is done.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to sendBufferWrittenMessage on a managed subclass.
		/// </summary>
		static Delegate cb_sendBufferWrittenMessage_arrayB;
#pragma warning disable 0169
		static Delegate GetSendBufferWrittenMessage_arrayBHandler ()
		{
			if (cb_sendBufferWrittenMessage_arrayB == null)
				cb_sendBufferWrittenMessage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendBufferWrittenMessage_arrayB);
			return cb_sendBufferWrittenMessage_arrayB;
		}

		/// <summary>
		/// Java-to-C# path with the same copy-in, call, copy-back order as the other byte-array
		/// callbacks.
		/// </summary>
		static void n_SendBufferWrittenMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java bytes into a managed array for the override to read or change.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendBufferWrittenMessage (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='sendBufferWrittenMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendBufferWrittenMessage", "([B)V", "GetSendBufferWrittenMessage_arrayBHandler")]
		public virtual unsafe void SendBufferWrittenMessage (byte[] p0)
		{
			// Copies the caller's bytes into a new Java array owned by this method.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendBufferWrittenMessage.([B)V", this, __args);
			} finally {
				// For a non-null p0, Java's changes are copied back into p0 before the local array
				// reference is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// KeepAlive runs last, after both copy-back and release.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to sendInfoMessage on a managed subclass.
		/// </summary>
		static Delegate cb_sendInfoMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendInfoMessage_Ljava_lang_String_Handler ()
		{
			if (cb_sendInfoMessage_Ljava_lang_String_ == null)
				cb_sendInfoMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendInfoMessage_Ljava_lang_String_);
			return cb_sendInfoMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path: converts the Java string and calls the virtual SendInfoMessage.
		/// </summary>
		static void n_SendInfoMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string without taking its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendInfoMessage (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='sendInfoMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendInfoMessage", "(Ljava/lang/String;)V", "GetSendInfoMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void SendInfoMessage (string p0)
		{
			// Copies p0 into a new local Java string for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendInfoMessage.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the local string in finally, whether or not the Java call succeeds.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to sendPeerNameMessage on a managed subclass.
		/// </summary>
		static Delegate cb_sendPeerNameMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendPeerNameMessage_Ljava_lang_String_Handler ()
		{
			if (cb_sendPeerNameMessage_Ljava_lang_String_ == null)
				cb_sendPeerNameMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendPeerNameMessage_Ljava_lang_String_);
			return cb_sendPeerNameMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for sendPeerNameMessage, shaped like the alert and info string
		/// callbacks.
		/// </summary>
		static void n_SendPeerNameMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendPeerNameMessage (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='sendPeerNameMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendPeerNameMessage", "(Ljava/lang/String;)V", "GetSendPeerNameMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void SendPeerNameMessage (string p0)
		{
			// Local Java copy of the peer name string, owned and released by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendPeerNameMessage.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleted in finally so no local reference outlives the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to sendUpdateStateMessage; the _JniMarshal_PPI_V shape matches
		/// an int argument and no return value.
		/// </summary>
		static Delegate cb_sendUpdateStateMessage_I;
#pragma warning disable 0169
		static Delegate GetSendUpdateStateMessage_IHandler ()
		{
			if (cb_sendUpdateStateMessage_I == null)
				cb_sendUpdateStateMessage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SendUpdateStateMessage_I);
			return cb_sendUpdateStateMessage_I;
		}

		/// <summary>
		/// The int arrives as a plain value, so only the messenger needs to be looked up before the
		/// managed call.
		/// </summary>
		static void n_SendUpdateStateMessage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed subclass override receives the state value from Java.
			__this.SendUpdateStateMessage (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/method[@name='sendUpdateStateMessage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("sendUpdateStateMessage", "(I)V", "GetSendUpdateStateMessage_IHandler")]
		public virtual unsafe void SendUpdateStateMessage (int p0)
		{
			// Key for the single-int Java method; the int needs no reference handling, so this
			// method has no try/finally.
			const string __id = "sendUpdateStateMessage.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The state value is copied into the buffer as is; any int range checks are up to the
			// Java method.
			__args [0] = new JniArgumentValue (p0);
			// Virtual call on the Java object, reaching any Java override of
			// sendUpdateStateMessage.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Wraps a Java object that implements AlertMessageClosure but has no managed peer, so C#
		/// code can hold it as IAlertMessageClosure and call AfterReceipt. The Register name is the
		/// interface's JNI name, which ties the wrapper to that interface.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$AlertMessageClosure", DoNotGenerateAcw=true)]
		internal class IAlertMessageClosureInvoker : global::Java.Lang.Object, IAlertMessageClosure {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not to the
			/// interface. It is set in the constructor, used for method-ID lookups and as
			/// ThresholdClass, and released in Dispose.
			/// </summary>
			new IntPtr class_ref;

			/// <summary>
			/// Returns the managed object for a handle: an existing peer if there is one, or else a
			/// new invoker.
			/// </summary>
			public static IAlertMessageClosure GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAlertMessageClosure> (handle, transfer);
			}

			/// <summary>
			/// Checks that the handle really is an AlertMessageClosure before the base constructor
			/// binds it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The instanceof check uses java_class_ref, the interface's class. A handle of any
				// other class throws InvalidCastException naming both the actual and the expected
				// Java type.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.utils.InOutMessenger.AlertMessageClosure"));
				// Returned unchanged, so Validate can run inside the base constructor call.
				return handle;
			}

			/// <summary>
			/// Deletes the class reference before the base class releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check together with the reset below means a second Dispose does not
				// delete the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Releases the wrapped object's own reference as decided by the transfer value
				// given at construction.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor, so an object of the wrong class is
			/// rejected before any reference is taken over.
			/// </summary>
			public IAlertMessageClosureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields the runtime class of the wrapped object as a local
				// reference, for example the Java class that implements the interface.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Turns the local class reference into a global one so it stays valid across calls
				// and threads for the life of this invoker.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local class reference is no longer needed once the global copy exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Class handle of the AlertMessageClosure interface itself, used only for the
			/// instanceof check in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Per-type member table for the interface, kept separate from the outer class's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Member table keyed by the interface's JNI name and bound to this invoker type.
			/// </summary>
			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$AlertMessageClosure", typeof (IAlertMessageClosureInvoker));

			/// <summary>
			/// Delegate for Java calls to afterReceipt on a managed class that implements
			/// IAlertMessageClosure. The interface's Register connector points to the factory
			/// below.
			/// </summary>
			static Delegate cb_afterReceipt_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAfterReceipt_Ljava_lang_String_Handler ()
			{
				if (cb_afterReceipt_Ljava_lang_String_ == null)
					cb_afterReceipt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AfterReceipt_Ljava_lang_String_);
				return cb_afterReceipt_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point when Java calls afterReceipt(String) on a managed implementation: it
			/// finds the managed object, copies the string and calls its AfterReceipt.
			/// </summary>
			static void n_AfterReceipt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IAlertMessageClosure __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IAlertMessageClosure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string without taking over the caller's reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AfterReceipt (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for afterReceipt(String), cached per invoker instance; zero means it has
			/// not been looked up yet.
			/// </summary>
			IntPtr id_afterReceipt_Ljava_lang_String_;
			public unsafe void AfterReceipt (string p0)
			{
				// Looked up on first use against the concrete class and reused afterwards. A
				// method ID stays valid while its class is loaded, which the global reference in
				// class_ref ensures.
				if (id_afterReceipt_Ljava_lang_String_ == IntPtr.Zero)
					id_afterReceipt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "afterReceipt", "(Ljava/lang/String;)V");
				// Local Java copy of p0, owned by this method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Calls afterReceipt on the wrapped Java object directly through JNI with the
				// cached ID, without going through _members.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_afterReceipt_Ljava_lang_String_, __args);
				// Releases the string reference after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Invoker for Java objects that implement InfoMessageClosure, with the same structure as
		/// the alert invoker: validate, hold the concrete class, call afterReceipt(String) by
		/// cached ID.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$InfoMessageClosure", DoNotGenerateAcw=true)]
		internal class IInfoMessageClosureInvoker : global::Java.Lang.Object, IInfoMessageClosure {
			/// <summary>
			/// Global reference to the wrapped object's runtime class, released in Dispose.
			/// </summary>
			new IntPtr class_ref;

			public static IInfoMessageClosure GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IInfoMessageClosure> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles whose object is not an InfoMessageClosure by throwing
				// InvalidCastException.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.utils.InOutMessenger.InfoMessageClosure"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle before binding it, then keeps a global reference to the
			/// object's class for method lookups.
			/// </summary>
			public IInfoMessageClosureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Interface class used only for the type check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.ManagedPeerType; }
			}

			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$InfoMessageClosure", typeof (IInfoMessageClosureInvoker));

			static Delegate cb_afterReceipt_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAfterReceipt_Ljava_lang_String_Handler ()
			{
				if (cb_afterReceipt_Ljava_lang_String_ == null)
					cb_afterReceipt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AfterReceipt_Ljava_lang_String_);
				return cb_afterReceipt_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this when afterReceipt reaches a managed implementation of
			/// IInfoMessageClosure.
			/// </summary>
			static void n_AfterReceipt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IInfoMessageClosure __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IInfoMessageClosure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AfterReceipt (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance; the first AfterReceipt call fills it.
			/// </summary>
			IntPtr id_afterReceipt_Ljava_lang_String_;
			public unsafe void AfterReceipt (string p0)
			{
				if (id_afterReceipt_Ljava_lang_String_ == IntPtr.Zero)
					id_afterReceipt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "afterReceipt", "(Ljava/lang/String;)V");
				// The string copy is released after the call, as in the alert invoker.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_afterReceipt_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Invoker for Java objects that implement PeerNameMessageClosure; its afterReceipt also
		/// takes a single String.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$PeerNameMessageClosure", DoNotGenerateAcw=true)]
		internal class IPeerNameMessageClosureInvoker : global::Java.Lang.Object, IPeerNameMessageClosure {
			new IntPtr class_ref;

			public static IPeerNameMessageClosure GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPeerNameMessageClosure> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Type check against the interface class; a mismatch throws InvalidCastException
				// instead of binding a wrong object.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.utils.InOutMessenger.PeerNameMessageClosure"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Binds the validated handle and pins its class with a global reference, released
			/// again in Dispose.
			/// </summary>
			public IPeerNameMessageClosureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.ManagedPeerType; }
			}

			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$PeerNameMessageClosure", typeof (IPeerNameMessageClosureInvoker));

			static Delegate cb_afterReceipt_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAfterReceipt_Ljava_lang_String_Handler ()
			{
				if (cb_afterReceipt_Ljava_lang_String_ == null)
					cb_afterReceipt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AfterReceipt_Ljava_lang_String_);
				return cb_afterReceipt_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-C# path for a managed IPeerNameMessageClosure implementation; the string is
			/// copied before the call.
			/// </summary>
			static void n_AfterReceipt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IPeerNameMessageClosure __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IPeerNameMessageClosure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AfterReceipt (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily filled method ID for afterReceipt(String) on the concrete class.
			/// </summary>
			IntPtr id_afterReceipt_Ljava_lang_String_;
			public unsafe void AfterReceipt (string p0)
			{
				if (id_afterReceipt_Ljava_lang_String_ == IntPtr.Zero)
					id_afterReceipt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "afterReceipt", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Direct JNI call on the wrapped object with one string argument.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_afterReceipt_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Invoker for Java objects that implement ReadBufferMessageClosure, whose afterReceipt
		/// takes a byte array.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$ReadBufferMessageClosure", DoNotGenerateAcw=true)]
		internal class IReadBufferMessageClosureInvoker : global::Java.Lang.Object, IReadBufferMessageClosure {
			new IntPtr class_ref;

			public static IReadBufferMessageClosure GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IReadBufferMessageClosure> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Only objects of the ReadBufferMessageClosure interface pass; others throw
				// InvalidCastException.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.utils.InOutMessenger.ReadBufferMessageClosure"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Same binding steps as the other invokers: validate, attach the handle, keep a global
			/// class reference.
			/// </summary>
			public IReadBufferMessageClosureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.ManagedPeerType; }
			}

			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$ReadBufferMessageClosure", typeof (IReadBufferMessageClosureInvoker));

			static Delegate cb_afterReceipt_arrayB;
#pragma warning disable 0169
			static Delegate GetAfterReceipt_arrayBHandler ()
			{
				if (cb_afterReceipt_arrayB == null)
					cb_afterReceipt_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AfterReceipt_arrayB);
				return cb_afterReceipt_arrayB;
			}

			/// <summary>
			/// Java-to-C# path for a managed IReadBufferMessageClosure: copies the Java bytes in,
			/// calls AfterReceipt, then copies the managed array back.
			/// </summary>
			static void n_AfterReceipt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IReadBufferMessageClosure __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IReadBufferMessageClosure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A null Java array becomes a null managed array, and then nothing is copied back.
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.AfterReceipt (p0);
				// Writes the managed implementation's changes back into the Java array the caller
				// passed.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for afterReceipt([B), cached per invoker after the first call.
			/// </summary>
			IntPtr id_afterReceipt_arrayB;
			public unsafe void AfterReceipt (byte[] p0)
			{
				if (id_afterReceipt_arrayB == IntPtr.Zero)
					id_afterReceipt_arrayB = JNIEnv.GetMethodID (class_ref, "afterReceipt", "([B)V");
				// Copies p0 into a new Java array for the call.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_afterReceipt_arrayB, __args);
				// Copies any changes made by the Java implementation back into p0 and then deletes
				// the local array reference. For example, {4, 5} sent and changed in Java to {4,
				// 0} reads {4, 0} in p0 after return.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Invoker for Java objects that implement UpdateStateMessageClosure; its afterReceipt
		/// takes an int, so no reference handling is needed for the argument.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$UpdateStateMessageClosure", DoNotGenerateAcw=true)]
		internal class IUpdateStateMessageClosureInvoker : global::Java.Lang.Object, IUpdateStateMessageClosure {
			new IntPtr class_ref;

			public static IUpdateStateMessageClosure GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IUpdateStateMessageClosure> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Type check against UpdateStateMessageClosure before the handle is bound.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.utils.InOutMessenger.UpdateStateMessageClosure"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates, binds and keeps a global reference to the concrete class, like the other
			/// invokers.
			/// </summary>
			public IUpdateStateMessageClosureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.ManagedPeerType; }
			}

			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$UpdateStateMessageClosure", typeof (IUpdateStateMessageClosureInvoker));

			static Delegate cb_afterReceipt_I;
#pragma warning disable 0169
			static Delegate GetAfterReceipt_IHandler ()
			{
				if (cb_afterReceipt_I == null)
					cb_afterReceipt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AfterReceipt_I);
				return cb_afterReceipt_I;
			}

			/// <summary>
			/// Java-to-C# path for a managed IUpdateStateMessageClosure; the int is passed through
			/// unchanged.
			/// </summary>
			static void n_AfterReceipt_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IUpdateStateMessageClosure __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IUpdateStateMessageClosure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AfterReceipt (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for afterReceipt(I), looked up on first use.
			/// </summary>
			IntPtr id_afterReceipt_I;
			public unsafe void AfterReceipt (int p0)
			{
				if (id_afterReceipt_I == IntPtr.Zero)
					id_afterReceipt_I = JNIEnv.GetMethodID (class_ref, "afterReceipt", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// The int is copied into the JNI argument by value.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_afterReceipt_I, __args);
			}
		}

		/// <summary>
		/// Invoker for Java objects that implement WriteBufferErrorMessageClosure, taking a byte
		/// array like the read-buffer invoker.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$WriteBufferErrorMessageClosure", DoNotGenerateAcw=true)]
		internal class IWriteBufferErrorMessageClosureInvoker : global::Java.Lang.Object, IWriteBufferErrorMessageClosure {
			new IntPtr class_ref;

			public static IWriteBufferErrorMessageClosure GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IWriteBufferErrorMessageClosure> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// A handle of any other class throws InvalidCastException naming both types.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.utils.InOutMessenger.WriteBufferErrorMessageClosure"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Binds the validated handle and keeps the object's class for method lookups.
			/// </summary>
			public IWriteBufferErrorMessageClosureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.ManagedPeerType; }
			}

			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$WriteBufferErrorMessageClosure", typeof (IWriteBufferErrorMessageClosureInvoker));

			static Delegate cb_afterReceipt_arrayB;
#pragma warning disable 0169
			static Delegate GetAfterReceipt_arrayBHandler ()
			{
				if (cb_afterReceipt_arrayB == null)
					cb_afterReceipt_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AfterReceipt_arrayB);
				return cb_afterReceipt_arrayB;
			}

			/// <summary>
			/// Java-to-C# path for a managed IWriteBufferErrorMessageClosure, with copy-in and
			/// copy-back of the byte array around the call.
			/// </summary>
			static void n_AfterReceipt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IWriteBufferErrorMessageClosure __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IWriteBufferErrorMessageClosure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Managed copy of the Java bytes; Java sees changes only through the copy-back
				// that follows the call.
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.AfterReceipt (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for afterReceipt([B) on the concrete class.
			/// </summary>
			IntPtr id_afterReceipt_arrayB;
			public unsafe void AfterReceipt (byte[] p0)
			{
				if (id_afterReceipt_arrayB == IntPtr.Zero)
					id_afterReceipt_arrayB = JNIEnv.GetMethodID (class_ref, "afterReceipt", "([B)V");
				// New local Java array holding a copy of p0.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_afterReceipt_arrayB, __args);
				// Copy-back and release happen only for a non-null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Invoker for Java objects that implement WrittenBufferMessageClosure, the byte-array
		/// callback for written data.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$WrittenBufferMessageClosure", DoNotGenerateAcw=true)]
		internal class IWrittenBufferMessageClosureInvoker : global::Java.Lang.Object, IWrittenBufferMessageClosure {
			new IntPtr class_ref;

			public static IWrittenBufferMessageClosure GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IWrittenBufferMessageClosure> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Type check against WrittenBufferMessageClosure; a mismatch throws
				// InvalidCastException.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.utils.InOutMessenger.WrittenBufferMessageClosure"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates, binds the handle and keeps a global reference to the class, released in
			/// Dispose.
			/// </summary>
			public IWrittenBufferMessageClosureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.ManagedPeerType; }
			}

			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$WrittenBufferMessageClosure", typeof (IWrittenBufferMessageClosureInvoker));

			static Delegate cb_afterReceipt_arrayB;
#pragma warning disable 0169
			static Delegate GetAfterReceipt_arrayBHandler ()
			{
				if (cb_afterReceipt_arrayB == null)
					cb_afterReceipt_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AfterReceipt_arrayB);
				return cb_afterReceipt_arrayB;
			}

			/// <summary>
			/// Java-to-C# path for a managed IWrittenBufferMessageClosure; the array is copied in,
			/// the managed method runs, and changes are copied back.
			/// </summary>
			static void n_AfterReceipt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IWrittenBufferMessageClosure __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger.IWrittenBufferMessageClosure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.AfterReceipt (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for afterReceipt([B), filled on the first call.
			/// </summary>
			IntPtr id_afterReceipt_arrayB;
			public unsafe void AfterReceipt (byte[] p0)
			{
				if (id_afterReceipt_arrayB == IntPtr.Zero)
					id_afterReceipt_arrayB = JNIEnv.GetMethodID (class_ref, "afterReceipt", "([B)V");
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_afterReceipt_arrayB, __args);
				// Brings Java's changes back into p0, then frees the local array reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// C# side of the Java callback interface AlertMessageClosure. A C# implementation must
		/// derive from Java.Lang.Object, because the property setters cast to it, and Java objects
		/// that implement it arrive wrapped in IAlertMessageClosureInvoker, the type named last in
		/// the Register attribute.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$AlertMessageClosure", "", "Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IAlertMessageClosureInvoker")]
		public interface IAlertMessageClosure : IJavaObject, IDisposable, IJavaPeerable {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/interface[@name='AlertMessageClosure']/method[@name='afterReceipt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("afterReceipt", "(Ljava/lang/String;)V", "GetAfterReceipt_Ljava_lang_String_Handler:Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IAlertMessageClosureInvoker, HS2BTLib")]
			void AfterReceipt (string p0);
		}

		/// <summary>
		/// C# side of InfoMessageClosure, a single-method callback that receives a string. It is
		/// set through InfoMessenger's InfoMessageClosure property and wrapped by
		/// IInfoMessageClosureInvoker when it comes from Java.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$InfoMessageClosure", "", "Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IInfoMessageClosureInvoker")]
		public interface IInfoMessageClosure : IJavaObject, IDisposable, IJavaPeerable {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/interface[@name='InfoMessageClosure']/method[@name='afterReceipt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("afterReceipt", "(Ljava/lang/String;)V", "GetAfterReceipt_Ljava_lang_String_Handler:Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IInfoMessageClosureInvoker, HS2BTLib")]
			void AfterReceipt (string p0);
		}

		/// <summary>
		/// C# side of PeerNameMessageClosure, receiving a string. Its connector points Java calls
		/// on managed implementations to the handler in IPeerNameMessageClosureInvoker.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$PeerNameMessageClosure", "", "Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IPeerNameMessageClosureInvoker")]
		public interface IPeerNameMessageClosure : IJavaObject, IDisposable, IJavaPeerable {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/interface[@name='PeerNameMessageClosure']/method[@name='afterReceipt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("afterReceipt", "(Ljava/lang/String;)V", "GetAfterReceipt_Ljava_lang_String_Handler:Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IPeerNameMessageClosureInvoker, HS2BTLib")]
			void AfterReceipt (string p0);
		}

		/// <summary>
		/// C# side of ReadBufferMessageClosure, receiving a byte array. Across the JNI boundary the
		/// array is copied both ways, so an implementation that changes it changes the caller's
		/// array too.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$ReadBufferMessageClosure", "", "Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IReadBufferMessageClosureInvoker")]
		public interface IReadBufferMessageClosure : IJavaObject, IDisposable, IJavaPeerable {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/interface[@name='ReadBufferMessageClosure']/method[@name='afterReceipt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("afterReceipt", "([B)V", "GetAfterReceipt_arrayBHandler:Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IReadBufferMessageClosureInvoker, HS2BTLib")]
			void AfterReceipt (byte[] p0);
		}

		/// <summary>
		/// C# side of UpdateStateMessageClosure, receiving an int. Unlike the string and array
		/// callbacks, its argument needs no reference handling in either direction.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$UpdateStateMessageClosure", "", "Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IUpdateStateMessageClosureInvoker")]
		public interface IUpdateStateMessageClosure : IJavaObject, IDisposable, IJavaPeerable {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/interface[@name='UpdateStateMessageClosure']/method[@name='afterReceipt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("afterReceipt", "(I)V", "GetAfterReceipt_IHandler:Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IUpdateStateMessageClosureInvoker, HS2BTLib")]
			void AfterReceipt (int p0);
		}

		/// <summary>
		/// C# side of WriteBufferErrorMessageClosure, receiving a byte array that is copied in and
		/// back out across the JNI boundary.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$WriteBufferErrorMessageClosure", "", "Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IWriteBufferErrorMessageClosureInvoker")]
		public interface IWriteBufferErrorMessageClosure : IJavaObject, IDisposable, IJavaPeerable {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/interface[@name='WriteBufferErrorMessageClosure']/method[@name='afterReceipt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("afterReceipt", "([B)V", "GetAfterReceipt_arrayBHandler:Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IWriteBufferErrorMessageClosureInvoker, HS2BTLib")]
			void AfterReceipt (byte[] p0);
		}

		/// <summary>
		/// C# side of WrittenBufferMessageClosure, the last of the seven callback interfaces; it
		/// receives a byte array that is handled the same way as the other byte-array callbacks.
		/// </summary>
		[Register ("com/weltavia/android/hs2btlib/core/utils/InOutMessenger$WrittenBufferMessageClosure", "", "Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IWrittenBufferMessageClosureInvoker")]
		public interface IWrittenBufferMessageClosure : IJavaObject, IDisposable, IJavaPeerable {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.utils']/class[@name='InOutMessenger']/interface[@name='WrittenBufferMessageClosure']/method[@name='afterReceipt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("afterReceipt", "([B)V", "GetAfterReceipt_arrayBHandler:Com.Weltavia.Android.Hs2btlib.Core.Utils.InOutMessenger/IWrittenBufferMessageClosureInvoker, HS2BTLib")]
			void AfterReceipt (byte[] p0);
		}
	}
}
