/*
 * Wraps a Java BLE device class so managed code can read its advertising data, name, signal
 * strength and UUID, and so Java can call managed overrides of those getters. Each getter calls
 * the Java method through the shared _members table by its JNI signature and converts the result
 * back into a managed value. Each getter also has a static handler and an n_ callback; the runtime
 * uses these when a managed subclass overrides the getter, so Java calls reach the managed code.
 * The constructor creates the Java object with four arguments and binds this wrapper to it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Com.Weltavia.Android.Hs2btlib.Core.Nativeapi;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.model']/class[@name='BleDevice']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice", DoNotGenerateAcw=true)]
	public class BleDevice : global::Java.Lang.Object {
		/// <summary>
		/// Gives other binding code in the assembly the handle of the Java class that _members
		/// resolves, the same value ThresholdClass reports.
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
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base this binding's own Java
		/// class and managed type, so it can tell this class apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists; transfer decides whether this
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected BleDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Starts null and is filled on the first call to GetGetAdvDataHandler, then reused for
		/// every later registration.
		/// </summary>
		static Delegate cb_getAdvData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AdvData; the runtime calls it when a managed subclass
		/// overrides the getter, so Java calls are routed to n_GetAdvData.
		/// </summary>
		static Delegate GetGetAdvDataHandler ()
		{
			if (cb_getAdvData == null)
				cb_getAdvData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvData);
			return cb_getAdvData;
		}

		static IntPtr n_GetAdvData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference Java passes in belongs to the caller and must
			// not be released here.
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the managed property's value, which Java then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.AdvData);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleAdvertisingData AdvData {
			[Register ("getAdvData", "()Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleAdvertisingData;", "GetGetAdvDataHandler")]
			get {
				const string __id = "getAdvData.()Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleAdvertisingData;";
				// Virtual dispatch by JNI signature, so an override in a Java subclass also runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleAdvertisingData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRssi;
#pragma warning disable 0169
		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRssi);
			return cb_getRssi;
		}

		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rssi;
		}
#pragma warning restore 0169

		public virtual unsafe int Rssi {
			[Register ("getRssi", "()I", "GetGetRssiHandler")]
			get {
				const string __id = "getRssi.()I";
				// An int crosses JNI by value, so unlike the string and object getters there is no
				// reference to convert or free.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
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
			global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Uuid);
		}
#pragma warning restore 0169

		public virtual unsafe string Uuid {
			[Register ("getUuid", "()Ljava/lang/String;", "GetGetUuidHandler")]
			get {
				const string __id = "getUuid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.model']/class[@name='BleDevice']/constructor[@name='BleDevice' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleAdvertisingData']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleAdvertisingData;)V", "")]
		public unsafe BleDevice (string p0, string p1, int p2, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleAdvertisingData p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A managed subclass created from Java already has a handle at this point, so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references, and the finally block deletes them whether
			// or not construction succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// A null argument is passed to Java as a null reference.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// For this exact type the Java object is constructed at once. For a managed
				// subclass it is only allocated here; SetHandle ties the wrapper to it, and
				// FinishCreateInstance then runs the Java constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleAdvertisingData;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleAdvertisingData;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p3 reachable until the Java call has finished with its handle.
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Binds this managed type to its Java class name; every getter, callback and constructor
		/// above finds its Java method through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice", typeof (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice));
	}
}
