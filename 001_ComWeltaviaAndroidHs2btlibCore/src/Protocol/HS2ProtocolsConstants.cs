/*
 * Holds the service and characteristic UUID strings the protocol code matches against, as C#
 * constants mirroring Java fields. Since they are `const`, callers get the values built into their
 * own code, and reading them makes no JNI call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Weltavia.Android.Hs2btlib.Core.Protocol
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2ProtocolsConstants']"
    [global::Android.Runtime.Register ("com/weltavia/android/hs2btlib/core/protocol/HS2ProtocolsConstants", DoNotGenerateAcw=true)]
    public class HS2ProtocolsConstants : global::Java.Lang.Object {
        /// <summary>
        /// Strings in the form `0000xxxx-0000-1000-8000-00805f9b34fb` are short 16-bit Bluetooth
        /// UUIDs expanded onto the Bluetooth Base UUID. The others below are full 128-bit UUIDs.
        /// </summary>
        [global::Android.Runtime.Register ("DEVICE_INFO_SERVICE_UUID")]
        public const string DeviceInfoServiceUuid = "0000180a-0000-1000-8000-00805f9b34fb";

        /// <summary>
        /// This 128-bit characteristic and its `_16` twin below are two names the code keeps for
        /// one input channel.
        /// </summary>
        [global::Android.Runtime.Register ("HS2_INPUT_CHARACTERISTIC_0_UUID_128")]
        public const string Hs2InputCharacteristic0Uuid128 = "54a7aa98-5c0d-11e7-907b-a6006ad3dba0";

        /// <summary>
        /// Holds the same string as `Hs2LegacyOutputCharacteristic1Uuid`, so a match on the string
        /// alone cannot tell the two apart.
        /// </summary>
        [global::Android.Runtime.Register ("HS2_INPUT_CHARACTERISTIC_0_UUID_16")]
        public const string Hs2InputCharacteristic0Uuid16 = "0000ff02-0000-1000-8000-00805f9b34fb";

        /// <summary>
        /// The three legacy input values (`ff04`–`ff06`) run on from the three legacy output values
        /// (`ff01`–`ff03`).
        /// </summary>
        [global::Android.Runtime.Register ("HS2_LEGACY_INPUT_CHARACTERISTIC_0_UUID")]
        public const string Hs2LegacyInputCharacteristic0Uuid = "0000ff04-0000-1000-8000-00805f9b34fb";

        [global::Android.Runtime.Register ("HS2_LEGACY_INPUT_CHARACTERISTIC_1_UUID")]
        public const string Hs2LegacyInputCharacteristic1Uuid = "0000ff05-0000-1000-8000-00805f9b34fb";

        [global::Android.Runtime.Register ("HS2_LEGACY_INPUT_CHARACTERISTIC_2_UUID")]
        public const string Hs2LegacyInputCharacteristic2Uuid = "0000ff06-0000-1000-8000-00805f9b34fb";

        [global::Android.Runtime.Register ("HS2_LEGACY_OUTPUT_CHARACTERISTIC_0_UUID")]
        public const string Hs2LegacyOutputCharacteristic0Uuid = "0000ff01-0000-1000-8000-00805f9b34fb";

        [global::Android.Runtime.Register ("HS2_LEGACY_OUTPUT_CHARACTERISTIC_1_UUID")]
        public const string Hs2LegacyOutputCharacteristic1Uuid = "0000ff02-0000-1000-8000-00805f9b34fb";

        [global::Android.Runtime.Register ("HS2_LEGACY_OUTPUT_CHARACTERISTIC_2_UUID")]
        public const string Hs2LegacyOutputCharacteristic2Uuid = "0000ff03-0000-1000-8000-00805f9b34fb";

        /// <summary>
        /// The legacy characteristics above carry no service of their own; code that uses them
        /// pairs them with this service UUID.
        /// </summary>
        [global::Android.Runtime.Register ("HS2_LEGACY_SERVICE_UUID")]
        public const string Hs2LegacyServiceUuid = "34c7ff00-a880-11e4-86e3-0002a5d5c51b";

        [global::Android.Runtime.Register ("HS2_OUTPUT_CHARACTERISTIC_0_UUID_128")]
        public const string Hs2OutputCharacteristic0Uuid128 = "54a7a8cc-5c0d-11e7-907b-a6006ad3dba0";

        /// <summary>
        /// Same string as `Hs2LegacyOutputCharacteristic0Uuid`; which one a lookup means depends on
        /// the service it is searched under.
        /// </summary>
        [global::Android.Runtime.Register ("HS2_OUTPUT_CHARACTERISTIC_0_UUID_16")]
        public const string Hs2OutputCharacteristic0Uuid16 = "0000ff01-0000-1000-8000-00805f9b34fb";

        [global::Android.Runtime.Register ("HS2_SERVICE_UUID")]
        public const string Hs2ServiceUuid = "aedaf67a-2ff1-11e7-93ae-92361f002671";

        [global::Android.Runtime.Register ("MANUFACTURER_NAME_UUID")]
        public const string ManufacturerNameUuid = "00002a29-0000-1000-8000-00805f9b34fb";

        [global::Android.Runtime.Register ("MODEL_NUM_UUID")]
        public const string ModelNumUuid = "00002a24-0000-1000-8000-00805f9b34fb";

        [global::Android.Runtime.Register ("SYSTEM_ID_CHARACTERISTIC_UUID")]
        public const string SystemIdCharacteristicUuid = "00002a23-0000-1000-8000-00805f9b34fb";

        /// <summary>
        /// Binds this type to its Java class; only the constructor below uses it, since the
        /// constants need no JNI lookup.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/protocol/HS2ProtocolsConstants", typeof (HS2ProtocolsConstants));
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Used by the runtime when it wraps an existing Java instance of this class.
        /// </summary>
        protected HS2ProtocolsConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.protocol']/class[@name='HS2ProtocolsConstants']/constructor[@name='HS2ProtocolsConstants' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe HS2ProtocolsConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java object already bound means no new one is created.
            if (Handle != IntPtr.Zero)
                return;

                // A constructor with no arguments passes `null` as its argument list, so there is
                // nothing to free afterwards.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}
