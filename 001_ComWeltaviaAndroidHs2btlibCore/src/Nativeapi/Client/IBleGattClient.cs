using System;
using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient']"
	[Register ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBleGattClient", "", "Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.IBleGattClientInvoker")]
	public partial interface IBleGattClient : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
