/*
 * Exposes a Java BLE scan client object to managed code through JNI. Every public member looks up
 * the Java method by its name-and-signature key in the shared _members table and invokes it on
 * this instance's Java handle. For each member there is also a static n_ method and a lazily
 * cached delegate, so Java can call back into a managed override when a managed subclass replaces
 * a virtual member. Strings and arrays become Java local references before each call and are
 * released in finally blocks. Results come back as plain ints or bools that callers compare
 * against the constants in InterfaceConsts.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/class[@name='BleScanClient']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/BleScanClient", DoNotGenerateAcw=true)]
	public class BleScanClient : Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClient {

		/// <summary>
		/// Constants mirroring the Java fields named in each Register attribute, grouped by the
		/// operation whose int result they describe. Being const, their values are compiled into
		/// calling assemblies. Success is 0 in every group and the other numbers repeat across
		/// groups: 1 is InitResultThreadWithoutLooper but also StartScanResultClientNotInitialized.
		/// So compare a result only with the constants of the method that returned it.
		/// </summary>
		public static class InterfaceConsts {

			/// <summary>
			/// Values 0 to 7 describe what Init returns.
			/// </summary>
			[Register ("INIT_RESULT_SUCCESS")]
			public const int InitResultSuccess = (int) 0;

			[Register ("INIT_RESULT_THREAD_WITHOUT_LOOPER")]
			public const int InitResultThreadWithoutLooper = (int) 1;

			[Register ("INIT_RESULT_BLE_NOT_SUPPORTED")]
			public const int InitResultBleNotSupported = (int) 2;

			[Register ("INIT_RESULT_BT_PERMISSIONS_NOT_GRANTED")]
			public const int InitResultBtPermissionsNotGranted = (int) 3;

			[Register ("INIT_RESULT_COARSE_LOCATION_PERMISSION_NOT_GRANTED")]
			public const int InitResultCoarseLocationPermissionNotGranted = (int) 4;

			[Register ("INIT_RESULT_BT_SERVICE_UNAVAILABLE")]
			public const int InitResultBtServiceUnavailable = (int) 5;

			[Register ("INIT_RESULT_BT_ADAPTER_UNAVAILABLE")]
			public const int InitResultBtAdapterUnavailable = (int) 6;

			[Register ("INIT_RESULT_BT_ADAPTER_NOT_ENABLED")]
			public const int InitResultBtAdapterNotEnabled = (int) 7;

			/// <summary>
			/// Values 0 to 3 describe what PrepareConnection returns.
			/// </summary>
			[Register ("PREPARE_CONNECTION_RESULT_SUCCESS")]
			public const int PrepareConnectionResultSuccess = (int) 0;

			[Register ("PREPARE_CONNECTION_RESULT_CLIENT_NOT_INITIALIZED")]
			public const int PrepareConnectionResultClientNotInitialized = (int) 1;

			[Register ("PREPARE_CONNECTION_RESULT_UNKNOWN_DEVICE")]
			public const int PrepareConnectionResultUnknownDevice = (int) 2;

			[Register ("PREPARE_CONNECTION_RESULT_CB_IS_NULL")]
			public const int PrepareConnectionResultCbIsNull = (int) 3;

			/// <summary>
			/// Values 0 to 3 describe what the StartScan overloads return.
			/// </summary>
			[Register ("START_SCAN_RESULT_SUCCESS")]
			public const int StartScanResultSuccess = (int) 0;

			[Register ("START_SCAN_RESULT_CLIENT_NOT_INITIALIZED")]
			public const int StartScanResultClientNotInitialized = (int) 1;

			[Register ("START_SCAN_RESULT_SCANNING_ALREADY_ACTIVE")]
			public const int StartScanResultScanningAlreadyActive = (int) 2;

			[Register ("START_SCAN_RESULT_ILLEGAL_UUID_FORMAT")]
			public const int StartScanResultIllegalUuidFormat = (int) 3;

			/// <summary>
			/// Values 0 to 2 describe what StopScan returns.
			/// </summary>
			[Register ("STOP_SCAN_RESULT_SUCCESS")]
			public const int StopScanResultSuccess = (int) 0;

			[Register ("STOP_SCAN_RESULT_CLIENT_NOT_INITIALIZED")]
			public const int StopScanResultClientNotInitialized = (int) 1;

			[Register ("STOP_SCAN_RESULT_SCAN_NOT_STARTED_YET")]
			public const int StopScanResultScanNotStartedYet = (int) 2;
		}

		/// <summary>
		/// One table per managed type, keyed on the Java class name, which must match the Java
		/// class exactly. Every method ID lookup in this class goes through it, and IDs are cached
		/// there after first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/client/BleScanClient", typeof (BleScanClient));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java object. transfer says whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected BleScanClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic' access otherwise can break functionality when trimming application code", Justification = "XA2000 should not be fired by any user code. XA2000 is for the Xamarin.Android framework implementation code.")]
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$BleScanCallback;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe BleScanClient (global::Android.Content.Context? p0, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallback? p1, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime builds this managed peer for a Java object
			// that already exists. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The argument array lives on the stack, and its three slots follow the order of
				// the Java constructor signature. A null argument is passed as a Java null
				// (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// GetType() rather than this class is passed, so a managed subclass gets an
				// instance of its own Java type; the signature string picks which Java constructor
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$BleScanCallback;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				// Takes ownership of the new local reference, so the Java object stays alive as
				// long as this wrapper does.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction begun above, running the chosen Java constructor with the
				// same arguments if it has not already run.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$BleScanCallback;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				// Keeps the managed arguments reachable until the Java call has returned, so their
				// Java objects cannot be collected while their handles are in use.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic' access otherwise can break functionality when trimming application code", Justification = "XA2000 should not be fired by any user code. XA2000 is for the Xamarin.Android framework implementation code.")]
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", "")]
		public unsafe BleScanClient (global::Android.Content.Context? p0, global::Com.Weltavia.Android.Hs2btlib.Common.IHSLogger? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the three-argument constructor, but this Java constructor takes no
			// scan callback; SetScanCallback is the member here that supplies one later.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/weltavia/android/hs2btlib/common/IHSLogger;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of AdapterState. It is built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_getAdapterState;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute on AdapterState names this method. The
		/// runtime calls it when binding Java native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetAdapterStateHandler ()
		{
			if (cb_getAdapterState == null)
				cb_getAdapterState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdapterState);
			return cb_getAdapterState;
		}

		/// <summary>
		/// Entry point when Java calls getAdapterState on a managed subclass. It finds the managed
		/// peer for the handle without taking ownership, then reads the virtual property, so an
		/// override runs.
		/// </summary>
		static int n_GetAdapterState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdapterState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever int the Java getter returns; no constants in InterfaceConsts are
		/// defined for it.
		/// </summary>
		public virtual unsafe int AdapterState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/class[@name='BleScanClient']/method[@name='getAdapterState' and count(parameter)=0]"
			[Register ("getAdapterState", "()I", "GetGetAdapterStateHandler")]
			get {
				const string __id = "getAdapterState.()I";
			
				// The method is found by the key "name.signature", and no arguments are passed.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Java-side entry for init; it forwards to the managed Init so a subclass override can
		/// answer.
		/// </summary>
		static int n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/class[@name='BleScanClient']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()I", "GetInitHandler")]
		public virtual unsafe int Init ()
		{
			const string __id = "init.()I";
		
			// The int from Java is returned unchanged; InitResultSuccess (0) or one of the
			// InitResult codes 1 to 7 is expected.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_;
#pragma warning disable 0169
		static Delegate GetPrepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_Handler ()
		{
			if (cb_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_ == null)
				cb_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_PrepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_);
			return cb_prepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_;
		}

		/// <summary>
		/// Java-side entry for prepareConnection. It turns the Java string and callback into
		/// managed objects before calling the virtual method.
		/// </summary>
		static int n_PrepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; a Java null stays null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed wrapper for the callback object, with Java keeping
			// ownership of the reference.
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientPrepareConnectionCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientPrepareConnectionCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operator only silences a nullable warning; a null string from
			// Java is still passed through as null.
			int __ret = __this.PrepareConnection (p0!, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/class[@name='BleScanClient']/method[@name='prepareConnection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.nativeapi.client.IBleScanClient.PrepareConnectionCallback']]"
		[Register ("prepareConnection", "(Ljava/lang/String;Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$PrepareConnectionCallback;)I", "GetPrepareConnection_Ljava_lang_String_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_PrepareConnectionCallback_Handler")]
		public virtual unsafe int PrepareConnection (string? p0, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientPrepareConnectionCallback? p1)
		{
			const string __id = "prepareConnection.(Ljava/lang/String;Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$PrepareConnectionCallback;)I";
			// Creates a Java string as a local reference, which must be released in the finally
			// block below.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null callback goes to Java as null; PrepareConnectionResultCbIsNull (3) is the
				// code named for that case.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The string reference is freed even if the Java call throws. Without this,
				// repeated calls would pile up local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_setAdapterState_Z;
#pragma warning disable 0169
		static Delegate GetSetAdapterState_ZHandler ()
		{
			if (cb_setAdapterState_Z == null)
				cb_setAdapterState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetAdapterState_Z);
			return cb_setAdapterState_Z;
		}

		/// <summary>
		/// Java-side entry for setAdapterState; the boolean argument and result cross JNI
		/// unchanged.
		/// </summary>
		static bool n_SetAdapterState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SetAdapterState (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/class[@name='BleScanClient']/method[@name='setAdapterState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAdapterState", "(Z)Z", "GetSetAdapterState_ZHandler")]
		public virtual unsafe bool SetAdapterState (bool p0)
		{
			const string __id = "setAdapterState.(Z)Z";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A plain boolean needs no local reference, so this method has no try/finally.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_setScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_;
#pragma warning disable 0169
		static Delegate GetSetScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_Handler ()
		{
			if (cb_setScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_ == null)
				cb_setScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_);
			return cb_setScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_;
		}

		/// <summary>
		/// Java-side entry for setScanCallback; it wraps the Java callback and forwards it to the
		/// virtual SetScanCallback.
		/// </summary>
		static void n_SetScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetScanCallback (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/class[@name='BleScanClient']/method[@name='setScanCallback' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.client.IBleScanClient.BleScanCallback']]"
		[Register ("setScanCallback", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$BleScanCallback;)V", "GetSetScanCallback_Lcom_weltavia_android_hs2btlib_core_nativeapi_client_IBleScanClient_BleScanCallback_Handler")]
		public virtual unsafe void SetScanCallback (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleScanClientBleScanCallback? p0)
		{
			const string __id = "setScanCallback.(Lcom/weltavia/android/hs2btlib/core/nativeapi/client/IBleScanClient$BleScanCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the callback's Java handle, or a Java null when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed callback wrapper alive until Java has taken its own reference.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_shutdown;
#pragma warning disable 0169
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Shutdown);
			return cb_shutdown;
		}

		/// <summary>
		/// Java-side entry for shutdown; it forwards to the managed Shutdown.
		/// </summary>
		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/class[@name='BleScanClient']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "GetShutdownHandler")]
		public virtual unsafe void Shutdown ()
		{
			const string __id = "shutdown.()V";
		
			// No arguments and no result; any Java exception surfaces from this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_startScan_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetStartScan_Ljava_lang_String_JHandler ()
		{
			if (cb_startScan_Ljava_lang_String_J == null)
				cb_startScan_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_I) n_StartScan_Ljava_lang_String_J);
			return cb_startScan_Ljava_lang_String_J;
		}

		/// <summary>
		/// Java-side entry for startScan(String, long). The marshal delegate type is shared with
		/// the array overload because both pass one object reference and one long.
		/// </summary>
		static int n_StartScan_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string, keeping null as null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StartScan (p0!, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/class[@name='BleScanClient']/method[@name='startScan' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("startScan", "(Ljava/lang/String;J)I", "GetStartScan_Ljava_lang_String_JHandler")]
		public virtual unsafe int StartScan (string? p0, long p1)
		{
			const string __id = "startScan.(Ljava/lang/String;J)I";
			// The Java string is a local reference, released in the finally block whatever the
			// call returns.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_startScan_arrayLjava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetStartScan_arrayLjava_lang_String_JHandler ()
		{
			if (cb_startScan_arrayLjava_lang_String_J == null)
				cb_startScan_arrayLjava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_I) n_StartScan_arrayLjava_lang_String_J);
			return cb_startScan_arrayLjava_lang_String_J;
		}

		/// <summary>
		/// Java-side entry for startScan(String[], long). The Java array is copied into a new
		/// managed array before the virtual call.
		/// </summary>
		static int n_StartScan_arrayLjava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			int __ret = __this.StartScan (p0!, p1);
			// Changes the managed override makes to the array are copied back into the Java array.
			// Example: if the override replaces element 0, Java sees the new element 0 after this
			// method returns.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/class[@name='BleScanClient']/method[@name='startScan' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='long']]"
		[Register ("startScan", "([Ljava/lang/String;J)I", "GetStartScan_arrayLjava_lang_String_JHandler")]
		public virtual unsafe int StartScan (string[]? p0, long p1)
		{
			const string __id = "startScan.([Ljava/lang/String;J)I";
			// Builds a Java String[] holding copies of the managed elements, as a local reference.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// For a null array there is nothing to copy back or release.
				if (p0 != null) {
					// Copies the Java array's elements back into the caller's array, so a change
					// Java made to an element is visible to the caller after the call; then the
					// local reference is freed.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_startScan_J;
#pragma warning disable 0169
		static Delegate GetStartScan_JHandler ()
		{
			if (cb_startScan_J == null)
				cb_startScan_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_StartScan_J);
			return cb_startScan_J;
		}

		/// <summary>
		/// Java-side entry for startScan(long); it forwards to the managed one-argument StartScan.
		/// </summary>
		static int n_StartScan_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartScan (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/class[@name='BleScanClient']/method[@name='startScan' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("startScan", "(J)I", "GetStartScan_JHandler")]
		public virtual unsafe int StartScan (long p0)
		{
			const string __id = "startScan.(J)I";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The long is passed as a JNI long unchanged, and the overload is selected by the
			// signature "(J)I".
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_stopScan;
#pragma warning disable 0169
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Java-side entry for stopScan; it forwards to the managed StopScan.
		/// </summary>
		static int n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleScanClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StopScan ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/class[@name='BleScanClient']/method[@name='stopScan' and count(parameter)=0]"
		[Register ("stopScan", "()I", "GetStopScanHandler")]
		public virtual unsafe int StopScan ()
		{
			const string __id = "stopScan.()I";
		
			// The int is returned as is; StopScanResultSuccess (0) or the StopScanResult codes 1
			// and 2 are the values named for it.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

	}
}
