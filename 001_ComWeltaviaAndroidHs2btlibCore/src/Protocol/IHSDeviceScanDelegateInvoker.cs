/*
 * Lets managed code call a Java object that implements the device-scan delegate interface, and
 * lets Java reach managed implementations of it. The constructor first checks that the handle is
 * an instance of that interface, then keeps a global reference to the object's own Java class.
 * Each outgoing method looks up its Java method ID on that class the first time it is called on
 * this instance, then calls it through JNI. The static n_ methods go the other way, turning a Java
 * call into a call on the managed IHSDeviceScanDelegate found for that Java object.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Protocol {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSDeviceScanDelegate']"
	[Register ("com/weltavia/android/hs2btlib/core/protocol/IHSDeviceScanDelegate", DoNotGenerateAcw=true)]
	internal class IHSDeviceScanDelegateInvoker : global::Java.Lang.Object, global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegate {

		/// <summary>
		/// Keyed by the interface's Java path, so java_class_ref below names the interface and not
		/// the class of any wrapped object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/protocol/IHSDeviceScanDelegate", typeof (IHSDeviceScanDelegateInvoker));

		static IntPtr java_class_ref {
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
			// Returns this instance's own runtime class, held in class_ref, rather than the
			// interface class from _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. The constructor sets it,
		/// Dispose releases it, and every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a handle to the interface through the runtime's object lookup; transfer says
		/// whether the handle's reference is handed over.
		/// </summary>
		public static IHSDeviceScanDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHSDeviceScanDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails with an
		/// InvalidCastException naming both types before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.android.hs2btlib.core.protocol.IHSDeviceScanDelegate"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it before base disposal, so a second
		/// Dispose skips the delete instead of freeing the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference. It is promoted to a global one so it outlives
		/// this call, and the local one is then deleted.
		/// </summary>
		public IHSDeviceScanDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr __jclass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__jclass);
			JNIEnv.DeleteLocalRef (__jclass);
		}

		static Delegate cb_onAdapterStateChange_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and reuses it; Java reaches it when it calls
		/// onAdapterStateChange on a managed implementation.
		/// </summary>
		static Delegate GetOnAdapterStateChange_ZHandler ()
		{
			if (cb_onAdapterStateChange_Z == null)
				cb_onAdapterStateChange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnAdapterStateChange_Z);
			return cb_onAdapterStateChange_Z;
		}

		/// <summary>
		/// Finds the managed implementation for the Java object without taking ownership of the
		/// reference, and passes the boolean straight through.
		/// </summary>
		static void n_OnAdapterStateChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdapterStateChange (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means the ID has not been looked up yet for
		/// this wrapper's class.
		/// </summary>
		IntPtr id_onAdapterStateChange_Z;
		/// <summary>
		/// Looks up the method only on the first call, then calls it with the boolean as its single
		/// JNI argument.
		/// </summary>
		public unsafe void OnAdapterStateChange (bool p0)
		{
			if (id_onAdapterStateChange_Z == IntPtr.Zero)
				id_onAdapterStateChange_Z = JNIEnv.GetMethodID (class_ref, "onAdapterStateChange", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAdapterStateChange_Z, __args);
		}

		static Delegate cb_onScanError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
#pragma warning disable 0169
		static Delegate GetOnScanError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
		{
			if (cb_onScanError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
				cb_onScanError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScanError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
			return cb_onScanError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		}

		static void n_OnScanError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error argument is wrapped without taking ownership of Java's reference before it
			// reaches the managed OnScanError.
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnScanError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onScanError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
		/// <summary>
		/// Looks up the method ID once per instance, then passes the error object as the single JNI
		/// argument.
		/// </summary>
		public unsafe void OnScanError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
		{
			if (id_onScanError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == IntPtr.Zero)
				id_onScanError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNIEnv.GetMethodID (class_ref, "onScanError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onScanError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_, __args);
		}

		static Delegate cb_onStopScan;
#pragma warning disable 0169
		static Delegate GetOnStopScanHandler ()
		{
			if (cb_onStopScan == null)
				cb_onStopScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStopScan);
			return cb_onStopScan;
		}

		static void n_OnStopScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStopScan ();
		}
#pragma warning restore 0169

		IntPtr id_onStopScan;
		public unsafe void OnStopScan ()
		{
			// No arguments are passed, so the call uses the overload of CallVoidMethod that takes
			// no argument array.
			if (id_onStopScan == IntPtr.Zero)
				id_onStopScan = JNIEnv.GetMethodID (class_ref, "onStopScan", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStopScan);
		}

		static Delegate cb_onUpdateDeviceList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnUpdateDeviceList_Ljava_util_List_Handler ()
		{
			if (cb_onUpdateDeviceList_Ljava_util_List_ == null)
				cb_onUpdateDeviceList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUpdateDeviceList_Ljava_util_List_);
			return cb_onUpdateDeviceList_Ljava_util_List_;
		}

		static void n_OnUpdateDeviceList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java list as a managed IList<HSBleDevice> over the caller's reference,
			// which is not taken over.
			global::System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice>? p0 = global::Android.Runtime.JavaList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateDeviceList (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUpdateDeviceList_Ljava_util_List_;
		/// <summary>
		/// Converts the managed list to a Java list held as a local reference for the call, and
		/// deletes it right afterwards. Otherwise repeated device-list updates would pile up local
		/// references.
		/// </summary>
		public unsafe void OnUpdateDeviceList (global::System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice>? p0)
		{
			if (id_onUpdateDeviceList_Ljava_util_List_ == IntPtr.Zero)
				id_onUpdateDeviceList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onUpdateDeviceList", "(Ljava/util/List;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUpdateDeviceList_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
