/*
 * Lets a Java object of the registered callback type be used from .NET as the abstract
 * BleGattClientBleGattCallback. It does this by giving the base class the JNI member table and
 * peer type that it uses to reach the Java side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client
{
	[global::Android.Runtime.RegisterAttribute ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBleGattClient$BleGattCallback", DoNotGenerateAcw=true)]
	internal class BleGattClientBleGattCallbackInvoker : global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback {

		/// <summary>
		/// Wraps an existing JNI reference. The transfer argument tells the base whether this peer
		/// takes over the passed reference or must make its own.
		/// </summary>
		public BleGattClientBleGattCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Shared by every instance. It binds the Java class name to this managed type for JNI
		/// member lookups.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBleGattClient$BleGattCallback", typeof (BleGattClientBleGattCallbackInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
