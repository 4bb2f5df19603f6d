#pragma warning disable 1591

using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/interface[@name='IStreamNotificationListener']"
	[Register ("com/weltavia/android/hs2btlib/core/nativeapi/manager/IStreamNotificationListener", "", "Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IStreamNotificationListenerInvoker")]
	public interface IStreamNotificationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.manager']/interface[@name='IStreamNotificationListener']/method[@name='onRead' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onRead", "([B)V", "GetOnRead_arrayBHandler:Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Manager.IStreamNotificationListenerInvoker, HS2BTLib")]
		void OnRead (byte[]? p0);
	}
}
