/*
 * Wraps the Java HSBleDevice class with three read-only properties, Name, Rssi and Uuid, each
 * calling the Java getter of the same name through the shared _members. Every property has a
 * cached delegate and an n_ method, so when a .NET subclass overrides it, Java calls to that
 * getter reach the override. The only constructor is protected and takes the handle of an existing
 * Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSBleDevice']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/common/HSBleDevice", DoNotGenerateAcw=true)]
	public partial class HSBleDevice : global::Java.Lang.Object {
		/// <summary>
		/// Java class lookup for this type. The JNI name here must stay equal to the one in the
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/common/HSBleDevice", typeof (HSBleDevice));

		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java object. transfer decides whether the handle is adopted or a new
		/// reference is made.
		/// </summary>
		protected HSBleDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Called from Java when the property is overridden. It finds the .NET peer without taking
		/// the caller's reference, then returns the override's string as a new Java string; null
		/// stays null.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSBleDevice']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into .NET and deletes the local reference. A null name
				// from Java gives null.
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

		/// <summary>
		/// Int path: the override's value goes back to Java as is, with no conversion.
		/// </summary>
		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rssi;
		}
#pragma warning restore 0169

		public virtual unsafe int Rssi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSBleDevice']/method[@name='getRssi' and count(parameter)=0]"
			[Register ("getRssi", "()I", "GetGetRssiHandler")]
			get {
				// Signature "()I" means no arguments and an int result, which is passed through
				// unchanged.
				const string __id = "getRssi.()I";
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

		/// <summary>
		/// Works like n_GetName but for getUuid. The value travels as a string, not as a UUID
		/// object.
		/// </summary>
		static IntPtr n_GetUuid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSBleDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Uuid);
		}
#pragma warning restore 0169

		public virtual unsafe string Uuid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.common']/class[@name='HSBleDevice']/method[@name='getUuid' and count(parameter)=0]"
			[Register ("getUuid", "()Ljava/lang/String;", "GetGetUuidHandler")]
			get {
				const string __id = "getUuid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same string handling as Name: copy the characters, free the local reference, and
				// return null for null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
