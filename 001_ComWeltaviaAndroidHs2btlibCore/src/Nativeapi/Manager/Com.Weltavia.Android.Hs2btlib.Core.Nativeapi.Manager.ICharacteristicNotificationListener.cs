#pragma warning disable 1591

using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/interface[@name='ICharacteristicNotificationListener']"
	[Register ("com/weltavia/android/hs2btlib/core/nativeapi/manager/ICharacteristicNotificationListener", "", "Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.ICharacteristicNotificationListenerInvoker")]
	public interface ICharacteristicNotificationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/interface[@name='ICharacteristicNotificationListener']/method[@name='onChanged' and count(parameter)=2 and parameter[1][@type='com.weltavia.android.hs2btlib.core.nativeapi.model.BleCharacteristic'] and parameter[2][@type='byte[]']]"
		[Register ("onChanged", "(Lcom/weltavia/android/hs2btlib/core/nativeapi/model/BleCharacteristic;[B)V", "GetOnChanged_Lcom_weltavia_android_hs2btlib_core_nativeapi_model_BleCharacteristic_arrayBHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.ICharacteristicNotificationListenerInvoker, HS2BTLib")]
		void OnChanged (global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model.BleCharacteristic? p0, byte[]? p1);
	}
}
