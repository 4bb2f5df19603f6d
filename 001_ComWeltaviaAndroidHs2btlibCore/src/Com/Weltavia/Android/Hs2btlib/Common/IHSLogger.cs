/*
 * Exposes a Java logging interface with five severity levels to managed code and lets managed
 * objects be called back by Java through it. The IHSLogger interface carries Register attributes
 * that pair each Java method name and JNI signature with a handler getter on IHSLoggerInvoker.
 * Calls from managed code to a Java object go through the invoker's public methods. Each one looks
 * up and caches a method ID on the object's own class, converts its three strings to JNI local
 * references, calls the Java method, and then frees those references. Calls from Java go the other
 * way, through a cached delegate wrapping a static n_ method that recovers the managed peer and
 * forwards the strings to it.
 */
using System;
using Android.Runtime;

internal delegate int _JniMarshal_PPLZIZ_I (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1, int p2, bool p3);
internal delegate void _JniMarshal_PPII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1);
internal delegate void _JniMarshal_PPIL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1);
internal delegate void _JniMarshal_PPI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
internal delegate int _JniMarshal_PPJ_I (global::System.IntPtr jnienv, global::System.IntPtr klass, long p0);
internal delegate void _JniMarshal_PPLII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2);
internal delegate void _JniMarshal_PPLILL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, global::System.IntPtr p2, global::System.IntPtr p3);
internal delegate void _JniMarshal_PPLIL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, global::System.IntPtr p2);
internal delegate void _JniMarshal_PPLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
internal delegate int _JniMarshal_PPLJ_I (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, long p1);
internal delegate void _JniMarshal_PPLLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, int p2);
internal delegate void _JniMarshal_PPLLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3);
internal delegate void _JniMarshal_PPLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
internal delegate int _JniMarshal_PPLL_I (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
internal delegate int _JniMarshal_PPLZI_I (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1, int p2);
internal delegate void _JniMarshal_PPLZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1);
internal delegate int _JniMarshal_PPL_I (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
internal delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
internal delegate void _JniMarshal_PPZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
internal delegate bool _JniMarshal_PPZ_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
internal delegate int _JniMarshal_PP_I (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate void _JniMarshal_PP_V (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (global::System.IntPtr jnienv, global::System.IntPtr klass);

namespace Com.Weltavia.Android.Hs2btlib.Common
{
    /// <summary>
    /// DoNotGenerateAcw marks the Java type as already existing, so no Java callable wrapper is
    /// produced for this invoker.
    /// </summary>
    [global::Android.Runtime.Register("com/weltavia/android/hs2btlib/common/IHSLogger", DoNotGenerateAcw = true)]
    internal class IHSLoggerInvoker : global::Java.Lang.Object, IHSLogger
    {
		/// <summary>
		/// Peer member table keyed by the Java interface name; it supplies both the interface class
		/// handle and the managed peer type used below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/common/IHSLogger", typeof (IHSLoggerInvoker));

		/// <summary>
		/// Handle of the interface class itself. Validate uses it to check that an incoming object
		/// implements the interface.
		/// </summary>
		static global::System.IntPtr java_class_ref {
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
		protected override global::System.IntPtr ThresholdClass {
			// Returns the concrete runtime class of the wrapped object, not the interface class,
			// so member lookups resolve against the real implementation.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// owned by this instance until Dispose releases it.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Wraps a raw JNI handle as an IHSLogger. The transfer flag decides whether the managed
		/// wrapper takes over the reference.
		/// </summary>
		public static new global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle that does not implement the interface
		/// is rejected with InvalidCastException before any peer state is set up. The message names
		/// both the actual Java class and the expected interface.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.common.IHSLogger"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference and then zeroes it, so a second Dispose call finds Zero
		/// and does not delete the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference returned by GetObjectClass is local and becomes invalid once the
		/// current native frame ends. It is promoted to a global reference for use in later calls,
		/// and the local reference is then dropped so it does not fill the local reference table.
		/// </summary>
		public IHSLoggerInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var c = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (c);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Cached marshalling delegate for Java-to-managed debug calls. It is created once and
		/// reused for all instances.
		/// </summary>
		static global::System.Delegate? cb_debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable CS0169
		/// <summary>
		/// Looked up by name through the Register attribute on IHSLogger.Debug. It wraps n_Debug in
		/// JNINativeWrapper.CreateDelegate on the first request and returns the same delegate
		/// afterwards.
		/// </summary>
		static global::System.Delegate GetDebug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls debug on a managed implementation. DoNotTransfer leaves
		/// ownership of the instance and string references with Java. Each string argument is
		/// copied into a managed string before the managed Debug runs.
		/// </summary>
		static void n_Debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Debug (p0!, p1!, p2!);
		}
#pragma warning restore CS0169

		/// <summary>
		/// JNI method ID for debug, resolved against class_ref on the first call and reused
		/// afterwards. A value of Zero means it has not been looked up yet.
		/// </summary>
		global::System.IntPtr id_debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Managed-to-Java call. Each string becomes a new JNI local reference and is packed into a
		/// three-slot JValue array on the stack in parameter order. The local references must stay
		/// alive until CallVoidMethod returns. They are deleted afterwards so repeated logging does
		/// not grow the local reference table.
		/// </summary>
		public unsafe void Debug (string p0, string p1, string p2)
		{
			if (id_debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "debug", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached marshalling delegate for Java-to-managed error calls, shared by all instances.
		/// </summary>
		static global::System.Delegate? cb_error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable CS0169
		/// <summary>
		/// Named in the Register attribute on IHSLogger.Error. It builds the delegate around
		/// n_Error once and then returns the cached delegate.
		/// </summary>
		static global::System.Delegate GetError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives Java error calls, recovers the managed peer without taking ownership, copies
		/// the three strings, and forwards them to Error.
		/// </summary>
		static void n_Error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Error (p0!, p1!, p2!);
		}
#pragma warning restore CS0169

		/// <summary>
		/// Per-instance cache of the error method ID, where Zero means it has not been resolved
		/// yet.
		/// </summary>
		global::System.IntPtr id_error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Follows the same sequence as Debug against the Java error method: resolve the ID once,
		/// create three string local references, call, then delete the references.
		/// </summary>
		public unsafe void Error (string p0, string p1, string p2)
		{
			if (id_error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "error", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed fatal calls.
		/// </summary>
		static global::System.Delegate? cb_fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable CS0169
		/// <summary>
		/// Referenced by the Register attribute on IHSLogger.Fatal. It creates the n_Fatal wrapper
		/// lazily.
		/// </summary>
		static global::System.Delegate GetFatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java fatal call to the managed peer after converting its three string
		/// arguments.
		/// </summary>
		static void n_Fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Fatal (p0!, p1!, p2!);
		}
#pragma warning restore CS0169

		/// <summary>
		/// Cached fatal method ID, filled on the first call from the instance's runtime class.
		/// </summary>
		global::System.IntPtr id_fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Invokes the Java fatal method with the three strings as JNI local references, which are
		/// freed after the call returns.
		/// </summary>
		public unsafe void Fatal (string p0, string p1, string p2)
		{
			if (id_fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fatal", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed info calls.
		/// </summary>
		static global::System.Delegate? cb_info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable CS0169
		/// <summary>
		/// Resolved through the Register attribute on IHSLogger.Info. It wraps n_Info on the first
		/// request.
		/// </summary>
		static global::System.Delegate GetInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java info arguments and calls Info on the managed peer, leaving reference
		/// ownership with Java.
		/// </summary>
		static void n_Info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Info (p0!, p1!, p2!);
		}
#pragma warning restore CS0169

		/// <summary>
		/// Cached info method ID, where Zero means it still needs to be looked up.
		/// </summary>
		global::System.IntPtr id_info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Sends the three strings to the Java info method using the same create, call and delete
		/// order for local references as the other levels.
		/// </summary>
		public unsafe void Info (string p0, string p1, string p2)
		{
			if (id_info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "info", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed warning calls.
		/// </summary>
		static global::System.Delegate? cb_warning_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable CS0169
		/// <summary>
		/// Referenced from the Register attribute on IHSLogger.Warning. It creates the n_Warning
		/// wrapper once.
		/// </summary>
		static global::System.Delegate GetWarning_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_warning_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_warning_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Warning_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_warning_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Recovers the managed peer for a Java warning call and passes the three converted strings
		/// to Warning.
		/// </summary>
		static void n_Warning_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Warning (p0!, p1!, p2!);
		}
#pragma warning restore CS0169

		/// <summary>
		/// Cached warning method ID, resolved on the first call.
		/// </summary>
		global::System.IntPtr id_warning_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java warning method. The three string local references are created before the
		/// call and deleted only after it returns.
		/// </summary>
		public unsafe void Warning (string p0, string p1, string p2)
		{
			if (id_warning_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_warning_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "warning", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_warning_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}

    /// <summary>
    /// The third Register argument names IHSLoggerInvoker as the wrapper type used when a Java
    /// object implementing this interface has no managed peer of its own.
    /// </summary>
    [global::Android.Runtime.Register("com/weltavia/android/hs2btlib/common/IHSLogger", "", "Com.Weltavia.Android.Hs2btlib.Common.IHSLoggerInvoker")]
    public interface IHSLogger : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {

		/// <summary>
		/// Binds Debug to the Java method debug with three String parameters and a void return, and
		/// names the handler getter and its assembly, HS2BTLib, for Java-to-managed dispatch. The
		/// four other members follow the same pattern for their own Java method names.
		/// </summary>
		[global::Android.Runtime.Register ("debug", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetDebug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Android.Hs2btlib.Common.IHSLoggerInvoker, HS2BTLib")]
		void Debug (string p0, string p1, string p2);

		[global::Android.Runtime.Register ("error", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Android.Hs2btlib.Common.IHSLoggerInvoker, HS2BTLib")]
		void Error (string p0, string p1, string p2);

		[global::Android.Runtime.Register ("fatal", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetFatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Android.Hs2btlib.Common.IHSLoggerInvoker, HS2BTLib")]
		void Fatal (string p0, string p1, string p2);

		[global::Android.Runtime.Register ("info", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Android.Hs2btlib.Common.IHSLoggerInvoker, HS2BTLib")]
		void Info (string p0, string p1, string p2);

		[global::Android.Runtime.Register ("warning", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetWarning_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Android.Hs2btlib.Common.IHSLoggerInvoker, HS2BTLib")]
		void Warning (string p0, string p1, string p2);

    }
}
