/*
 * Wraps a Java object that implements the IBtcSetupClient interface, so managed code can call its
 * init and prepareConnection methods, and routes Java calls on that interface back into managed
 * implementations. The constructor first checks the handle against the interface class. It then
 * keeps a global reference to the object's runtime class, which is used to look up method IDs and
 * is released in Dispose. Each outgoing call resolves its JNI method ID once, caches it in an
 * instance field, marshals the arguments and returns the Java int result. The static n_ methods
 * and their cached delegates carry the reverse direction, turning raw JNI handles into managed
 * objects before calling the interface methods.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBtcSetupClient']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSetupClient", DoNotGenerateAcw=true)]
	internal class IBtcSetupClientInvoker : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClient {
		/// <summary>
		/// Handle of the Java interface class itself, taken from _members. Validate uses it for the
		/// instance check, whereas class_ref holds the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// zeroed in Dispose. GetMethodID resolves against it, so it must be non-zero whenever Init
		/// or PrepareConnection runs.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the object's runtime class rather than the interface class, so the threshold
			// reflects the concrete Java type of this particular object.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for handle. transfer tells the runtime whether it takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		public static global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClient? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClient> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an object that does not implement the
		/// interface is rejected with InvalidCastException before any wrapper state is set up. The
		/// message names both the actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.nativeapi.client.IBtcSetupClient"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset to zero make a second Dispose a no-op for the class
			// reference, instead of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBtcSetupClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets later calls from any frame use it,
			// and deleting the local one frees its slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances. GetInitHandler builds it on the first request and
		/// reuses it afterwards.
		/// </summary>
		static Delegate? cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Entry point for Java calls to init. It looks up the managed object behind native__this
		/// without taking ownership of that reference, then forwards to its Init and returns the
		/// int unchanged.
		/// </summary>
		static int n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClient __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Init ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first Init call, then the cached method ID for init with signature ()I.
		/// </summary>
		IntPtr id_init;
		public int Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()I");
			return JNIEnv.CallIntMethod (Handle, id_init);
		}

		static Delegate? cb_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSetupClient_PrepareConnectionCallback_;
#pragma warning disable 0169
		static Delegate GetPrepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSetupClient_PrepareConnectionCallback_Handler ()
		{
			if (cb_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSetupClient_PrepareConnectionCallback_ == null)
				cb_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSetupClient_PrepareConnectionCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_PrepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSetupClient_PrepareConnectionCallback_);
			return cb_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSetupClient_PrepareConnectionCallback_;
		}

		/// <summary>
		/// Both argument references belong to the Java caller, hence DoNotTransfer. A Java null
		/// callback arrives as a null p1.
		/// </summary>
		static int n_PrepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSetupClient_PrepareConnectionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClient __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientPrepareConnectionCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientPrepareConnectionCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PrepareConnection (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSetupClient_PrepareConnectionCallback_;
		public unsafe int PrepareConnection (string? p0, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBtcSetupClientPrepareConnectionCallback? p1)
		{
			// The method ID is looked up against class_ref once per wrapper and then reused. The
			// signature string must match the Java declaration: a String and the nested
			// PrepareConnectionCallback type, returning int.
			if (id_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSetupClient_PrepareConnectionCallback_ == IntPtr.Zero)
				id_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSetupClient_PrepareConnectionCallback_ = JNIEnv.GetMethodID (class_ref, "prepareConnection", "(Ljava/lang/String;Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSetupClient$PrepareConnectionCallback;)I");
			// Creates a Java string local reference from p0, which is deleted once the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Arguments go in declaration order: index 0 is the string and index 1 is the
			// callback.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null callback is passed as a zero handle, which Java sees as null. Otherwise the
			// wrapper's existing Java handle is passed.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			int __ret = JNIEnv.CallIntMethod (Handle, id_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBtcSetupClient_PrepareConnectionCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Ties the JNI class name to this managed type. java_class_ref and JniPeerMembers both
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBtcSetupClient", typeof (IBtcSetupClientInvoker));
	}

}
