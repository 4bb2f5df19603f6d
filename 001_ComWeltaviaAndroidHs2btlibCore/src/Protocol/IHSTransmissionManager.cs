/*
 * Exposes a Java transmission-manager interface to C# through the Xamarin.Android binding. Each
 * member's Register attribute names the Java method, its JNI signature and a handler on the
 * invoker class that forwards the call to the Java object. The members read the connected device,
 * the MTU maximum and the protocol id, open and close a connection, set a delegate and write raw
 * bytes.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Com.Weltavia.Android.Hs2btlib.Common;

namespace Com.Weltavia.Android.Hs2btlib.Core.Protocol
{
	/// <summary>
	/// The first argument is the Java type path, and the third names the invoker that wraps Java
	/// objects implementing this interface when they reach C#.
	/// </summary>
	[Register("com/weltavia/android/hs2btlib/core/protocol/IHSTransmissionManager", "", "Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManagerInvoker")]
	public interface IHSTransmissionManager : IJavaObject, IDisposable, IJavaPeerable
	{

		HSBleDevice ConnectedDevice {
			[Register ("getConnectedDevice", "()Lcom/weltavia/android/hs2btlib/common/HSBleDevice;", "GetGetConnectedDeviceHandler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManagerInvoker, HS2BTLib")] get;
		}

		int MtuMax {
			// The "()I" signature marks a Java getter with no arguments returning a Java int,
			// which maps to a C# int.
			[Register ("getMtuMax", "()I", "GetGetMtuMaxHandler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManagerInvoker, HS2BTLib")] get;
		}

		int ProtocolId {
			[Register ("getProtocolId", "()I", "GetGetProtocolIdHandler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManagerInvoker, HS2BTLib")] get;
		}

		[Register ("closeConnection", "()V", "GetCloseConnectionHandler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManagerInvoker, HS2BTLib")]
		void CloseConnection ();

		/// <summary>
		/// The signature takes the Java HSBleDevice class and returns void.
		/// </summary>
		[Register ("openConnection", "(Lcom/weltavia/android/hs2btlib/common/HSBleDevice;)V", "GetOpenConnection_Lcom_weltavia_android_hs2btlib_common_HSBleDevice_Handler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManagerInvoker, HS2BTLib")]
		void OpenConnection (HSBleDevice p0);

		[Register ("setDelegate", "(Lcom/weltavia/android/hs2btlib/core/protocol/IHSTransmissionDelegate;)V", "GetSetDelegate_Lcom_weltavia_android_hs2btlib_core_protocol_IHSTransmissionDelegate_Handler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManagerInvoker, HS2BTLib")]
		void SetDelegate (IHSTransmissionDelegate p0);

		/// <summary>
		/// The "([B)V" signature takes a Java byte array and returns void.
		/// </summary>
		[Register ("writeMessage", "([B)V", "GetWriteMessage_arrayBHandler:Com.Weltavia.Android.Hs2btlib.Core.Protocol.IHSTransmissionManagerInvoker, HS2BTLib")]
		void WriteMessage (byte[] p0);
	}
}
