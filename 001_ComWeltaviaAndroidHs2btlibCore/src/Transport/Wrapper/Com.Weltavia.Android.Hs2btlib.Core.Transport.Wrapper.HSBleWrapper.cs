/*
 * Binds a Java class to C# through JNI. Each public virtual method packs its arguments into JNI
 * values and calls the Java method that matches its name and signature. Each method also has a
 * static Get…Handler / n_… pair, which lets Java call into a managed subclass that overrides the
 * method. Listener objects, strings and byte arrays cross the boundary as JNI handles, and each
 * call is bracketed by GC.KeepAlive or by deleting local references. The four events wrap listener
 * setters: the first handler creates one implementor and registers it with Java, and removing the
 * last handler passes null to unregister it. The three connection events share one implementor and
 * one weak reference field, so they register and unregister together.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']"
	public partial class HSBleWrapper : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// This connector is named in the Register attribute on SetDeviceInfoListener. When a
		/// managed subclass overrides that method, the runtime calls the connector, and the
		/// delegate it returns becomes the native method Java invokes for setDeviceInfoListener on
		/// that object.
		/// </summary>
		static Delegate GetSetDeviceInfoListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_DeviceInfoListener_Handler ()
		{
			// The JNI-callable wrapper is built only on the first request and cached in the static
			// field. Later registrations reuse the same delegate, and the field keeps it reachable
			// for as long as Java may call through it.
			if (cb_setDeviceInfoListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_DeviceInfoListener_ == null)
				cb_setDeviceInfoListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_DeviceInfoListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceInfoListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_DeviceInfoListener_);
			// The same cached delegate instance is handed back on every call after the first.
			return cb_setDeviceInfoListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_DeviceInfoListener_;
		}

		/// <summary>
		/// Java calls this entry point for setDeviceInfoListener on an overriding subclass. It
		/// turns the raw receiver and argument handles into managed objects and calls the virtual
		/// method, so the override runs.
		/// </summary>
		private static void n_SetDeviceInfoListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_DeviceInfoListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the handle with the JNI caller. GetObject only
			// finds or creates the managed peer for the existing Java object and never deletes the
			// reference.
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is resolved as the managed interface type. The trailing ! only
			// silences the nullability warning; the local is declared nullable and is passed on as
			// it is.
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IDeviceInfoListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IDeviceInfoListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// This goes through virtual dispatch, so the most derived managed override receives
			// the listener.
			__this.SetDeviceInfoListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setDeviceInfoListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.DeviceInfoListener']]"
		[Register ("setDeviceInfoListener", "(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$DeviceInfoListener;)V", "GetSetDeviceInfoListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_DeviceInfoListener_Handler")]
		public virtual unsafe void SetDeviceInfoListener (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IDeviceInfoListener? p0)
		{
			// The Java method name is joined with its JNI signature, and _members uses this string
			// to look up and cache the method ID. It must match the Java declaration character for
			// character, or the lookup fails at call time.
			const string __id = "setDeviceInfoListener.(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$DeviceInfoListener;)V";
			try {
				// There is one stack slot per Java parameter. The buffer lives only for this call,
				// so it adds no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener reaches Java as a null reference. A non-null listener must
				// derive from Java.Lang.Object, because the cast throws InvalidCastException
				// otherwise; its Handle is what Java receives.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// When the runtime type is a managed subclass, Java.Interop invokes the declared
				// Java method non-virtually. An override that calls base.SetDeviceInfoListener
				// therefore reaches the Java code instead of re-entering itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This keeps the managed listener reachable until Java has returned. Without it
				// the peer could be collected during the call and its handle released while Java
				// still uses it.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector for setMTUSize follows the same cached-delegate pattern, but its Action
		/// takes a plain int as the third parameter because a Java int crosses JNI by value.
		/// </summary>
		static Delegate GetSetMTUSize_IHandler ()
		{
			if (cb_setMTUSize_I == null)
				cb_setMTUSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMTUSize_I);
			return cb_setMTUSize_I;
		}

		/// <summary>
		/// Java calls this for setMTUSize on an overriding subclass. Only the receiver handle needs
		/// resolving; the int reaches the managed method unchanged.
		/// </summary>
		static void n_SetMTUSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so a managed override of SetMTUSize receives the value Java
			// passed.
			__this.SetMTUSize (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setMTUSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMTUSize", "(I)V", "GetSetMTUSize_IHandler")]
		public virtual unsafe void SetMTUSize (int p0)
		{
			// The signature (I)V means one Java int parameter and no return value.
			const string __id = "setMTUSize.(I)V";
			// There is no try/finally here: an int carries no handle, so nothing has to be kept
			// alive or released after the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// As with the other wrappers, a base call from an override reaches the Java
			// implementation rather than looping back into managed code.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector for setScanListener has the same shape as the device-info one, but it is
		/// cached in its own static field so each Java method gets its own delegate.
		/// </summary>
		static Delegate GetSetScanListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ScanListener_Handler ()
		{
			if (cb_setScanListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ScanListener_ == null)
				cb_setScanListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ScanListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScanListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ScanListener_);
			return cb_setScanListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ScanListener_;
		}

		/// <summary>
		/// Java calls this for setScanListener on an overriding subclass. It resolves the receiver
		/// and the IScanListener argument without taking ownership of either handle.
		/// </summary>
		private static void n_SetScanListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ScanListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IScanListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IScanListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// This dispatches to the virtual SetScanListener, so a subclass override sees the
			// managed listener.
			__this.SetScanListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setScanListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.ScanListener']]"
		[Register ("setScanListener", "(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ScanListener;)V", "GetSetScanListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ScanListener_Handler")]
		public virtual unsafe void SetScanListener (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IScanListener? p0)
		{
			// The JNI signature names the nested Java type with a $ separator, which must match
			// the Java class exactly.
			const string __id = "setScanListener.(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ScanListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener maps to IntPtr.Zero. A non-null listener must be a
				// Java.Lang.Object for the cast to succeed, as with SetDeviceInfoListener.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener is held reachable until the Java call has finished.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector for setServiceDiscoveryListener is cached in a dedicated static field,
		/// like the other listener setters.
		/// </summary>
		static Delegate GetSetServiceDiscoveryListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ServiceDiscoveryListener_Handler ()
		{
			if (cb_setServiceDiscoveryListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ServiceDiscoveryListener_ == null)
				cb_setServiceDiscoveryListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ServiceDiscoveryListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetServiceDiscoveryListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ServiceDiscoveryListener_);
			return cb_setServiceDiscoveryListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ServiceDiscoveryListener_;
		}

		/// <summary>
		/// This is the Java-to-managed path for setServiceDiscoveryListener. The listener handle is
		/// wrapped as IServiceDiscoveryListener and passed to the virtual method.
		/// </summary>
		private static void n_SetServiceDiscoveryListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ServiceDiscoveryListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IServiceDiscoveryListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IServiceDiscoveryListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// An override of SetServiceDiscoveryListener in a managed subclass runs here.
			__this.SetServiceDiscoveryListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setServiceDiscoveryListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.ServiceDiscoveryListener']]"
		[Register ("setServiceDiscoveryListener", "(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ServiceDiscoveryListener;)V", "GetSetServiceDiscoveryListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_ServiceDiscoveryListener_Handler")]
		public virtual unsafe void SetServiceDiscoveryListener (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IServiceDiscoveryListener? p0)
		{
			// The method ID is looked up by this exact name and signature string.
			const string __id = "setServiceDiscoveryListener.(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ServiceDiscoveryListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a Java null, and any other listener contributes the
				// handle of its Java.Lang.Object base.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This prevents collection of the listener while Java is still receiving it.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for the Java method setSetMtuSizeListener. The doubled "Set" in
		/// the managed name comes from that Java method name, whose parameter type is
		/// SetMtuSizeListener.
		/// </summary>
		static Delegate GetSetSetMtuSizeListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetMtuSizeListener_Handler ()
		{
			if (cb_setSetMtuSizeListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetMtuSizeListener_ == null)
				cb_setSetMtuSizeListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetMtuSizeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSetMtuSizeListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetMtuSizeListener_);
			return cb_setSetMtuSizeListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetMtuSizeListener_;
		}

		/// <summary>
		/// Java calls this for setSetMtuSizeListener on an overriding subclass. It wraps both
		/// handles without taking ownership and forwards the listener.
		/// </summary>
		private static void n_SetSetMtuSizeListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetMtuSizeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetMtuSizeListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetMtuSizeListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// This goes through virtual dispatch to the managed SetSetMtuSizeListener.
			__this.SetSetMtuSizeListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setSetMtuSizeListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.SetMtuSizeListener']]"
		[Register ("setSetMtuSizeListener", "(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$SetMtuSizeListener;)V", "GetSetSetMtuSizeListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetMtuSizeListener_Handler")]
		public virtual unsafe void SetSetMtuSizeListener (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetMtuSizeListener? p0)
		{
			// The string must match the Java method setSetMtuSizeListener and its parameter type
			// exactly.
			const string __id = "setSetMtuSizeListener.(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$SetMtuSizeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same null-to-zero mapping and Java.Lang.Object cast requirement apply as for
				// the other listener setters.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener stays reachable through the JNI call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector for setSetupServiceListener caches its delegate once in its own static
		/// field.
		/// </summary>
		static Delegate GetSetSetupServiceListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetupServiceListener_Handler ()
		{
			if (cb_setSetupServiceListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetupServiceListener_ == null)
				cb_setSetupServiceListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetupServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSetupServiceListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetupServiceListener_);
			return cb_setSetupServiceListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetupServiceListener_;
		}

		/// <summary>
		/// Java calls this for setSetupServiceListener on an overriding subclass. The argument is
		/// resolved as ISetupServiceListener.
		/// </summary>
		private static void n_SetSetupServiceListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetupServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetupServiceListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetupServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed override, if any, receives the wrapped listener.
			__this.SetSetupServiceListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setSetupServiceListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.SetupServiceListener']]"
		[Register ("setSetupServiceListener", "(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$SetupServiceListener;)V", "GetSetSetupServiceListener_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_SetupServiceListener_Handler")]
		public virtual unsafe void SetSetupServiceListener (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetupServiceListener? p0)
		{
			// The signature identifies the one-argument Java method taking the nested
			// SetupServiceListener type.
			const string __id = "setSetupServiceListener.(Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$SetupServiceListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a Java null; otherwise the listener's Java handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This keeps the listener alive until the Java method returns.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for setup uses a Func rather than an Action, because the Java method
		/// returns a value and the delegate's int result becomes the return value Java sees.
		/// </summary>
		static Delegate GetSetupHandler ()
		{
			if (cb_setup == null)
				cb_setup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Setup);
			return cb_setup;
		}

		/// <summary>
		/// Java calls this for setup on an overriding subclass. It takes only the environment and
		/// receiver, and passes the managed int result straight back to Java.
		/// </summary>
		static int n_Setup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is forwarded without any conversion or checking.
			int __ret = __this.Setup ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setup' and count(parameter)=0]"
		[Register ("setup", "()I", "GetSetupHandler")]
		public virtual unsafe int Setup ()
		{
			const string __id = "setup.()I";
			// A null argument pointer is passed because the Java method takes no parameters. The
			// returned int is handed to the caller without interpretation.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for setupService is the only two-argument object method here. Its Action
		/// takes four IntPtr values: environment, receiver, service handle and callbacks handle.
		/// </summary>
		static Delegate GetSetupService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_HSBleInputOutputCallbacks_Handler ()
		{
			if (cb_setupService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_HSBleInputOutputCallbacks_ == null)
				cb_setupService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_HSBleInputOutputCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetupService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_HSBleInputOutputCallbacks_);
			return cb_setupService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_HSBleInputOutputCallbacks_;
		}

		/// <summary>
		/// Java calls this for setupService on an overriding subclass. Both argument handles are
		/// resolved before the virtual method runs.
		/// </summary>
		private static void n_SetupService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_HSBleInputOutputCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The service is resolved as the concrete class HSBleService, and the callbacks as the
			// nested class HSBleInputOutputCallbacks; neither is an interface.
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.HSBleInputOutputCallbacks p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.HSBleInputOutputCallbacks> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The arguments are passed in Java parameter order, with the service first and the
			// callbacks second.
			__this.SetupService (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setupService' and count(parameter)=2 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSBleService'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.HSBleInputOutputCallbacks']]"
		[Register ("setupService", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSBleService;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$HSBleInputOutputCallbacks;)V", "GetSetupService_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Lcom_weltavia_android_hs2btlib_core_transport_wrapper_HSBleWrapper_HSBleInputOutputCallbacks_Handler")]
		public virtual unsafe void SetupService (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService? p0, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.HSBleInputOutputCallbacks? p1)
		{
			// The signature lists both parameter types in order. Changing either type or their
			// order breaks the method lookup.
			const string __id = "setupService.(Lcom/weltavia/android/hs2btlib/core/transport/model/HSBleService;Lcom/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$HSBleInputOutputCallbacks;)V";
			try {
				// The two slots must follow the Java parameter order, because JNI passes the
				// values by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both parameters are classes, so the cast to Java.Lang.Object compiles only
				// because they derive from it; a null argument becomes a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both managed objects are kept reachable until Java has returned, so neither
				// handle can be released mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector for shutdown uses an Action with only environment and receiver, since the
		/// Java method takes no arguments.
		/// </summary>
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
			return cb_shutdown;
		}

		/// <summary>
		/// Java calls this for shutdown on an overriding subclass, so a managed override runs
		/// instead of the Java implementation.
		/// </summary>
		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "GetShutdownHandler")]
		public virtual unsafe void Shutdown ()
		{
			// The signature ()V means no parameters and no return value.
			const string __id = "shutdown.()V";
			// A null argument pointer is passed because there is nothing to marshal.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector for startDeviceScan follows the int-argument pattern of setMTUSize.
		/// </summary>
		static Delegate GetStartDeviceScan_IHandler ()
		{
			if (cb_startDeviceScan_I == null)
				cb_startDeviceScan_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StartDeviceScan_I);
			return cb_startDeviceScan_I;
		}

		/// <summary>
		/// Java calls this for startDeviceScan on an overriding subclass. The int argument is
		/// passed through unchanged.
		/// </summary>
		static void n_StartDeviceScan_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartDeviceScan (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='startDeviceScan' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startDeviceScan", "(I)V", "GetStartDeviceScan_IHandler")]
		public virtual unsafe void StartDeviceScan (int p0)
		{
			// The signature (I)V means one Java int parameter and no return value.
			const string __id = "startDeviceScan.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is placed by value in the only slot; no handle is involved, so no cleanup
			// follows the call.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector for stopDeviceScan has no parameters beyond the receiver.
		/// </summary>
		static Delegate GetStopDeviceScanHandler ()
		{
			if (cb_stopDeviceScan == null)
				cb_stopDeviceScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDeviceScan);
			return cb_stopDeviceScan;
		}

		/// <summary>
		/// Java calls this for stopDeviceScan on an overriding subclass.
		/// </summary>
		static void n_StopDeviceScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopDeviceScan ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='stopDeviceScan' and count(parameter)=0]"
		[Register ("stopDeviceScan", "()V", "GetStopDeviceScanHandler")]
		public virtual unsafe void StopDeviceScan ()
		{
			// The signature ()V means no arguments and no result.
			const string __id = "stopDeviceScan.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector for writeValue builds a delegate with five parameters: environment,
		/// receiver, string handle, array handle and an int.
		/// </summary>
		static Delegate GetWriteValue_Ljava_lang_String_arrayBIHandler ()
		{
			if (cb_writeValue_Ljava_lang_String_arrayBI == null)
				cb_writeValue_Ljava_lang_String_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_WriteValue_Ljava_lang_String_arrayBI);
			return cb_writeValue_Ljava_lang_String_arrayBI;
		}

		/// <summary>
		/// This is the Java-to-managed path for writeValue on an overriding subclass. The string
		/// and the array are converted into new managed objects, so the override works on copies
		/// rather than on the Java objects.
		/// </summary>
		static void n_WriteValue_Ljava_lang_String_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java String is read into a managed string. With DoNotTransfer, the local
			// reference stays with the JNI caller.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte[] into a fresh managed byte[] typed by the byte
			// element type.
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteValue (p0, p1, p2);
			// After the override returns, the managed array is copied back into the Java array, so
			// bytes the override changed reach the Java caller. For example, Java passes {1,2,3},
			// the override sets p1[0] = 9, and Java then sees {9,2,3}.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='writeValue' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("writeValue", "(Ljava/lang/String;[BI)V", "GetWriteValue_Ljava_lang_String_arrayBIHandler")]
		public virtual unsafe void WriteValue (string? p0, byte[]? p1, int p2)
		{
			// The signature (Ljava/lang/String;[BI)V describes a String, a byte[] and an int, with
			// no return value.
			const string __id = "writeValue.(Ljava/lang/String;[BI)V";
			// This creates a Java String whose local reference this method owns and must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The managed bytes are copied into a new Java byte[], which is also a local reference
			// owned here.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The string handle goes in the first slot and the array handle in the second,
				// matching the signature order.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The int travels by value in the third slot.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local references are deleted in finally, so they are released even when the
				// Java call throws. Each thread has only a limited table of local references.
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// The Java array is copied back into p1 before its reference is deleted, so
					// writes the Java method made to the array appear in the caller's managed
					// array. This copy-back and delete run only when p1 is non-null.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// This keeps the managed array reachable until the copy-back has completed.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setAdapterStateListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.AdapterStateListener']]"
		public event global::System.EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.AdapterStateEventArgs>? AdapterStateEvent {
			// The first handler added creates an implementor, stores it in the weak field and
			// registers it through SetAdapterStateListener. Later adds reuse the stored
			// implementor while it is still alive, so Java keeps a single listener object.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IAdapterStateListener, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IAdapterStateListenerImplementor>(
						ref weak_implementor_SetAdapterStateListener,
						__CreateIAdapterStateListenerImplementor,
						SetAdapterStateListener,
						__h => __h.Handler += value);
			}
			// This detaches the delegate from the implementor's Handler. Once __IsEmpty reports
			// that no handlers remain, SetAdapterStateListener(null) is called so Java drops the
			// listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IAdapterStateListener, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IAdapterStateListenerImplementor>(
						ref weak_implementor_SetAdapterStateListener,
						global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IAdapterStateListenerImplementor.__IsEmpty,
						__v => SetAdapterStateListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// This factory is passed to EventHelper when no live implementor is stored. It constructs
		/// the implementor with this wrapper as its argument.
		/// </summary>
		global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IAdapterStateListenerImplementor __CreateIAdapterStateListenerImplementor () => new global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IAdapterStateListenerImplementor (this);

		// Metadata.xml XPath event reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']/method[@name='setConnectionListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.wrapper.HSBleWrapper.ConnectionListener']]"
		public event global::System.EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ConnectEventArgs>? Connect {
			// Connect, ConnectionError and ConnectionLost all use
			// weak_implementor_SetConnectionListener. Whichever is subscribed first registers the
			// single connection listener with Java, and the others attach their delegates to that
			// same implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListener, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListenerImplementor>(
						ref weak_implementor_SetConnectionListener,
						__CreateIConnectionListenerImplementor,
						SetConnectionListener,
						__h => __h.OnConnectHandler += value);
			}
			// Removing a Connect handler unregisters the Java listener only when __IsEmpty reports
			// that the shared implementor has no handlers left. For example, with Connect and
			// ConnectionLost subscribed, removing Connect leaves the listener registered; removing
			// ConnectionLost afterwards passes null to SetConnectionListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListener, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListenerImplementor>(
						ref weak_implementor_SetConnectionListener,
						global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListenerImplementor.__IsEmpty,
						__v => SetConnectionListener (null),
						__h => __h.OnConnectHandler -= value);
			}
		}

		/// <summary>
		/// This event attaches to OnConnectionErrorHandler on the shared connection implementor. It
		/// creates and registers that implementor only if no live one is stored.
		/// </summary>
		public event global::System.EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ConnectionErrorEventArgs>? ConnectionError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListener, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListenerImplementor>(
						ref weak_implementor_SetConnectionListener,
						__CreateIConnectionListenerImplementor,
						SetConnectionListener,
						__h => __h.OnConnectionErrorHandler += value);
			}
			// This detaches from OnConnectionErrorHandler. The Java listener is cleared only when
			// every handler on the shared implementor is gone.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListener, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListenerImplementor>(
						ref weak_implementor_SetConnectionListener,
						global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListenerImplementor.__IsEmpty,
						__v => SetConnectionListener (null),
						__h => __h.OnConnectionErrorHandler -= value);
			}
		}

		/// <summary>
		/// This event attaches to OnConnectionLostHandler on the same shared implementor used by
		/// Connect and ConnectionError.
		/// </summary>
		public event global::System.EventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ConnectionLostEventArgs>? ConnectionLost {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListener, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListenerImplementor>(
						ref weak_implementor_SetConnectionListener,
						__CreateIConnectionListenerImplementor,
						SetConnectionListener,
						__h => __h.OnConnectionLostHandler += value);
			}
			// This detaches from OnConnectionLostHandler. As with the other connection events,
			// null is passed to SetConnectionListener only after the implementor reports empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListener, global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListenerImplementor>(
						ref weak_implementor_SetConnectionListener,
						global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.IConnectionListenerImplementor.__IsEmpty,
						__v => SetConnectionListener (null),
						__h => __h.OnConnectionLostHandler -= value);
			}
		}
	}
}
