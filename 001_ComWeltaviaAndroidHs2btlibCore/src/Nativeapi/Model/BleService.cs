/*
 * Wraps a Java BLE service class so managed code can read its UUID and characteristic list, add
 * characteristics, compare services and build one through a static factory. Each instance member
 * calls the Java method through the shared _members table by JNI signature, converting arguments
 * to JNI values and results back to managed objects. Each of these methods also has a lazily
 * cached handler delegate and an n_ callback, so Java can reach a managed subclass's override. The
 * constructor and Create are the two ways this file produces a new Java object; Create takes a map
 * of string lists, which is converted to a Java map before the call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Com.Weltavia.Android.Hs2btlib.Core.Nativeapi;
using Java.Lang;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.model']/class[@name='BleService']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/nativeapi/model/BleService", DoNotGenerateAcw=true)]
	public class BleService : global::Java.Lang.Object, global::Java.Lang.IComparable {
		/// <summary>
		/// Gives other binding code the handle of the Java class resolved by _members, matching
		/// ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class this binding's own Java class and
		/// managed type, so it can tell it apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object; transfer decides whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected BleService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getCharacteristicList;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once on first request and returns the cached one afterwards; the
		/// Register attribute on CharacteristicList names this method.
		/// </summary>
		static Delegate GetGetCharacteristicListHandler ()
		{
			if (cb_getCharacteristicList == null)
				cb_getCharacteristicList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharacteristicList);
			return cb_getCharacteristicList;
		}

		static IntPtr n_GetCharacteristicList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list and returns a local reference that Java
			// then owns.
			return global::Android.Runtime.JavaList<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic>.ToLocalJniHandle (__this.CharacteristicList);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic> CharacteristicList {
			[Register ("getCharacteristicList", "()Ljava/util/List;", "GetGetCharacteristicListHandler")]
			get {
				const string __id = "getCharacteristicList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as an IList of BleCharacteristic; TransferLocalRef
				// lets the wrapper own and release the local reference.
				return global::Android.Runtime.JavaList<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUuid;
#pragma warning disable 0169
		static Delegate GetGetUuidHandler ()
		{
			if (cb_getUuid == null)
				cb_getUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUuid);
			return cb_getUuid;
		}

		static IntPtr n_GetUuid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference Java passes in stays owned by the caller.
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Uuid);
		}
#pragma warning restore 0169

		public virtual unsafe string Uuid {
			[Register ("getUuid", "()Ljava/lang/String;", "GetGetUuidHandler")]
			get {
				const string __id = "getUuid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.model']/class[@name='BleService']/constructor[@name='BleService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BleService (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A managed subclass activated from Java already has a handle, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a JNI local reference that the finally block deletes even if
			// construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Allocates the Java object, or fully constructs it for this exact type; SetHandle
				// binds the wrapper before FinishCreateInstance runs the constructor for a managed
				// subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_addCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
#pragma warning disable 0169
		static Delegate GetAddCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Handler ()
		{
			// The cached delegate is built on first use only; later calls reuse it.
			if (cb_addCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ == null)
				cb_addCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_);
			return cb_addCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_;
		}

		static void n_AddCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also belongs to Java, so it is wrapped without taking
			// ownership.
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddCharacteristic (p0);
		}
#pragma warning restore 0169

		[Register ("addCharacteristic", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;)V", "GetAddCharacteristic_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_Handler")]
		public virtual unsafe void AddCharacteristic (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null characteristic is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual dispatch by signature, so an override in a Java subclass also runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addCharacteristic.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;)V", this, __args);
			} finally {
				// Keeps p0 reachable until Java has used its handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_compareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_Handler ()
		{
			if (cb_compareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_ == null)
				cb_compareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_);
			return cb_compareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_;
		}

		static int n_CompareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a BleService because the registered Java signature
			// declares that type.
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The parameter is typed Java.Lang.Object to satisfy Java.Lang.IComparable, while the
		/// registered Java signature takes a BleService.
		/// </summary>
		[Register ("compareTo", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleService;)I", "GetCompareTo_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleService_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compareTo.(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleService;)I", this, __args);
				// The Java compareTo result comes back as a plain int: negative, zero or positive.
				return __rm;
			} finally {
				// Keeps p0 reachable until the Java call has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.model']/class[@name='BleService']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("create", "(Ljava/lang/String;Ljava/util/Map;)Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleService;", "")]
		public static unsafe global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService Create (string p0, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p1)
		{
			// Create is static, so it goes through StaticMethods with no instance and no handle
			// check.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Turns the dictionary into a Java map local reference so the whole structure can be
			// passed as one JNI argument.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;Ljava/util/Map;)Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleService;", __args);
				// Wraps the returned Java service and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references are released in the finally block, whether or not the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed dictionary reachable until the Java call has returned.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds this managed type to its Java class name; every member above looks up its Java
		/// method through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/model/BleService", typeof (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService));
	}
}
