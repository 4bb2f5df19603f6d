#pragma warning disable 1591

using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Protocol {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSDeviceScanDelegate']"
	[Register ("com/weltavia/android/hs2btlib/core/protocol/IHSDeviceScanDelegate", "", "Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegateInvoker")]
	public interface IHSDeviceScanDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSDeviceScanDelegate']/method[@name='onAdapterStateChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onAdapterStateChange", "(Z)V", "GetOnAdapterStateChange_ZHandler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegateInvoker, HS2BTLib")]
		void OnAdapterStateChange (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSDeviceScanDelegate']/method[@name='onScanError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[Register ("onScanError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnScanError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegateInvoker, HS2BTLib")]
		void OnScanError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSDeviceScanDelegate']/method[@name='onStopScan' and count(parameter)=0]"
		[Register ("onStopScan", "()V", "GetOnStopScanHandler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegateInvoker, HS2BTLib")]
		void OnStopScan ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSDeviceScanDelegate']/method[@name='onUpdateDeviceList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.weltavia.android.hs2btlib.common.HSBleDevice>']]"
		[Register ("onUpdateDeviceList", "(Ljava/util/List;)V", "GetOnUpdateDeviceList_Ljava_util_List_Handler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSDeviceScanDelegateInvoker, HS2BTLib")]
		void OnUpdateDeviceList (System.Collections.Generic.IList<global::Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice>? p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSTransmissionDelegate']"
	[Register ("com/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate", "", "Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegateInvoker")]
	public interface IHSTransmissionDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSTransmissionDelegate']/method[@name='onConnectionClosedSuccessfully' and count(parameter)=0]"
		[Register ("onConnectionClosedSuccessfully", "()V", "GetOnConnectionClosedSuccessfullyHandler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegateInvoker, HS2BTLib")]
		void OnConnectionClosedSuccessfully ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSTransmissionDelegate']/method[@name='onConnectionClosedUnexpectedly' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[Register ("onConnectionClosedUnexpectedly", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnConnectionClosedUnexpectedly_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegateInvoker, HS2BTLib")]
		void OnConnectionClosedUnexpectedly (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSTransmissionDelegate']/method[@name='onConnectionOpen' and count(parameter)=0]"
		[Register ("onConnectionOpen", "()V", "GetOnConnectionOpenHandler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegateInvoker, HS2BTLib")]
		void OnConnectionOpen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSTransmissionDelegate']/method[@name='onMessageRead' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onMessageRead", "([B)V", "GetOnMessageRead_arrayBHandler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegateInvoker, HS2BTLib")]
		void OnMessageRead (byte[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSTransmissionDelegate']/method[@name='onMessageWritten' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onMessageWritten", "([B)V", "GetOnMessageWritten_arrayBHandler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegateInvoker, HS2BTLib")]
		void OnMessageWritten (byte[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSTransmissionDelegate']/method[@name='onOpenConnectionError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[Register ("onOpenConnectionError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnOpenConnectionError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegateInvoker, HS2BTLib")]
		void OnOpenConnectionError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/interface[@name='IHSTransmissionDelegate']/method[@name='onWriteMessageError' and count(parameter)=1 and parameter[1][@type='com.weltavia.android.hs2btlib.core.transport.model.HSError']]"
		[Register ("onWriteMessageError", "(Lcom/weltavia/android/hs2btlib/core/transport/model/HSError;)V", "GetOnWriteMessageError_Lcom_weltavia_android_hs2btlib_core_transport_model_HSError_Handler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionDelegateInvoker, HS2BTLib")]
		void OnWriteMessageError (global::Com.Weltavia.Android.Hs2btlib.Core.Transport.Model.HSError? p0);
	}
}
