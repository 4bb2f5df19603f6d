#pragma warning disable 1591

using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/interface[@name='IBtcManagerListener']"
	[Register ("com/weltavia/android/hs2btlib/core/nativeapi/manager/IBtcManagerListener", "", "Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListenerInvoker")]
	public interface IBtcManagerListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/interface[@name='IBtcManagerListener']/method[@name='onConnect' and count(parameter)=3 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.manager.BtcManager'] and parameter[2][@type='int'] and parameter[3][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleDevice']]"
		[Register ("onConnect", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V", "GetOnConnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListenerInvoker, HS2BTLib")]
		void OnConnect (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager? paramIBtcManager, int paramInt, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice? paramBleDevice);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/interface[@name='IBtcManagerListener']/method[@name='onConnectionLost' and count(parameter)=3 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.manager.BtcManager'] and parameter[2][@type='int'] and parameter[3][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleDevice']]"
		[Register ("onConnectionLost", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V", "GetOnConnectionLost_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListenerInvoker, HS2BTLib")]
		void OnConnectionLost (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager? p0, int p1, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/interface[@name='IBtcManagerListener']/method[@name='onDisableReadStreamNotification' and count(parameter)=2 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.manager.BtcManager'] and parameter[2][@type='int']]"
		[Register ("onDisableReadStreamNotification", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager;I)V", "GetOnDisableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListenerInvoker, HS2BTLib")]
		void OnDisableReadStreamNotification (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager? p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/interface[@name='IBtcManagerListener']/method[@name='onDisconnect' and count(parameter)=3 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.manager.BtcManager'] and parameter[2][@type='int'] and parameter[3][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleDevice']]"
		[Register ("onDisconnect", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager;ILcom/weltavia/android/hs2btlib/core/nativeapi/model/BleDevice;)V", "GetOnDisconnect_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_ILcom_weltavia_android_hs2btlib_core_nativeapi_model_BleDevice_Handler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListenerInvoker, HS2BTLib")]
		void OnDisconnect (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager? paramIBtcManager, int paramInt, global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleDevice? paramBleDevice);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/interface[@name='IBtcManagerListener']/method[@name='onEnableReadStreamNotification' and count(parameter)=2 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.manager.BtcManager'] and parameter[2][@type='int']]"
		[Register ("onEnableReadStreamNotification", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager;I)V", "GetOnEnableReadStreamNotification_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListenerInvoker, HS2BTLib")]
		void OnEnableReadStreamNotification (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager? p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/interface[@name='IBtcManagerListener']/method[@name='onWriteStream' and count(parameter)=3 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.manager.BtcManager'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("onWriteStream", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/manager/BtcManager;I[B)V", "GetOnWriteStream_Lcom_weltavia_android_hs2btlib_core_nativeapi_manager_BtcManager_IarrayBHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IBtcManagerListenerInvoker, HS2BTLib")]
		void OnWriteStream (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.BtcManager? p0, int p1, byte[]? p2);
	}
}
