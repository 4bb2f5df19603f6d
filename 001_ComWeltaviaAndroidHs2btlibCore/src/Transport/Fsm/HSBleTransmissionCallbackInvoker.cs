/*
 * Gives the abstract callback class a concrete type that can wrap a Java object that already
 * exists. It adds no callback bodies, so each call runs the base class's forwarding code, which
 * uses the base class's own _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.fsm']/interface[@name='HSBleTransmissionCallback']"
	[Register ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBleTransmissionCallback", DoNotGenerateAcw=true)]
	internal class HSBleTransmissionCallbackInvoker : global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Fsm.HSBleTransmissionCallback {

		/// <summary>
		/// The only constructor takes an existing Java reference, so an invoker never creates a new
		/// Java object.
		/// </summary>
		public HSBleTransmissionCallbackInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Has its own table under the same Java class name but with the invoker as its managed
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/fsm/HSBleTransmissionCallback", typeof (HSBleTransmissionCallbackInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type recorded in its own _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
