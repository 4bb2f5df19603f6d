/*
 * Turns IBleManagerListener callbacks that arrive from the Java side into .NET event-handler
 * calls. IBleManagerListenerImplementor is a Java-registered object with twelve callback methods.
 * Each one reads its matching public handler field once. If that handler is set, the method calls
 * it with the sender captured at construction and a new EventArgs object built from the callback's
 * arguments. The EventArgs classes are read-only holders whose constructors store the values and
 * whose properties return them unchanged, and __IsEmpty reports whether no handler is attached at
 * all.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager {
	/// <summary>
	/// Holds the manager and the bool passed to OnAdapterStateChange. There are no setters, so both
	/// values stay fixed once the constructor has run.
	/// </summary>
	public class AdapterStateChangeEventArgs : System.EventArgs
	{

		public AdapterStateChangeEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Has two constructors, each with its own backing fields. The BleManager constructor fills p0,
	/// p1 and p2, which P0, P1 and P2 return. The BtcManager constructor fills the param* fields.
	/// The set a constructor skips keeps its defaults, null for references and 0 for the int, so
	/// readers must use the properties that match the constructor used.
	/// </summary>
	public class ConnectEventArgs : System.EventArgs
	{

		public ConnectEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice P2 {
			get { return p2; }
		}

		/// <summary>
		/// After this constructor runs, P0 and P2 return null and P1 returns 0. OnConnect below
		/// never uses it; it always calls the BleManager constructor.
		/// </summary>
		public ConnectEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager paramIBtcManager, int paramInt, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice paramBleDevice)
		{
			this.paramIBtcManager = paramIBtcManager;
			this.paramInt = paramInt;
			this.paramBleDevice = paramBleDevice;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager paramIBtcManager;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager ParamIBtcManager {
			get { return paramIBtcManager; }
		}

		int paramInt;
		public int ParamInt {
			get { return paramInt; }
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice paramBleDevice;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice ParamBleDevice {
			get { return paramBleDevice; }
		}
	}

	/// <summary>
	/// Filled by OnDeviceDiscovered with the manager, the int and the device, in the order the
	/// callback receives them.
	/// </summary>
	public class DeviceDiscoveredEventArgs : System.EventArgs
	{

		public DeviceDiscoveredEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Same shape as EnableCharacteristicNotificationEventArgs, but built only by
	/// OnDisableCharacteristicNotification.
	/// </summary>
	public class DisableCharacteristicNotificationEventArgs : System.EventArgs
	{

		public DisableCharacteristicNotificationEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Like ConnectEventArgs, this has a BleManager constructor and a BtcManager constructor with
	/// separate fields. Only the properties backed by the constructor actually used hold values.
	/// </summary>
	public class DisconnectEventArgs : System.EventArgs
	{

		public DisconnectEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice P2 {
			get { return p2; }
		}

		/// <summary>
		/// When this constructor is used, P0, P1 and P2 keep their defaults (null, 0, null).
		/// OnDisconnect below uses only the other constructor.
		/// </summary>
		public DisconnectEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager paramIBtcManager, int paramInt, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice paramBleDevice)
		{
			this.paramIBtcManager = paramIBtcManager;
			this.paramInt = paramInt;
			this.paramBleDevice = paramBleDevice;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager paramIBtcManager;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager ParamIBtcManager {
			get { return paramIBtcManager; }
		}

		int paramInt;
		public int ParamInt {
			get { return paramInt; }
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice paramBleDevice;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice ParamBleDevice {
			get { return paramBleDevice; }
		}
	}

	/// <summary>
	/// Carries only the manager and an int, with no device or characteristic.
	/// StopDiscoverDevicesEventArgs has the same shape.
	/// </summary>
	public class DiscoverDevicesErrorEventArgs : System.EventArgs
	{

		public DiscoverDevicesErrorEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// P2 returns the list reference given to the constructor, not a copy. Later changes to that
	/// list show through P2, and a null list stays null.
	/// </summary>
	public class DiscoverServicesEventArgs : System.EventArgs
	{

		public DiscoverServicesEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, System.Collections.Generic.IList<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService> p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		System.Collections.Generic.IList<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService> p2;
		public System.Collections.Generic.IList<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService> P2 {
			get { return p2; }
		}
	}

	public class EnableCharacteristicNotificationEventArgs : System.EventArgs
	{

		public EnableCharacteristicNotificationEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Holds two ints after the manager, stored in argument order as P1 and P2.
	/// </summary>
	public class MtuSetEventArgs : System.EventArgs
	{

		public MtuSetEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, int p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// P3 keeps the byte array reference exactly as passed, with no copy taken. A handler that
	/// changes its contents changes the same array the callback received.
	/// </summary>
	public class ReadCharacteristicEventArgs : System.EventArgs
	{

		public ReadCharacteristicEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2, byte[] p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic P2 {
			get { return p2; }
		}

		byte[] p3;
		public byte[] P3 {
			get { return p3; }
		}
	}

	public class StopDiscoverDevicesEventArgs : System.EventArgs
	{

		public StopDiscoverDevicesEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Same layout as ReadCharacteristicEventArgs. P3 is the caller's array itself, so its contents
	/// can change after the event fires if the caller reuses it.
	/// </summary>
	public class WriteCharacteristicEventArgs : System.EventArgs
	{

		public WriteCharacteristicEventArgs (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2, byte[] p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2;
		public Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic P2 {
			get { return p2; }
		}

		byte[] p3;
		public byte[] P3 {
			get { return p3; }
		}
	}

	/// <summary>
	/// Ties this class to the Java type name given. This lets the Java side deliver
	/// IBleManagerListener callbacks into the methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/weltavia/android/hs2btlib/core/nativeapi/manager/IBleManagerListenerImplementor")]
	internal sealed class IBleManagerListenerImplementor : Java.Lang.Object, IBleManagerListener
	{
		/// <summary>
		/// Passed as the sender argument to every handler. It is set once in the constructor, and
		/// if null was supplied, handlers receive null.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer in two steps. The base initializer starts creating an instance of
		/// the registered Java type. TransferLocalRef hands the returned local JNI reference to
		/// this wrapper, so it is not released separately.
		/// </summary>
		public IBleManagerListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/android/hs2btlib/core/nativeapi/manager/IBleManagerListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the no-argument Java constructor, signature ()V, against the Handle the base
			// call produced. It has to sit in the body, after the base initializer, because that
			// Handle only exists once the base constructor has finished.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// These are public fields rather than events. Any code holding this object can assign,
		/// replace or clear a handler directly, and += on a field combines several delegates.
		/// Nothing in this class assigns them, so warning 0649 is silenced around the block. A
		/// field left null turns its callback into a no-op.
		/// </summary>
		public EventHandler<AdapterStateChangeEventArgs> OnAdapterStateChangeHandler;
		public EventHandler<ConnectEventArgs> OnConnectHandler;
		public EventHandler<DeviceDiscoveredEventArgs> OnDeviceDiscoveredHandler;
		public EventHandler<DisableCharacteristicNotificationEventArgs> OnDisableCharacteristicNotificationHandler;
		public EventHandler<DisconnectEventArgs> OnDisconnectHandler;
		public EventHandler<DiscoverDevicesErrorEventArgs> OnDiscoverDevicesErrorHandler;
		public EventHandler<DiscoverServicesEventArgs> OnDiscoverServicesHandler;
		public EventHandler<EnableCharacteristicNotificationEventArgs> OnEnableCharacteristicNotificationHandler;
		public EventHandler<MtuSetEventArgs> OnMtuSetHandler;
		public EventHandler<ReadCharacteristicEventArgs> OnReadCharacteristicHandler;
		public EventHandler<StopDiscoverDevicesEventArgs> OnStopDiscoverDevicesHandler;
		public EventHandler<WriteCharacteristicEventArgs> OnWriteCharacteristicHandler;
#pragma warning restore 0649

		public void OnAdapterStateChange (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, bool p1)
		{
			// The field is read into a local once. If another thread clears the field between the
			// null check and the call, no NullReferenceException follows, because the delegate
			// captured here is the one invoked.
			var __h = OnAdapterStateChangeHandler;
			// With no handler attached, the callback's arguments are dropped and no EventArgs
			// object is allocated.
			if (__h != null)
				__h (sender, new AdapterStateChangeEventArgs (p0, p1));
		}

		/// <summary>
		/// Uses the BleManager constructor of ConnectEventArgs. Only P0, P1 and P2 are filled, and
		/// ParamIBtcManager stays null.
		/// </summary>
		public void OnConnect (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2)
		{
			var __h = OnConnectHandler;
			if (__h != null)
				__h (sender, new ConnectEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Same pattern as the other callbacks: take a snapshot of the handler, check it for null,
		/// then pass the three arguments through unchanged.
		/// </summary>
		public void OnDeviceDiscovered (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2)
		{
			var __h = OnDeviceDiscoveredHandler;
			if (__h != null)
				__h (sender, new DeviceDiscoveredEventArgs (p0, p1, p2));
		}

		public void OnDisableCharacteristicNotification (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2)
		{
			var __h = OnDisableCharacteristicNotificationHandler;
			if (__h != null)
				__h (sender, new DisableCharacteristicNotificationEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Builds DisconnectEventArgs with its BleManager constructor. The param* properties of the
		/// object the handler receives are always null or 0.
		/// </summary>
		public void OnDisconnect (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice p2)
		{
			var __h = OnDisconnectHandler;
			if (__h != null)
				__h (sender, new DisconnectEventArgs (p0, p1, p2));
		}

		public void OnDiscoverDevicesError (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1)
		{
			var __h = OnDiscoverDevicesErrorHandler;
			if (__h != null)
				__h (sender, new DiscoverDevicesErrorEventArgs (p0, p1));
		}

		/// <summary>
		/// The service list is passed through untouched, so the args hold the same list object this
		/// callback received.
		/// </summary>
		public void OnDiscoverServices (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, System.Collections.Generic.IList<Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleService> p2)
		{
			var __h = OnDiscoverServicesHandler;
			if (__h != null)
				__h (sender, new DiscoverServicesEventArgs (p0, p1, p2));
		}

		public void OnEnableCharacteristicNotification (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2)
		{
			var __h = OnEnableCharacteristicNotificationHandler;
			if (__h != null)
				__h (sender, new EnableCharacteristicNotificationEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// The two ints go into MtuSetEventArgs in order, so P1 gets the first and P2 the second.
		/// </summary>
		public void OnMtuSet (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, int p2)
		{
			var __h = OnMtuSetHandler;
			if (__h != null)
				__h (sender, new MtuSetEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// The byte array goes into the args as a reference. Each handler in a combined delegate
		/// sees the same array, including any changes an earlier handler made to it.
		/// </summary>
		public void OnReadCharacteristic (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2, byte[] p3)
		{
			var __h = OnReadCharacteristicHandler;
			if (__h != null)
				__h (sender, new ReadCharacteristicEventArgs (p0, p1, p2, p3));
		}

		public void OnStopDiscoverDevices (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1)
		{
			var __h = OnStopDiscoverDevicesHandler;
			if (__h != null)
				__h (sender, new StopDiscoverDevicesEventArgs (p0, p1));
		}

		/// <summary>
		/// Same single-read handler pattern as OnReadCharacteristic, with the written
		/// characteristic and its bytes passed through as given.
		/// </summary>
		public void OnWriteCharacteristic (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BleManager p0, int p1, Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic p2, byte[] p3)
		{
			var __h = OnWriteCharacteristicHandler;
			if (__h != null)
				__h (sender, new WriteCharacteristicEventArgs (p0, p1, p2, p3));
		}

		/// <summary>
		/// Returns true only when all twelve handler fields are null. For example, if only
		/// OnMtuSetHandler is set, the &amp;&amp; chain reaches that term, yields false and skips
		/// the rest. value is dereferenced without a check, so passing null throws
		/// NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IBleManagerListenerImplementor value)
		{
			return value.OnAdapterStateChangeHandler == null && value.OnConnectHandler == null && value.OnDeviceDiscoveredHandler == null && value.OnDisableCharacteristicNotificationHandler == null && value.OnDisconnectHandler == null && value.OnDiscoverDevicesErrorHandler == null && value.OnDiscoverServicesHandler == null && value.OnEnableCharacteristicNotificationHandler == null && value.OnMtuSetHandler == null && value.OnReadCharacteristicHandler == null && value.OnStopDiscoverDevicesHandler == null && value.OnWriteCharacteristicHandler == null;
		}
	}
}
