/*
 * Bridges callbacks from the Java Bluetooth manager listener interface into .NET events. The Java
 * side holds an instance of the registered listener class and calls its six On methods. Each call
 * packs its raw arguments into a matching EventArgs object and invokes the handler field of the
 * same name, with the stored sender as the sender. If a handler field is null, that callback is
 * silently dropped. __IsEmpty reports whether every handler field is null.
 */
using Android.Runtime;
using System;
using Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager
{
	/// <summary>
	/// Holds the three arguments of a lost-connection callback in the order they arrived and
	/// exposes them read-only. Nothing is checked for null, so P0 or P2 may be null if the callback
	/// passed null.
	/// </summary>
	public class ConnectionLostEventArgs : global::System.EventArgs
	{
		public ConnectionLostEventArgs (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0, int p1, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0;
		public global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2;
		public global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Holds the manager and the int argument of a disable-notification callback, unchanged and
	/// read-only.
	/// </summary>
	public class DisableReadStreamNotificationEventArgs : global::System.EventArgs
	{
		public DisableReadStreamNotificationEventArgs (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0;
		public global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Has the same shape as the disable variant: the manager and the int argument, stored as
	/// passed.
	/// </summary>
	public class EnableReadStreamNotificationEventArgs : global::System.EventArgs
	{
		public EnableReadStreamNotificationEventArgs (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0;
		public global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// P2 is the array reference that was passed in, not a copy, so a handler that edits its
	/// elements changes the caller's array. The invoker's n_OnWriteStream then writes those bytes
	/// back to the Java array.
	/// </summary>
	public class WriteStreamEventArgs : global::System.EventArgs
	{
		public WriteStreamEventArgs (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0, int p1, byte[] p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0;
		public global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		byte[] p2;
		public byte[] P2 {
			get { return p2; }
		}
	}

    /// <summary>
    /// Registers the Java type name under which this class is exposed, so Java code can hold an
    /// instance and call it as a listener.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("mono/com/weltavia/android/hs2btlib/core/nativeapi/manager/IBtcManagerListenerImplementor")]
    internal sealed class IBtcManagerListenerImplementor : global::Java.Lang.Object, IBtcManagerListener {

        /// <summary>
        /// Passed to every handler as the sender in place of this listener object.
        /// </summary>
        object sender;
		/// <summary>
		/// The handler fields are public and assigned from outside. Any of them may be null, and a
		/// callback whose handler is null raises nothing.
		/// </summary>
		public EventHandler<ConnectEventArgs> OnConnectHandler;
		public EventHandler<ConnectionLostEventArgs> OnConnectionLostHandler;
		public EventHandler<DisableReadStreamNotificationEventArgs> OnDisableReadStreamNotificationHandler;
		public EventHandler<DisconnectEventArgs> OnDisconnectHandler;
		public EventHandler<EnableReadStreamNotificationEventArgs> OnEnableReadStreamNotificationHandler;
		public EventHandler<WriteStreamEventArgs> OnWriteStreamHandler;

		/// <summary>
		/// The base-constructor argument creates the Java instance with the no-argument signature,
		/// and TransferLocalRef hands that local reference to this wrapper. FinishCreateInstance
		/// then runs the Java constructor on the new handle before sender is stored.
		/// </summary>
		public IBtcManagerListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/android/hs2btlib/core/nativeapi/manager/IBtcManagerListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnConnect (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager paramIBtcManager, int paramInt, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice paramBleDevice)
		{
			// The handler is copied to a local before the null check, so a handler removed between
			// the check and the call cannot leave a null delegate to be invoked. The other
			// callbacks follow the same pattern.
			var __h = OnConnectHandler;
			if (__h != null)
				__h (sender, new ConnectEventArgs (paramIBtcManager, paramInt, paramBleDevice));
		}

		public void OnConnectionLost (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0, int p1, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2)
		{
			var __h = OnConnectionLostHandler;
			if (__h != null)
				__h (sender, new ConnectionLostEventArgs (p0, p1, p2));
		}

		public void OnDisableReadStreamNotification (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0, int p1)
		{
			var __h = OnDisableReadStreamNotificationHandler;
			if (__h != null)
				__h (sender, new DisableReadStreamNotificationEventArgs (p0, p1));
		}

		public void OnDisconnect (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager paramIBtcManager, int paramInt, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice paramBleDevice)
		{
			var __h = OnDisconnectHandler;
			if (__h != null)
				__h (sender, new DisconnectEventArgs (paramIBtcManager, paramInt, paramBleDevice));
		}

		public void OnEnableReadStreamNotification (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0, int p1)
		{
			var __h = OnEnableReadStreamNotificationHandler;
			if (__h != null)
				__h (sender, new EnableReadStreamNotificationEventArgs (p0, p1));
		}

		/// <summary>
		/// The byte array reaches the handler as the same reference the caller passed.
		/// </summary>
		public void OnWriteStream (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager p0, int p1, byte[] p2)
		{
			var __h = OnWriteStreamHandler;
			if (__h != null)
				__h (sender, new WriteStreamEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Returns true only when all six handler fields are null, meaning every callback would
		/// currently be dropped.
		/// </summary>
		internal static bool __IsEmpty (IBtcManagerListenerImplementor value)
		{
			return value.OnConnectHandler == null && value.OnConnectionLostHandler == null && value.OnDisableReadStreamNotificationHandler == null && value.OnDisconnectHandler == null && value.OnEnableReadStreamNotificationHandler == null && value.OnWriteStreamHandler == null;
		}
	}
}
