/*
 * Wraps the Java HSFirmware class as a .NET object. Each property getter calls the Java getter of
 * the same name on the peer through JNI, and the static ImportCodeFileContent calls the Java
 * static method of that name to build an instance from a string. Each getter also has a path in
 * the other direction. If a .NET subclass overrides the property, Java reaches the override
 * through the handler named in its Register attribute. That handler creates and caches a delegate
 * to the static n_ method, which finds the .NET peer and reads the property. All Java lookups go
 * through the single static _members, so method IDs are resolved once and then reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmware']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmware", DoNotGenerateAcw=true)]
	public partial class HSFirmware : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class by JNI name. The string must match the Register
		/// attribute, because every "name.signature" ID below is looked up against this class and
		/// cached here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmware", typeof (HSFirmware));

		/// <summary>
		/// Raw JNI handle of the Java class. It hides the base class_ref with new, so code in this
		/// assembly gets this class's handle rather than Java.Lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared _members to the Java.Lang.Object base, which uses it for calls made
		/// through the base type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base which Java class and .NET type this binding
		/// level stands for. Both come from _members, so they stay consistent with the class name
		/// above.
		/// </summary>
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
		/// The runtime uses this to wrap a Java object that already exists. transfer says whether
		/// this peer takes over javaReference, releasing it later, or makes its own reference.
		/// </summary>
		protected HSFirmware (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Java-to-.NET path of getApplicationCrc. It is created on the first
		/// request and then kept in this static field for reuse.
		/// </summary>
		static Delegate cb_getApplicationCrc;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of ApplicationCrc. When a .NET subclass
		/// overrides the property, the returned delegate is bound to the Java native method, so
		/// Java calls to getApplicationCrc land in n_GetApplicationCrc.
		/// </summary>
		static Delegate GetGetApplicationCrcHandler ()
		{
			if (cb_getApplicationCrc == null)
				cb_getApplicationCrc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetApplicationCrc);
			return cb_getApplicationCrc;
		}

		/// <summary>
		/// Entry point from Java. native__this is the Java object, looked up with DoNotTransfer
		/// because the reference belongs to the JNI call and must not be released by the peer. The
		/// virtual property then runs the .NET override.
		/// </summary>
		static int n_GetApplicationCrc (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSFirmware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ApplicationCrc;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a subclass can override it. The base getter calls the Java
		/// getApplicationCrc() and returns its int unchanged.
		/// </summary>
		public virtual unsafe int ApplicationCrc {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmware']/method[@name='getApplicationCrc' and count(parameter)=0]"
			[Register ("getApplicationCrc", "()I", "GetGetApplicationCrcHandler")]
			get {
				// The key is the method name, a dot, and the JNI signature "()I", which means no
				// arguments and an int result. It must match the Java method exactly, or the
				// lookup fails when the call is made.
				const string __id = "getApplicationCrc.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same pattern as above for getBootloaderCrc: a cached delegate, a connector, a
		/// Java-to-.NET entry point and the virtual getter.
		/// </summary>
		static Delegate cb_getBootloaderCrc;
#pragma warning disable 0169
		static Delegate GetGetBootloaderCrcHandler ()
		{
			if (cb_getBootloaderCrc == null)
				cb_getBootloaderCrc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBootloaderCrc);
			return cb_getBootloaderCrc;
		}

		static int n_GetBootloaderCrc (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSFirmware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BootloaderCrc;
		}
#pragma warning restore 0169

		public virtual unsafe int BootloaderCrc {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmware']/method[@name='getBootloaderCrc' and count(parameter)=0]"
			[Register ("getBootloaderCrc", "()I", "GetGetBootloaderCrcHandler")]
			get {
				const string __id = "getBootloaderCrc.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same pattern for getBootloaderTs.
		/// </summary>
		static Delegate cb_getBootloaderTs;
#pragma warning disable 0169
		static Delegate GetGetBootloaderTsHandler ()
		{
			if (cb_getBootloaderTs == null)
				cb_getBootloaderTs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBootloaderTs);
			return cb_getBootloaderTs;
		}

		static int n_GetBootloaderTs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSFirmware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BootloaderTs;
		}
#pragma warning restore 0169

		public virtual unsafe int BootloaderTs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmware']/method[@name='getBootloaderTs' and count(parameter)=0]"
			[Register ("getBootloaderTs", "()I", "GetGetBootloaderTsHandler")]
			get {
				const string __id = "getBootloaderTs.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same pattern for getRs.
		/// </summary>
		static Delegate cb_getRs;
#pragma warning disable 0169
		static Delegate GetGetRsHandler ()
		{
			if (cb_getRs == null)
				cb_getRs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRs);
			return cb_getRs;
		}

		static int n_GetRs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSFirmware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rs;
		}
#pragma warning restore 0169

		public virtual unsafe int Rs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmware']/method[@name='getRs' and count(parameter)=0]"
			[Register ("getRs", "()I", "GetGetRsHandler")]
			get {
				const string __id = "getRs.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same pattern for getSvn.
		/// </summary>
		static Delegate cb_getSvn;
#pragma warning disable 0169
		static Delegate GetGetSvnHandler ()
		{
			if (cb_getSvn == null)
				cb_getSvn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSvn);
			return cb_getSvn;
		}

		static int n_GetSvn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSFirmware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Svn;
		}
#pragma warning restore 0169

		public virtual unsafe int Svn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmware']/method[@name='getSvn' and count(parameter)=0]"
			[Register ("getSvn", "()I", "GetGetSvnHandler")]
			get {
				const string __id = "getSvn.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same pattern for getTs.
		/// </summary>
		static Delegate cb_getTs;
#pragma warning disable 0169
		static Delegate GetGetTsHandler ()
		{
			if (cb_getTs == null)
				cb_getTs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTs);
			return cb_getTs;
		}

		static int n_GetTs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSFirmware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ts;
		}
#pragma warning restore 0169

		public virtual unsafe int Ts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmware']/method[@name='getTs' and count(parameter)=0]"
			[Register ("getTs", "()I", "GetGetTsHandler")]
			get {
				const string __id = "getTs.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same pattern for getTypeString, except that the value crosses as a Java string reference
		/// instead of an int.
		/// </summary>
		static Delegate cb_getTypeString;
#pragma warning disable 0169
		static Delegate GetGetTypeStringHandler ()
		{
			if (cb_getTypeString == null)
				cb_getTypeString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeString);
			return cb_getTypeString;
		}

		static IntPtr n_GetTypeString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HSFirmware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's .NET string into a new Java string reference that is
			// returned to Java. A null string goes back as a null reference.
			return JNIEnv.NewString (__this.TypeString);
		}
#pragma warning restore 0169

		public virtual unsafe string TypeString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmware']/method[@name='getTypeString' and count(parameter)=0]"
			[Register ("getTypeString", "()Ljava/lang/String;", "GetGetTypeStringHandler")]
			get {
				const string __id = "getTypeString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// InvokeVirtualObjectMethod returns a local reference. GetString copies the
				// characters into a .NET string and, through TransferLocalRef, deletes that
				// reference, so repeated reads do not fill the local reference table. A null Java
				// result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.application.firmwareHandler']/class[@name='HSFirmware']/method[@name='importCodeFileContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("importCodeFileContent", "(Ljava/lang/String;)Lcom/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmware;", "")]
		public static unsafe global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmware ImportCodeFileContent (string p0)
		{
			// Static method ID that takes one java.lang.String and returns an HSFirmware, resolved
			// against the class held in _members.
			const string __id = "importCodeFileContent.(Ljava/lang/String;)Lcom/weltavia/android/hs2btlib/core/application/firmwareHandler/HSFirmware;";
			// The .NET string becomes a Java local reference owned by this method. A null p0 is
			// passed as a null Java reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Argument array on the stack for the single parameter. It only needs to live for
				// the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned local reference and takes ownership of it, so it gets
				// released. If a .NET peer already exists for that Java object, that peer is
				// returned; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler.HSFirmware> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the argument's local reference is always
				// deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
