/*
 * Gives .NET code a typed handle to Java HSBrEdrWrapper objects. It declares no callable members,
 * only the class binding, the base overrides that report that class, and the protected constructor
 * used to wrap an existing object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBrEdrWrapper']"
	[global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBrEdrWrapper", DoNotGenerateAcw=true)]
	public partial class HSBrEdrWrapper : global::Java.Lang.Object {
		/// <summary>
		/// JNI class name used for lookup. Changing it without also changing the Register attribute
		/// would bind the wrong class or no class at all.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBrEdrWrapper", typeof (HSBrEdrWrapper));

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
		/// Wraps a Java object that was created elsewhere, so no Java constructor is called here.
		/// </summary>
		protected HSBrEdrWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
