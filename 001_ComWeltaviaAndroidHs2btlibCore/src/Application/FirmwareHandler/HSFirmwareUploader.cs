/*
 * Lets C# code create a Java firmware uploader, start and stop uploads on it, and receive its
 * callbacks, all through JNI. Each public method packs its arguments into JNI values and calls the
 * Java method by name and signature through the shared _members table. Each static n_ method does
 * the reverse: it turns a Java call into a virtual call on the managed peer, so a C# subclass can
 * override the Java behaviour. The listener interface has two bridges: an invoker that forwards
 * calls to a Java object implementing it, and an implementor whose Java callbacks raise C# events
 * with the three EventArgs classes. The integer constants are C# consts, so their values are
 * copied into callers at compile time, and the two groups overlap:
 * HSFirmwareUploaderResponseNotConnected and UploadErrorFwDataCorrupted are both 1.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmwareUploader", DoNotGenerateAcw=true)]
	public class HSFirmwareUploader : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService.IOnTransmissionListener {

		/// <summary>
		/// JNI class reference of the Java class, read from the shared member table. It is the same
		/// handle that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands Java.Interop the single static member table, so every instance resolves method IDs
		/// against this Java class and shares one cache of them.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime where this managed type ends. When
		/// the instance is a managed subclass, calls through _members are made non-virtually on
		/// this Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching _members. An instance whose GetType() differs from it counts as a
		/// subclass when the runtime picks virtual or non-virtual dispatch.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one. transfer says whether the
		/// wrapper takes over the given reference. The runtime relies on this signature when a Java
		/// instance reaches C# and needs a managed peer.
		/// </summary>
		protected HSFirmwareUploader (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/field[@name='HSFirmwareUploaderResponseFwPartNotAvailable']"
		[Register ("HSFirmwareUploaderResponseFwPartNotAvailable")]
		public const int HSFirmwareUploaderResponseFwPartNotAvailable = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/field[@name='HSFirmwareUploaderResponseNotConnected']"
		[Register ("HSFirmwareUploaderResponseNotConnected")]
		public const int HSFirmwareUploaderResponseNotConnected = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/field[@name='HSFirmwareUploaderResponseOK']"
		[Register ("HSFirmwareUploaderResponseOK")]
		public const int HSFirmwareUploaderResponseOK = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/field[@name='HSFirmwareUploaderResponseWrongArgument']"
		[Register ("HSFirmwareUploaderResponseWrongArgument")]
		public const int HSFirmwareUploaderResponseWrongArgument = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/field[@name='UPLOAD_ERROR_FW_DATA_CORRUPTED']"
		[Register ("UPLOAD_ERROR_FW_DATA_CORRUPTED")]
		public const int UploadErrorFwDataCorrupted = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/field[@name='UPLOAD_ERROR_TOO_MANY_TRIES']"
		[Register ("UPLOAD_ERROR_TOO_MANY_TRIES")]
		public const int UploadErrorTooManyTries = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/field[@name='UPLOAD_TYPE_APP']"
		[Register ("UPLOAD_TYPE_APP")]
		public const int UploadTypeApp = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/field[@name='UPLOAD_TYPE_BL']"
		[Register ("UPLOAD_TYPE_BL")]
		public const int UploadTypeBl = (int) 0;

		/// <summary>
		/// Built once for the type from the Java class name. It caches the class and the method IDs
		/// looked up from the signature strings below, so each lookup happens once per type rather
		/// than once per call.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmwareUploader", typeof (HSFirmwareUploader));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/constructor[@name='HSFirmwareUploader' and count(parameter)=3 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSTransmissionService'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.application.firmwareHandler.HSFirmwareUploader.OnUploaderListener'] and parameter[3][@type='com.weltavia.android.hs2btlib.common.IHSLogger']]"
		[Register (".ctor", "(Lcom/weltavia/android/hs2btlib/common/HSTransmissionService;Lcom/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmwareUploader$OnUploaderListener;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe HSFirmwareUploader (global::Com.Weltavia.Android.Hs2btlib.Common.HSTransmissionService p0, global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.IOnUploaderListener p1, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only when the runtime has already bound this object to a Java
			// instance, as happens when Java code constructs a managed subclass. In that case no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three arguments live on the stack only for this call. A null argument is
				// passed as a null Java reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// StartCreateInstance picks the Java class from GetType(), so a managed subclass
				// gets an instance of its own Java peer class. It returns a reference to the
				// allocated but not yet constructed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/weltavia/android/hs2btlib/common/HSTransmissionService;Lcom/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmwareUploader$OnUploaderListener;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				// The handle is stored before the Java constructor runs, so any call the Java
				// constructor makes into overridable methods can already find this managed peer.
				// TransferLocalRef hands the local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the new object, with the same signature and
				// argument array as above.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/weltavia/android/hs2btlib/common/HSTransmissionService;Lcom/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmwareUploader$OnUploaderListener;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				// Keeps each argument wrapper reachable until the JNI calls return. Otherwise the
				// collector could finalize one and release its Java reference while its raw handle
				// is still in __args.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate through which Java calls to onConnectionClosedSuccessfullyEvent reach
		/// C#. It is created on the first request and reused after that.
		/// </summary>
		static Delegate cb_onConnectionClosedSuccessfullyEvent;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnConnectionClosedSuccessfullyEvent names this getter. The
		/// runtime calls it when registering native methods for a managed subclass, so the Java
		/// method is routed to n_OnConnectionClosedSuccessfullyEvent. CreateDelegate wraps the
		/// target so that a managed exception goes to the runtime's handler.
		/// </summary>
		static Delegate GetOnConnectionClosedSuccessfullyEventHandler ()
		{
			if (cb_onConnectionClosedSuccessfullyEvent == null)
				cb_onConnectionClosedSuccessfullyEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionClosedSuccessfullyEvent);
			return cb_onConnectionClosedSuccessfullyEvent;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking
		/// ownership of the reference, then makes a virtual call so that a C# override runs. The
		/// null-forgiving operator assumes a peer exists for any instance Java calls back on.
		/// </summary>
		static void n_OnConnectionClosedSuccessfullyEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionClosedSuccessfullyEvent ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/method[@name='onConnectionClosedSuccessfullyEvent' and count(parameter)=0]"
		[Register ("onConnectionClosedSuccessfullyEvent", "()V", "GetOnConnectionClosedSuccessfullyEventHandler")]
		public virtual unsafe void OnConnectionClosedSuccessfullyEvent ()
		{
			// Invokes the Java method. For a managed subclass the call is non-virtual, so an
			// override that calls base reaches the Java code once instead of re-entering itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectionClosedSuccessfullyEvent.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for onConnectionClosedUnexpectedlyEvent, filled the same lazy way as the
		/// one above. Its marshal type _JniMarshal_PPL_V adds one object argument.
		/// </summary>
		static Delegate cb_onConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute of OnConnectionClosedUnexpectedlyEvent.
		/// </summary>
		static Delegate GetOnConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler ()
		{
			if (cb_onConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ == null)
				cb_onConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_);
			return cb_onConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
		}

		/// <summary>
		/// Java-to-C# entry for the unexpected-close event. Both the peer and the exception are
		/// looked up without taking ownership of the Java references.
		/// </summary>
		static void n_OnConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java reference gives a null p0. It is passed on as is, even though the
			// parameter is declared non-nullable.
			global::Com.Weltavia.Android.Hs2btlib.Common.HSException? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionClosedUnexpectedlyEvent (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/method[@name='onConnectionClosedUnexpectedlyEvent' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSException']]"
		[Register ("onConnectionClosedUnexpectedlyEvent", "(Lcom/weltavia/android/hs2btlib/common/HSException;)V", "GetOnConnectionClosedUnexpectedlyEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler")]
		public virtual unsafe void OnConnectionClosedUnexpectedlyEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Throwable reaches the exception's JNI handle. Java
				// exceptions are wrapped as Throwable, not as Java.Lang.Object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectionClosedUnexpectedlyEvent.(Lcom/weltavia/android/hs2btlib/common/HSException;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onConnectionOpenEvent, a call with no arguments.
		/// </summary>
		static Delegate cb_onConnectionOpenEvent;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute of OnConnectionOpenEvent.
		/// </summary>
		static Delegate GetOnConnectionOpenEventHandler ()
		{
			if (cb_onConnectionOpenEvent == null)
				cb_onConnectionOpenEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionOpenEvent);
			return cb_onConnectionOpenEvent;
		}

		/// <summary>
		/// Routes a Java onConnectionOpenEvent call to the managed peer's virtual method.
		/// </summary>
		static void n_OnConnectionOpenEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionOpenEvent ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/method[@name='onConnectionOpenEvent' and count(parameter)=0]"
		[Register ("onConnectionOpenEvent", "()V", "GetOnConnectionOpenEventHandler")]
		public virtual unsafe void OnConnectionOpenEvent ()
		{
			// No arguments are passed, so the argument pointer is null and nothing needs
			// KeepAlive.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectionOpenEvent.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for onMessageReadEvent, which takes a byte array.
		/// </summary>
		static Delegate cb_onMessageReadEvent_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute of OnMessageReadEvent.
		/// </summary>
		static Delegate GetOnMessageReadEvent_arrayBHandler ()
		{
			if (cb_onMessageReadEvent_arrayB == null)
				cb_onMessageReadEvent_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageReadEvent_arrayB);
			return cb_onMessageReadEvent_arrayB;
		}

		/// <summary>
		/// Java-to-C# entry for a byte-array callback. The managed handler works on a copy of the
		/// Java array, not on the Java array itself.
		/// </summary>
		static void n_OnMessageReadEvent_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte array into a new managed array, without taking
			// ownership of native_p0.
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnMessageReadEvent (p0!);
			// Writes the managed copy back into the Java array, so bytes the handler changed are
			// visible to the Java caller. This is skipped when Java passed null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/method[@name='onMessageReadEvent' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onMessageReadEvent", "([B)V", "GetOnMessageReadEvent_arrayBHandler")]
		public virtual unsafe void OnMessageReadEvent (byte[] p0)
		{
			// NewArray creates a Java copy of p0 for the call, so the Java method never touches p0
			// directly.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onMessageReadEvent.([B)V", this, __args);
			} finally {
				// After the call, the Java array is copied back into p0 so that Java-side changes
				// reach the caller's array. The local reference is then deleted so repeated calls
				// don't fill the JNI local reference table. Both steps run only for a non-null p0.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onMessageWrittenEvent. It is marshalled like onMessageReadEvent.
		/// </summary>
		static Delegate cb_onMessageWrittenEvent_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute of OnMessageWrittenEvent.
		/// </summary>
		static Delegate GetOnMessageWrittenEvent_arrayBHandler ()
		{
			if (cb_onMessageWrittenEvent_arrayB == null)
				cb_onMessageWrittenEvent_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageWrittenEvent_arrayB);
			return cb_onMessageWrittenEvent_arrayB;
		}

		/// <summary>
		/// Same copy-in, call and copy-back sequence as n_OnMessageReadEvent_arrayB, for the
		/// written-message event.
		/// </summary>
		static void n_OnMessageWrittenEvent_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Managed copy of the Java byte array. Changes to it are written back below.
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnMessageWrittenEvent (p0!);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/method[@name='onMessageWrittenEvent' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onMessageWrittenEvent", "([B)V", "GetOnMessageWrittenEvent_arrayBHandler")]
		public virtual unsafe void OnMessageWrittenEvent (byte[] p0)
		{
			// Java copy of p0. The finally block copies it back into p0 and frees it.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onMessageWrittenEvent.([B)V", this, __args);
			} finally {
				// Copy-back and release happen only for a non-null p0, matching
				// OnMessageReadEvent.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onOpenConnectionErrorEvent, which takes one HSException.
		/// </summary>
		static Delegate cb_onOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute of OnOpenConnectionErrorEvent.
		/// </summary>
		static Delegate GetOnOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler ()
		{
			if (cb_onOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ == null)
				cb_onOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_);
			return cb_onOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
		}

		/// <summary>
		/// Routes a Java open-connection error to the managed peer. A null exception reference
		/// arrives as a null p0.
		/// </summary>
		static void n_OnOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Common.HSException? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOpenConnectionErrorEvent (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/method[@name='onOpenConnectionErrorEvent' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSException']]"
		[Register ("onOpenConnectionErrorEvent", "(Lcom/weltavia/android/hs2btlib/common/HSException;)V", "GetOnOpenConnectionErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler")]
		public virtual unsafe void OnOpenConnectionErrorEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
		{
			// Passes the exception's Throwable handle, or a null reference when p0 is null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onOpenConnectionErrorEvent.(Lcom/weltavia/android/hs2btlib/common/HSException;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onWriteMessageErrorEvent, which takes one HSException.
		/// </summary>
		static Delegate cb_onWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute of OnWriteMessageErrorEvent.
		/// </summary>
		static Delegate GetOnWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler ()
		{
			if (cb_onWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ == null)
				cb_onWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_);
			return cb_onWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_;
		}

		/// <summary>
		/// Routes a Java write-error callback to the managed peer, wrapping the exception without
		/// taking ownership.
		/// </summary>
		static void n_OnWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Common.HSException? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.HSException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWriteMessageErrorEvent (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/method[@name='onWriteMessageErrorEvent' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSException']]"
		[Register ("onWriteMessageErrorEvent", "(Lcom/weltavia/android/hs2btlib/common/HSException;)V", "GetOnWriteMessageErrorEvent_Lcom_weltavia_android_hs2btlib_common_HSException_Handler")]
		public virtual unsafe void OnWriteMessageErrorEvent (global::Com.Weltavia.Android.Hs2btlib.Common.HSException p0)
		{
			// Same argument packing as OnOpenConnectionErrorEvent, with a different Java method
			// signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onWriteMessageErrorEvent.(Lcom/weltavia/android/hs2btlib/common/HSException;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument startUpload overload, which returns an int.
		/// </summary>
		static Delegate cb_startUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZI;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute of StartUpload(HSFirmware, bool, int).
		/// </summary>
		static Delegate GetStartUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZIHandler ()
		{
			if (cb_startUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZI == null)
				cb_startUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZI_I) n_StartUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZI);
			return cb_startUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZI;
		}

		/// <summary>
		/// Java-to-C# entry for the three-argument startUpload. p1 and p2 arrive as plain values,
		/// and only p0 needs a wrapper lookup.
		/// </summary>
		static int n_StartUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmware? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmware> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int from the managed StartUpload, including any override, goes back to the Java
			// caller unchanged.
			int __ret = __this.StartUpload (p0!, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/method[@name='startUpload' and count(parameter)=3 and parameter[1][@type='com.weltavia.android.hs2btlib.core.application.firmwareHandler.HSFirmware'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("startUpload", "(Lcom/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmware;ZI)I", "GetStartUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZIHandler")]
		public virtual unsafe int StartUpload (global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmware p0, bool p1, int p2)
		{
			// Only p0 is a Java reference. p1 and p2 are primitives copied into the argument
			// array, so p0 is the only one kept alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Returns whatever int the Java method produces. No check or mapping is done here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("startUpload.(Lcom/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmware;ZI)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument startUpload overload, which adds a trailing
		/// boolean.
		/// </summary>
		static Delegate cb_startUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZIZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute of StartUpload(HSFirmware, bool, int,
		/// bool).
		/// </summary>
		static Delegate GetStartUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZIZHandler ()
		{
			if (cb_startUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZIZ == null)
				cb_startUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZIZ_I) n_StartUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZIZ);
			return cb_startUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZIZ;
		}

		/// <summary>
		/// Java-to-C# entry for the four-argument overload. It passes p1 to p3 through unchanged.
		/// </summary>
		static int n_StartUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2, bool p3)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmware? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmware> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The four-argument override, if any, runs here. Its result is returned to Java as is.
			int __ret = __this.StartUpload (p0!, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/method[@name='startUpload' and count(parameter)=4 and parameter[1][@type='com.weltavia.android.hs2btlib.core.application.firmwareHandler.HSFirmware'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("startUpload", "(Lcom/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmware;ZIZ)I", "GetStartUpload_Lcom_weltavia_android_hs2btlib_core_application_firmwareHandler_HSFirmware_ZIZHandler")]
		public virtual unsafe int StartUpload (global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmware p0, bool p1, int p2, bool p3)
		{
			// Four JNI slots: one object reference followed by three primitives, in Java signature
			// order.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// The Java signature string ends in ZIZ)I, which selects this overload. The
				// three-argument one is (…ZI)I.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("startUpload.(Lcom/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmware;ZIZ)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for stopUpload, a call with no arguments.
		/// </summary>
		static Delegate cb_stopUpload;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute of StopUpload.
		/// </summary>
		static Delegate GetStopUploadHandler ()
		{
			if (cb_stopUpload == null)
				cb_stopUpload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopUpload);
			return cb_stopUpload;
		}

		/// <summary>
		/// Routes a Java stopUpload call to the managed peer's virtual method.
		/// </summary>
		static void n_StopUpload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopUpload ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/method[@name='stopUpload' and count(parameter)=0]"
		[Register ("stopUpload", "()V", "GetStopUploadHandler")]
		public virtual unsafe void StopUpload ()
		{
			// Invokes the Java stopUpload with no arguments. For a managed subclass the dispatch
			// is non-virtual.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopUpload.()V", this, null);
		}

		/// <summary>
		/// Wraps a Java object that implements OnUploaderListener but has no managed peer. Each
		/// interface method is forwarded to that object through JNI. The interface's Register
		/// attribute names this type, which is how the runtime finds it.
		/// </summary>
		[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmwareUploader$OnUploaderListener", DoNotGenerateAcw=true)]
		internal class IOnUploaderListenerInvoker : global::Java.Lang.Object, IOnUploaderListener {
			/// <summary>
			/// Member table for the listener interface. It is separate from the outer class's
			/// table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmwareUploader$OnUploaderListener", typeof (IOnUploaderListenerInvoker));

			/// <summary>
			/// Per-instance global reference to the Java object's actual class. Method IDs are
			/// looked up against it, so the implementing class's methods are found. Released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class reference of the OnUploaderListener interface itself. Validate uses it for the
			/// instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the per-instance class, unlike the outer class, which returns a static
				// one.
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the existing managed object for handle, or a new invoker wrapping it, typed
			/// as the interface. new hides the inherited GetObject.
			/// </summary>
			public static new IOnUploaderListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnUploaderListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle whose object does not
			/// implement the interface throws InvalidCastException before any wrapper state exists.
			/// The message names the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.application.firmwareHandler.HSFirmwareUploader.OnUploaderListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before base disposal. Setting it to zero makes a
			/// second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate checks the handle before the base constructor stores it.
			/// </summary>
			public IOnUploaderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference, and the local one is freed straight
				// away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for onProgress. The interface's Register attribute points here, so
			/// managed implementations of IOnUploaderListener receive Java calls through this type.
			/// </summary>
			static Delegate cb_onProgress_II;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter named, together with this type and the HS2BTLib assembly, in the
			/// Register attribute of IOnUploaderListener.OnProgress.
			/// </summary>
			static Delegate GetOnProgress_IIHandler ()
			{
				if (cb_onProgress_II == null)
					cb_onProgress_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnProgress_II);
				return cb_onProgress_II;
			}

			/// <summary>
			/// Finds the managed object implementing the interface and calls its OnProgress with
			/// both ints unchanged and in order.
			/// </summary>
			static void n_OnProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.IOnUploaderListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.IOnUploaderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnProgress (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance, because it is looked up against this
			/// instance's class_ref. Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onProgress_II;
			public unsafe void OnProgress (int p0, int p1)
			{
				// The lookup happens on the first call and is reused afterwards. The signature
				// (II)V takes two ints and returns nothing.
				if (id_onProgress_II == IntPtr.Zero)
					id_onProgress_II = JNIEnv.GetMethodID (class_ref, "onProgress", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A virtual call on the Java object, so the implementing class's onProgress runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onProgress_II, __args);
			}

			/// <summary>
			/// Delegate cache for onUnexpectedDisconnection, a call with no arguments.
			/// </summary>
			static Delegate cb_onUnexpectedDisconnection;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter named in the Register attribute of
			/// IOnUploaderListener.OnUnexpectedDisconnection.
			/// </summary>
			static Delegate GetOnUnexpectedDisconnectionHandler ()
			{
				if (cb_onUnexpectedDisconnection == null)
					cb_onUnexpectedDisconnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnUnexpectedDisconnection);
				return cb_onUnexpectedDisconnection;
			}

			/// <summary>
			/// Routes the Java callback to the managed implementation's OnUnexpectedDisconnection.
			/// </summary>
			static void n_OnUnexpectedDisconnection (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.IOnUploaderListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.IOnUploaderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnUnexpectedDisconnection ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache. Zero until the first call.
			/// </summary>
			IntPtr id_onUnexpectedDisconnection;
			public void OnUnexpectedDisconnection ()
			{
				if (id_onUnexpectedDisconnection == IntPtr.Zero)
					id_onUnexpectedDisconnection = JNIEnv.GetMethodID (class_ref, "onUnexpectedDisconnection", "()V");
				// No argument array is needed for a ()V method.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUnexpectedDisconnection);
			}

			/// <summary>
			/// Delegate cache for onUploadError, which takes one int.
			/// </summary>
			static Delegate cb_onUploadError_I;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter named in the Register attribute of IOnUploaderListener.OnUploadError.
			/// </summary>
			static Delegate GetOnUploadError_IHandler ()
			{
				if (cb_onUploadError_I == null)
					cb_onUploadError_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnUploadError_I);
				return cb_onUploadError_I;
			}

			/// <summary>
			/// Passes the int from Java to the managed OnUploadError unchanged.
			/// </summary>
			static void n_OnUploadError_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.IOnUploaderListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.IOnUploaderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnUploadError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache for onUploadError. Zero until the first call.
			/// </summary>
			IntPtr id_onUploadError_I;
			public unsafe void OnUploadError (int p0)
			{
				if (id_onUploadError_I == IntPtr.Zero)
					id_onUploadError_I = JNIEnv.GetMethodID (class_ref, "onUploadError", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// The int goes to Java unchecked, with no range or code validation here.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUploadError_I, __args);
			}

			/// <summary>
			/// Delegate cache for onUploadFinished, which takes one boolean.
			/// </summary>
			static Delegate cb_onUploadFinished_Z;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter named in the Register attribute of
			/// IOnUploaderListener.OnUploadFinished.
			/// </summary>
			static Delegate GetOnUploadFinished_ZHandler ()
			{
				if (cb_onUploadFinished_Z == null)
					cb_onUploadFinished_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnUploadFinished_Z);
				return cb_onUploadFinished_Z;
			}

			/// <summary>
			/// Passes the Java boolean to the managed OnUploadFinished unchanged.
			/// </summary>
			static void n_OnUploadFinished_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.IOnUploaderListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.IOnUploaderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnUploadFinished (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache for onUploadFinished. Zero until the first call.
			/// </summary>
			IntPtr id_onUploadFinished_Z;
			public unsafe void OnUploadFinished (bool p0)
			{
				if (id_onUploadFinished_Z == IntPtr.Zero)
					id_onUploadFinished_Z = JNIEnv.GetMethodID (class_ref, "onUploadFinished", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// JValue carries the bool as a JNI boolean for the (Z)V signature.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUploadFinished_Z, __args);
			}
		}

		/// <summary>
		/// Carries the two ints of an onProgress callback to C# event handlers, in the same order.
		/// The values are fixed at construction and read-only.
		/// </summary>
		public class ProgressEventArgs : global::System.EventArgs {

			public ProgressEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the int from an onUploadError callback to C# handlers, passed through without
		/// any check.
		/// </summary>
		public class UploadErrorEventArgs : global::System.EventArgs {

			public UploadErrorEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the boolean from an onUploadFinished callback to C# handlers.
		/// </summary>
		public class UploadFinishedEventArgs : global::System.EventArgs {

			public UploadFinishedEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			bool p0;
			public bool P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-side listener whose callbacks raise C# events. Its Java class is named by the mono/
		/// path in the Register attribute and is created by that name in the constructor. Each
		/// handler is an optional field, and a callback with no handler set does nothing.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmwareUploader_OnUploaderListenerImplementor")]
		internal sealed class IOnUploaderListenerImplementor : global::Java.Lang.Object, IOnUploaderListener {

			/// <summary>
			/// Object reported as the sender of every event this listener raises. It is set once in
			/// the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java object from the class name, and the base
			/// constructor takes over its local reference.
			/// </summary>
			public IOnUploaderListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmwareUploader_OnUploaderListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the no-argument Java constructor on the handle, after the base constructor
				// has stored it.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Null means no subscriber, and OnProgress then raises nothing.
			/// </summary>
			public EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.ProgressEventArgs>? OnProgressHandler;
#pragma warning restore 0649

			public void OnProgress (int p0, int p1)
			{
				// The field is copied to a local before the null check, so a handler removed on
				// another thread between the check and the call cannot cause a
				// NullReferenceException.
				var __h = OnProgressHandler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.ProgressEventArgs (p0, p1));
			}

#pragma warning disable 0649
			/// <summary>
			/// Plain EventHandler, because onUnexpectedDisconnection has no arguments to carry.
			/// </summary>
			public EventHandler? OnUnexpectedDisconnectionHandler;
#pragma warning restore 0649

			public void OnUnexpectedDisconnection ()
			{
				// Same local-copy pattern as OnProgress. An empty EventArgs is raised.
				var __h = OnUnexpectedDisconnectionHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

#pragma warning disable 0649
			/// <summary>
			/// Null means no subscriber for upload errors.
			/// </summary>
			public EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.UploadErrorEventArgs>? OnUploadErrorHandler;
#pragma warning restore 0649

			public void OnUploadError (int p0)
			{
				// Local copy before the null check, then the int is wrapped in
				// UploadErrorEventArgs.
				var __h = OnUploadErrorHandler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.UploadErrorEventArgs (p0));
			}

#pragma warning disable 0649
			/// <summary>
			/// Null means no subscriber for upload completion.
			/// </summary>
			public EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.UploadFinishedEventArgs>? OnUploadFinishedHandler;
#pragma warning restore 0649

			public void OnUploadFinished (bool p0)
			{
				// Local copy before the null check, then the boolean is wrapped in
				// UploadFinishedEventArgs.
				var __h = OnUploadFinishedHandler;
				if (__h != null)
					__h (sender, new global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader.UploadFinishedEventArgs (p0));
			}

			/// <summary>
			/// True only when all four handler fields are null, which lets a caller tell when no
			/// subscriber remains on this listener.
			/// </summary>
			internal static bool __IsEmpty (IOnUploaderListenerImplementor value)
			{
				return value.OnProgressHandler == null && value.OnUnexpectedDisconnectionHandler == null && value.OnUploadErrorHandler == null && value.OnUploadFinishedHandler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmwareUploader']/interface[@name='HSFirmwareUploader.OnUploaderListener']"
		[Register ("com/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmwareUploader$OnUploaderListener", "", "Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader/IOnUploaderListenerInvoker")]
		public interface IOnUploaderListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// Each Register gives the Java method name, its JNI signature, and, after the colon,
			/// the handler getter with the type and assembly that hold it. The runtime uses these
			/// to route Java calls to a managed implementation.
			/// </summary>
			[Register ("onProgress", "(II)V", "GetOnProgress_IIHandler:Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader/IOnUploaderListenerInvoker, HS2BTLib")]
			void OnProgress (int p0, int p1);

			/// <summary>
			/// Routed through GetOnUnexpectedDisconnectionHandler in the invoker type.
			/// </summary>
			[Register ("onUnexpectedDisconnection", "()V", "GetOnUnexpectedDisconnectionHandler:Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader/IOnUploaderListenerInvoker, HS2BTLib")]
			void OnUnexpectedDisconnection ();

			/// <summary>
			/// Routed through GetOnUploadError_IHandler. The int reaches implementations unchanged.
			/// </summary>
			[Register ("onUploadError", "(I)V", "GetOnUploadError_IHandler:Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader/IOnUploaderListenerInvoker, HS2BTLib")]
			void OnUploadError (int p0);

			/// <summary>
			/// Routed through GetOnUploadFinished_ZHandler. The boolean reaches implementations
			/// unchanged.
			/// </summary>
			[Register ("onUploadFinished", "(Z)V", "GetOnUploadFinished_ZHandler:Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmwareUploader/IOnUploaderListenerInvoker, HS2BTLib")]
			void OnUploadFinished (bool p0);
		}
	}
}
