/*
 * Exposes Java callback interfaces nested in the Java class HSBleWrapper to C#, and carries their
 * calls across JNI in both directions for the setup-service listener. Each interface's Register
 * attributes tie a managed method to a Java method name and JNI signature such as
 * "(Lcom/.../HSError;)V", and name a connector method that supplies the native callback.
 * ISetupServiceListenerInvoker wraps a Java object that implements the listener, so managed calls
 * become JNI calls on its Handle. ISetupServiceListenerImplementor goes the other way: it creates
 * a Java peer whose callbacks raise C# EventHandler fields with a stored sender. The scan,
 * service-discovery, MTU, adapter-state, connection and device-info listeners declare their
 * callbacks with the same attribute scheme.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper']"
	public partial class HSBleWrapper : global::Java.Lang.Object {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.SetupServiceListener']"
		[Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$SetupServiceListener", "", "Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/ISetupServiceListenerInvoker")]
		public interface ISetupServiceListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.SetupServiceListener']/method[@name='onCleanupCompleted' and count(parameter)=0]"
			[Register ("onCleanupCompleted", "()V", "GetOnCleanupCompletedHandler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/ISetupServiceListenerInvoker, HS2BTLib")]
			void OnCleanupCompleted ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.SetupServiceListener']/method[@name='onSetupCompleted' and count(parameter)=0]"
			[Register ("onSetupCompleted", "()V", "GetOnSetupCompletedHandler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/ISetupServiceListenerInvoker, HS2BTLib")]
			void OnSetupCompleted ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.SetupServiceListener']/method[@name='onSetupServiceError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
			[Register ("onSetupServiceError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnSetupServiceError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/ISetupServiceListenerInvoker, HS2BTLib")]
			void OnSetupServiceError (Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0);

		}

		internal partial class ISetupServiceListenerInvoker : global::Java.Lang.Object, ISetupServiceListener {

			/// <summary>
			/// Peer-member table keyed by the Java interface's JNI name, tied to this invoker type
			/// so the binding runtime can resolve the Java class for it; the name string must match
			/// the Register attribute on ISetupServiceListener exactly.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$SetupServiceListener", typeof (ISetupServiceListenerInvoker));

			/// <summary>
			/// Forwards a managed call to the Java object's onSetupCompleted by looking up the
			/// method ID and invoking it on the wrapped handle.
			/// </summary>
			public void OnSetupCompleted ()
			{
				// The JNI method ID is looked up only when the cached value is still zero, so the
				// name-and-signature lookup against class_ref happens once and later calls reuse
				// the ID.
				if (id_onSetupCompleted == IntPtr.Zero)
					id_onSetupCompleted = JNIEnv.GetMethodID (class_ref, "onSetupCompleted", "()V");
				// Calls the no-argument, void-returning Java method on this invoker's Handle; the
				// "()V" signature used for the lookup must match the Java declaration, or the
				// lookup fails.
				JNIEnv.CallVoidMethod  (Handle, id_onSetupCompleted);
			}

			/// <summary>
			/// Connector named in the Register attribute on
			/// ISetupServiceListener.OnSetupServiceError; the runtime calls it by that name when it
			/// registers the native method, so renaming it breaks that link.
			/// </summary>
			static Delegate GetOnSetupServiceError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler ()
			{
				// The delegate is built lazily and kept in a static field, so every registration
				// gets the same instance and it stays reachable for as long as native code may
				// call it.
				if (cb_onSetupServiceError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == null)
					cb_onSetupServiceError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSetupServiceError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_);
				// Returns the cached delegate, whose shape takes the JNI environment, the target
				// object and one object argument and returns nothing, matching the one-parameter
				// void signature of onSetupServiceError.
				return cb_onSetupServiceError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_;
			}

			/// <summary>
			/// Native entry point Java reaches when onSetupServiceError is called on a Java object
			/// backed by a managed listener; it turns the raw JNI handles into managed objects and
			/// calls the managed implementation.
			/// </summary>
			static void n_OnSetupServiceError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the managed listener behind the Java "this"; DoNotTransfer leaves
				// ownership of the incoming JNI reference with the caller, so the wrapper does not
				// release it.
				global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetupServiceListener __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper.ISetupServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The error argument is resolved without taking ownership and may be null, which
				// is why its type is nullable here while the target object is asserted non-null.
				global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatches to whatever managed class implements ISetupServiceListener, for
				// example ISetupServiceListenerImplementor, which then raises its error handler.
				__this.OnSetupServiceError (p0);
			}

			/// <summary>
			/// Managed-to-Java direction for the error callback: packs the single HSError argument
			/// into a JNI argument array and calls onSetupServiceError on the wrapped Java object.
			/// </summary>
			public unsafe void OnSetupServiceError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
			{
				// Same lazy method-ID caching as OnSetupCompleted, but with the full object
				// signature, because JNI looks up a method by name and exact parameter types.
				if (id_onSetupServiceError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ == IntPtr.Zero)
					id_onSetupServiceError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_ = JNIEnv.GetMethodID (class_ref, "onSetupServiceError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V");
				// Exactly one JValue slot, matching the one parameter in the JNI signature;
				// stackalloc keeps the array on the stack, which is why the method is declared
				// unsafe.
				JValue* __args = stackalloc JValue [1];
				// Wraps p0's Java reference into the first argument slot; the order of slots must
				// follow the parameter order in the signature.
				__args [0] = new JValue (p0);
				// Passes the pointer to the argument array with the cached method ID; the void
				// call returns nothing, so there is no result to convert back.
				JNIEnv.CallVoidMethod  (Handle, id_onSetupServiceError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/class[@name='HSBleWrapper.SetupServiceListenerImplementor']"
		[global::Android.Runtime.Register ("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_SetupServiceListenerImplementor")]
		internal sealed class ISetupServiceListenerImplementor : global::Java.Lang.Object, ISetupServiceListener {
			/// <summary>
			/// Object passed as the sender to every handler this implementor raises, so subscribers
			/// see the object that created the listener rather than the implementor itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java-side peer class by its JNI name through its no-argument
			/// constructor; TransferLocalRef hands the new local reference to this managed object
			/// to own.
			/// </summary>
			public ISetupServiceListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper_SetupServiceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Completes construction by running the Java "()V" constructor on the handle
				// obtained in the base call; the two steps must run in this order, start first and
				// finish second.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Stored after the Java instance exists; a callback arriving before this line
				// would see a null sender.
				this.sender = sender;
			}

	#pragma warning disable 0649
			public EventHandler? OnCleanupCompletedHandler;
	#pragma warning restore 0649

			/// <summary>
			/// Called for Java's onCleanupCompleted and turned into an EventHandler call with the
			/// stored sender and an empty EventArgs.
			/// </summary>
			public void OnCleanupCompleted ()
			{
				// The field is read into a local once, so a concurrent change to it between the
				// null check and the call cannot make the call go through a null reference.
				var __h = OnCleanupCompletedHandler;
				// With no handler attached the callback is silently dropped; nothing is queued for
				// a handler set later.
				if (__h != null)
					__h (sender, new EventArgs ());
			}

	#pragma warning disable 0649
			/// <summary>
			/// Handler for the setup-completed callback, set from outside like
			/// OnCleanupCompletedHandler.
			/// </summary>
			public EventHandler? OnSetupCompletedHandler;
	#pragma warning restore 0649

			/// <summary>
			/// Raised for Java's onSetupCompleted; each call allocates a new EventArgs carrying no
			/// data.
			/// </summary>
			public void OnSetupCompleted ()
			{
				// Same copy-then-check pattern as in OnCleanupCompleted, for the same reason.
				var __h = OnSetupCompletedHandler;
				// A missing handler makes this callback a no-op.
				if (__h != null)
					__h (sender, new EventArgs ());
			}

	#pragma warning disable 0649
			/// <summary>
			/// Generic handler, so subscribers receive the HSError through
			/// SetupServiceErrorEventArgs.P0 instead of a bare EventArgs.
			/// </summary>
			public EventHandler<SetupServiceErrorEventArgs>? OnSetupServiceErrorHandler;
	#pragma warning restore 0649

			/// <summary>
			/// Raised for Java's onSetupServiceError; the possibly null error object is wrapped
			/// unchanged in a new SetupServiceErrorEventArgs.
			/// </summary>
			public void OnSetupServiceError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0)
			{
				// Local copy of the handler guards against the field changing between the check
				// and the call.
				var __h = OnSetupServiceErrorHandler;
				// No handler means the error is dropped here without being reported elsewhere.
				if (__h != null)
					__h (sender, new SetupServiceErrorEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when all three handler fields are null; with just
			/// OnSetupCompletedHandler set, for example, it returns false.
			/// </summary>
			internal static bool __IsEmpty (ISetupServiceListenerImplementor value)
			{
				// Checks the fields directly, so any handler attached, even one doing nothing,
				// makes the implementor count as non-empty.
				return value.OnCleanupCompletedHandler == null && value.OnSetupCompletedHandler == null && value.OnSetupServiceErrorHandler == null;
			}
		}

		/// <summary>
		/// Event data for the setup-service error callback, holding the single HSError argument and
		/// exposing it read-only.
		/// </summary>
		public class SetupServiceErrorEventArgs : global::System.EventArgs {

			/// <summary>
			/// Takes the error exactly as the implementor received it from Java, so it can be null
			/// when Java passed null.
			/// </summary>
			public SetupServiceErrorEventArgs (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0)
			{
				// Assigned once here; nothing in the type changes it afterwards.
				this.p0 = p0;
			}

			/// <summary>
			/// Backing field for P0; it keeps the Java-bound object reference alive for as long as
			/// the event args are alive.
			/// </summary>
			global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError p0;
			/// <summary>
			/// Named after the Java parameter p0 because the binding has no better parameter name;
			/// it is the HSError that was passed to onSetupServiceError.
			/// </summary>
			public global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError P0 {
				// Returns the stored reference directly, without copying or checking it, so a null
				// error reaches subscribers as null.
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ScanListener']"
		[Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ScanListener", "", "Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IScanListenerInvoker")]
		public interface IScanListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ScanListener']/method[@name='onDeviceFound' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleDevice']]"
			[Register ("onDeviceFound", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V", "GetOnDeviceFound_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IScanListenerInvoker, HS2BTLib")]
			void OnDeviceFound (Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ScanListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
			[Register ("onError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IScanListenerInvoker, HS2BTLib")]
			void OnError (Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ScanListener']/method[@name='onStop' and count(parameter)=0]"
			[Register ("onStop", "()V", "GetOnStopHandler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IScanListenerInvoker, HS2BTLib")]
			void OnStop ();

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ServiceDiscoveryListener']"
		[Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ServiceDiscoveryListener", "", "Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IServiceDiscoveryListenerInvoker")]
		public interface IServiceDiscoveryListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ServiceDiscoveryListener']/method[@name='onServiceDiscoveryError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
			[Register ("onServiceDiscoveryError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnServiceDiscoveryError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IServiceDiscoveryListenerInvoker, HS2BTLib")]
			void OnServiceDiscoveryError (Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ServiceDiscoveryListener']/method[@name='onServiceFound' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSBleService']]"
			[Register ("onServiceFound", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSBleService;)V", "GetOnServiceFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IServiceDiscoveryListenerInvoker, HS2BTLib")]
			void OnServiceFound (Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ServiceDiscoveryListener']/method[@name='onServiceNotFound' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSBleService']]"
			[Register ("onServiceNotFound", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSBleService;)V", "GetOnServiceNotFound_Lcom_weltavia_android_hs2btlib_core_transport_model_HSBleService_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IServiceDiscoveryListenerInvoker, HS2BTLib")]
			void OnServiceNotFound (Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSBleService? p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.SetMtuSizeListener']"
		[Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$SetMtuSizeListener", "", "Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/ISetMtuSizeListenerInvoker")]
		public interface ISetMtuSizeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.SetMtuSizeListener']/method[@name='onSet' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onSet", "(I)V", "GetOnSet_IHandler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/ISetMtuSizeListenerInvoker, HS2BTLib")]
			void OnSet (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.SetMtuSizeListener']/method[@name='onSetMtuError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
			[Register ("onSetMtuError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnSetMtuError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/ISetMtuSizeListenerInvoker, HS2BTLib")]
			void OnSetMtuError (Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.AdapterStateListener']"
		[Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$AdapterStateListener", "", "Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IAdapterStateListenerInvoker")]
		public interface IAdapterStateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.AdapterStateListener']/method[@name='onAdapterStateChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onAdapterStateChange", "(Z)V", "GetOnAdapterStateChange_ZHandler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IAdapterStateListenerInvoker, HS2BTLib")]
			void OnAdapterStateChange (bool p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ConnectionListener']"
		[Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$ConnectionListener", "", "Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IConnectionListenerInvoker")]
		public interface IConnectionListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ConnectionListener']/method[@name='onConnect' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice']]"
			[Register ("onConnect", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetOnConnect_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IConnectionListenerInvoker, HS2BTLib")]
			void OnConnect (Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ConnectionListener']/method[@name='onConnectionError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
			[Register ("onConnectionError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IConnectionListenerInvoker, HS2BTLib")]
			void OnConnectionError (Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ConnectionListener']/method[@name='onConnectionLost' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice']]"
			[Register ("onConnectionLost", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetOnConnectionLost_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IConnectionListenerInvoker, HS2BTLib")]
			void OnConnectionLost (Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.ConnectionListener']/method[@name='onDisconnect' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice']]"
			[Register ("onDisconnect", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetOnDisconnect_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IConnectionListenerInvoker, HS2BTLib")]
			void OnDisconnect (Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.DeviceInfoListener']"
		[Register ("com/weltavia/android/hs2btlib/core/transport/wrapper/HSBleWrapper$DeviceInfoListener", "", "Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IDeviceInfoListenerInvoker")]
		public interface IDeviceInfoListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.DeviceInfoListener']/method[@name='onDeviceInfoError' and count(parameter)=2 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice'] and parameter[2][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
			[Register ("onDeviceInfoError", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnDeviceInfoError_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IDeviceInfoListenerInvoker, HS2BTLib")]
			void OnDeviceInfoError (Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0, Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.DeviceInfoListener']/method[@name='onDeviceInfoFound' and count(parameter)=4 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
			[Register ("onDeviceInfoFound", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;[B[B[B)V", "GetOnDeviceInfoFound_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_arrayBarrayBarrayBHandler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IDeviceInfoListenerInvoker, HS2BTLib")]
			void OnDeviceInfoFound (Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0, byte[]? p1, byte[]? p2, byte[]? p3);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.transport.wrapper']/interface[@name='HSBleWrapper.DeviceInfoListener']/method[@name='onDeviceInfoNotFound' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.common.HSBleDevice']]"
			[Register ("onDeviceInfoNotFound", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetOnDeviceInfoNotFound_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler:Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper.HSBleWrapper/IDeviceInfoListenerInvoker, HS2BTLib")]
			void OnDeviceInfoNotFound (Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice? p0);

		}

	}
}
