/*
 * Lets managed code act as a Java callback object of type IBleGattClient$BleGattCallback, and lets
 * each side reach the other's implementation of every callback. Each callback uses four members
 * that work together. A static delegate field holds the handler, and a Get…Handler method creates
 * it once. A static n_ method receives Java's call, turns JNI handles into managed strings, byte
 * arrays, an int or a dictionary, and calls the public virtual method. That virtual method turns
 * managed arguments back into JNI references and calls the Java method. All of them share the
 * static _members for class and method lookup, and byte arrays are copied back after each call so
 * edits made on the far side reach the caller.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']"
	[global::Android.Runtime.Register("com/weltavia/android/hs2btlib/core/nativeapi/client/IBleGattClient$BleGattCallback", DoNotGenerateAcw=true)]
	public abstract class BleGattClientBleGattCallback : global::Java.Lang.Object {
		
		/// <summary>
		/// JNI class handle of the Java callback type, read from _members; the new modifier hides
		/// the member of the same name on Java.Lang.Object.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's own JniPeerMembers, so lookups
		/// made through the base class resolve against the callback class rather than
		/// java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the single static _members instance, so every instance of this class and its
			// subclasses shares one set of cached class and method lookups.
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and which managed
		/// type this level of the hierarchy stands for; both come from _members rather than from
		/// the runtime type of the instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			// Same handle as class_ref, so the base class and internal callers agree on the Java
			// class.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed type registered in _members, which is BleGattClientBleGattCallback itself
		/// even when the instance is a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Returns the ManagedPeerType of _members, the type given as the second argument where
			// _members is created at the end of the class.
			get {
				return _members.ManagedPeerType;
			}
		}
		
		/// <summary>
		/// Wraps an already existing Java object; transfer says whether this wrapper takes over the
		/// given reference and must release it, or only borrows it. The runtime uses this shape
		/// when it needs a managed peer for a Java object it did not create from managed code.
		/// </summary>
		protected BleGattClientBleGattCallback (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Creates a new Java object through the Java no-argument constructor. The base call starts
		/// with an empty handle so the body can decide whether a Java object still has to be made.
		/// Because the class is abstract, only subclass constructors reach this.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BleGattClientBleGattCallback () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument constructor, the key under which _members finds and
			// caches it.
			const string __id = "()V";
			// A handle that is already set means a Java object exists for this wrapper, for
			// example when the Java side created the object and the runtime is attaching its
			// managed peer; making a second Java object here would leave the wrapper bound to the
			// wrong one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object for the runtime type of this, so a subclass gets an
			// instance of its own Java class rather than of the base callback class; the result is
			// a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// This wrapper takes over the local reference, so the caller must not delete it. This
			// has to happen before FinishCreateInstance, which needs this to be bound to the new
			// Java object.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor "()V" on the object that is now bound to this, completing
			// creation.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
		/// <summary>
		/// Cached handler for onCCCDWrite. Keeping it in a static field keeps the delegate
		/// reachable for as long as Java may call through it.
		/// </summary>
		static Delegate? cb_onCCCDWrite_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute of OnCCCDWrite, so it is looked up by
		/// name when Java calls onCCCDWrite on a managed subclass. The delegate type
		/// _JniMarshal_PPLLL_V describes the native shape: JNIEnv pointer, the this reference,
		/// three object references, no return value.
		/// </summary>
		static Delegate GetOnCCCDWrite_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			// Built on the first request only; each later request returns the same delegate
			// object.
			if (cb_onCCCDWrite_Ljava_lang_String_Ljava_lang_String_arrayB is null)
				cb_onCCCDWrite_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCCCDWrite_Ljava_lang_String_Ljava_lang_String_arrayB);
			// After the first call this returns the stored delegate without building a new one.
			return cb_onCCCDWrite_Ljava_lang_String_Ljava_lang_String_arrayB;
		}
		
		/// <summary>
		/// Entry point for Java calls to onCCCDWrite. It finds the managed object behind
		/// native__this, converts the two strings and the byte array, calls the virtual
		/// OnCCCDWrite, which a subclass override receives, and then pushes array edits back to
		/// Java.
		/// </summary>
		static void n_OnCCCDWrite_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer because the references Java passed in belong to the calling JNI frame
			// and are released when it returns, so nothing here deletes them. The ! assumes a
			// managed peer exists for native__this.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A null Java string arrives as a null C# string; DoNotTransfer leaves the reference
			// to the caller as above.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converted the same way as p0; the value is passed through without checks on its
			// content.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Builds a managed byte[] from the Java byte[]; for example a Java array of 20 bytes
			// gives a managed array of length 20, and a null Java array gives null.
			byte[]? p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The ! operators only silence nullable warnings; a null from Java still reaches the
			// override as null, so overrides must handle null arguments.
			__this.OnCCCDWrite (p0!, p1!, p2!);
			// Writes the managed array back into the Java array. If the override sets p2[0] to 5,
			// the Java caller sees 5 in its array after the call returns; with a null array there
			// is nothing to copy.
			if (p2 is not null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onCCCDWrite' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("onCCCDWrite", "(Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnCCCDWrite_Ljava_lang_String_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void OnCCCDWrite (string? p0, string? p1, byte[]? p2)
		{
			// Method key in "name.signature" form; _members resolves and caches the method ID
			// under it, so it must match the Java signature exactly.
			const string __id = "onCCCDWrite.(Ljava/lang/String;Ljava/lang/String;[B)V";
			// NewString creates JNI local references; each must be deleted in the finally block
			// below, since local references are limited and stay alive until freed or the JNI
			// frame ends.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Makes a new Java byte array holding the contents of p2; nothing is allocated when p2
			// is null.
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			// The try makes sure the references created above are released even if the Java call
			// throws.
			try {
				// The argument block lives on the stack for the length of this call; its three
				// slots must follow the parameter order of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Calls Java onCCCDWrite on this object, using the method ID cached in _members
				// under __id.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs whether or not the call throws, so repeated callbacks do not use up the
				// local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// A Java array exists only when p2 was not null, so both the copy back and the
				// delete are guarded by that test.
				if (p2 != null) {
					// Copies the Java array back into p2 so any bytes the Java method changed show
					// up in the caller's array; this must come before the reference is deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps p2 reachable until the native call and the copy back are finished.
				GC.KeepAlive (p2);
			}
		}
		
		/// <summary>
		/// Cached handler for onCCCDWriteError; same arrangement as the onCCCDWrite field.
		/// </summary>
		static Delegate? cb_onCCCDWriteError_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of OnCCCDWriteError; same native shape as
		/// onCCCDWrite, two strings and a byte array.
		/// </summary>
		static Delegate GetOnCCCDWriteError_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			// Created once, on the first request.
			if (cb_onCCCDWriteError_Ljava_lang_String_Ljava_lang_String_arrayB is null)
				cb_onCCCDWriteError_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCCCDWriteError_Ljava_lang_String_Ljava_lang_String_arrayB);
			// Returns the shared delegate for this callback.
			return cb_onCCCDWriteError_Ljava_lang_String_Ljava_lang_String_arrayB;
		}
		
		/// <summary>
		/// Java's entry for onCCCDWriteError; it follows the same convert, dispatch and copy back
		/// order as n_OnCCCDWrite.
		/// </summary>
		static void n_OnCCCDWriteError_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Resolves the managed peer without taking ownership of the handle.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Null Java strings become null C# strings.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Second string argument, converted the same way.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java byte array, or null.
			byte[]? p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the virtual method, where a subclass override receives the call.
			__this.OnCCCDWriteError (p0!, p1!, p2!);
			// Edits the override made to the array are written back to Java only when an array was
			// passed.
			if (p2 is not null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onCCCDWriteError' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("onCCCDWriteError", "(Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnCCCDWriteError_Ljava_lang_String_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void OnCCCDWriteError (string? p0, string? p1, byte[]? p2)
		{
			// Lookup key for Java onCCCDWriteError; the outbound call has the same shape as
			// OnCCCDWrite.
			const string __id = "onCCCDWriteError.(Ljava/lang/String;Ljava/lang/String;[B)V";
			// Local reference that the finally block deletes.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Local reference, deleted in the finally block.
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Java copy of p2, or none when p2 is null.
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// Three argument slots, one for each parameter of the Java method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Invokes the Java method on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Same cleanup as for the first string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Copy back and delete only when a Java array was created.
				if (p2 != null) {
					// Java-side changes to the bytes reach the caller's array.
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					// Frees the array reference after its contents have been copied back.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps the managed array alive until the native work is done.
				GC.KeepAlive (p2);
			}
		}
		
		/// <summary>
		/// Cached handler for onCharacteristicChanged.
		/// </summary>
		static Delegate? cb_onCharacteristicChanged_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onCharacteristicChanged, with the same two-string-plus-byte-array shape as
		/// the CCCD callbacks.
		/// </summary>
		static Delegate GetOnCharacteristicChanged_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			// First call builds the delegate; later calls reuse it.
			if (cb_onCharacteristicChanged_Ljava_lang_String_Ljava_lang_String_arrayB is null)
				cb_onCharacteristicChanged_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCharacteristicChanged_Ljava_lang_String_Ljava_lang_String_arrayB);
			// Returns the cached delegate.
			return cb_onCharacteristicChanged_Ljava_lang_String_Ljava_lang_String_arrayB;
		}
		
		/// <summary>
		/// Java calls this for onCharacteristicChanged; the managed byte array it builds is the one
		/// the override receives.
		/// </summary>
		static void n_OnCharacteristicChanged_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Managed peer of the Java object the call was made on.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// First string argument; null stays null.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Second string argument; null stays null.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Null Java array gives a null managed array; otherwise a managed copy of the same
			// length.
			byte[]? p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatch to the override or to the base virtual method.
			__this.OnCharacteristicChanged (p0!, p1!, p2!);
			// Keeps the Java array in step with any change the override made to the managed copy.
			if (p2 is not null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onCharacteristicChanged' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("onCharacteristicChanged", "(Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnCharacteristicChanged_Ljava_lang_String_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void OnCharacteristicChanged (string? p0, string? p1, byte[]? p2)
		{
			// Lookup key for Java onCharacteristicChanged.
			const string __id = "onCharacteristicChanged.(Ljava/lang/String;Ljava/lang/String;[B)V";
			// Local reference, freed in the finally block.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Local reference, freed in the finally block.
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Java array built from p2 when p2 is not null.
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// Stack argument block in parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Calls the Java implementation on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup runs even if Java throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Cleanup for the second string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Guard: only a non-null p2 produced a Java array.
				if (p2 != null) {
					// Copies bytes changed on the Java side back into p2.
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					// Frees the array reference after the copy.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// p2 stays reachable until this point.
				GC.KeepAlive (p2);
			}
		}
		
		/// <summary>
		/// Cached handler for onCharacteristicReadError, which carries two strings and no array.
		/// </summary>
		static Delegate? cb_onCharacteristicReadError_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onCharacteristicReadError; _JniMarshal_PPLL_V has only two object
		/// references after the JNIEnv pointer and this.
		/// </summary>
		static Delegate GetOnCharacteristicReadError_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Delegate made on first use only.
			if (cb_onCharacteristicReadError_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_onCharacteristicReadError_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCharacteristicReadError_Ljava_lang_String_Ljava_lang_String_);
			// Returns the stored delegate.
			return cb_onCharacteristicReadError_Ljava_lang_String_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Entry for onCharacteristicReadError. There is no array, so nothing has to be copied back
		/// after the call.
		/// </summary>
		static void n_OnCharacteristicReadError_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Managed peer of the Java object.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// First string, or null.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Second string, or null.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Hands both strings to the virtual method unchanged.
			__this.OnCharacteristicReadError (p0!, p1!);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onCharacteristicReadError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onCharacteristicReadError", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnCharacteristicReadError_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnCharacteristicReadError (string? p0, string? p1)
		{
			// Lookup key for Java onCharacteristicReadError.
			const string __id = "onCharacteristicReadError.(Ljava/lang/String;Ljava/lang/String;)V";
			// Strings need only their local references deleted; there is no array to copy back and
			// no KeepAlive.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Two slots, matching the two-string signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Invokes Java onCharacteristicReadError on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both references are released in the finally block whatever the call does.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Second reference released the same way.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		/// <summary>
		/// Cached handler for onCharacteristicValueRead.
		/// </summary>
		static Delegate? cb_onCharacteristicValueRead_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onCharacteristicValueRead; two strings and a byte array, as for
		/// onCharacteristicChanged.
		/// </summary>
		static Delegate GetOnCharacteristicValueRead_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			// Built once and then reused.
			if (cb_onCharacteristicValueRead_Ljava_lang_String_Ljava_lang_String_arrayB is null)
				cb_onCharacteristicValueRead_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCharacteristicValueRead_Ljava_lang_String_Ljava_lang_String_arrayB);
			// Returns the cached delegate.
			return cb_onCharacteristicValueRead_Ljava_lang_String_Ljava_lang_String_arrayB;
		}
		
		/// <summary>
		/// Java's entry for onCharacteristicValueRead; the byte array is copied in, passed to the
		/// override, and copied back.
		/// </summary>
		static void n_OnCharacteristicValueRead_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Finds the managed object for native__this.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Managed byte copy, or null.
			byte[]? p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override receives the managed copy, not the Java array itself.
			__this.OnCharacteristicValueRead (p0!, p1!, p2!);
			// Any change the override made is written into the Java array.
			if (p2 is not null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onCharacteristicValueRead' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("onCharacteristicValueRead", "(Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnCharacteristicValueRead_Ljava_lang_String_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void OnCharacteristicValueRead (string? p0, string? p1, byte[]? p2)
		{
			// Lookup key for Java onCharacteristicValueRead.
			const string __id = "onCharacteristicValueRead.(Ljava/lang/String;Ljava/lang/String;[B)V";
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Java array from p2, or none if p2 is null.
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// Three-slot argument block on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Calls the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// References are released after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Array copy back and delete, only for a non-null p2.
				if (p2 != null) {
					// Bytes the Java method wrote become visible in p2.
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					// Releases the Java array reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps p2 alive through the native work.
				GC.KeepAlive (p2);
			}
		}
		
		/// <summary>
		/// Cached handler for onCharacteristicWrite.
		/// </summary>
		static Delegate? cb_onCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onCharacteristicWrite, with the same shape as the other
		/// two-string-plus-array callbacks.
		/// </summary>
		static Delegate GetOnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			// First request builds the delegate.
			if (cb_onCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_arrayB is null)
				cb_onCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_arrayB);
			// Returns the stored delegate.
			return cb_onCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_arrayB;
		}
		
		/// <summary>
		/// Entry for Java onCharacteristicWrite calls.
		/// </summary>
		static void n_OnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Managed peer lookup without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Managed array copy, or null.
			byte[]? p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatch to the virtual method or its override.
			__this.OnCharacteristicWrite (p0!, p1!, p2!);
			// Array edits by the override flow back to Java.
			if (p2 is not null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onCharacteristicWrite' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("onCharacteristicWrite", "(Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void OnCharacteristicWrite (string? p0, string? p1, byte[]? p2)
		{
			// Lookup key for Java onCharacteristicWrite.
			const string __id = "onCharacteristicWrite.(Ljava/lang/String;Ljava/lang/String;[B)V";
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Java array made from p2 when present.
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// Argument slots in the same order as the parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Calls Java onCharacteristicWrite.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup of the string references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Only a non-null p2 has a Java array to sync and free.
				if (p2 != null) {
					// Copies Java-side changes into p2 before the reference is freed.
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					// Frees the array reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// p2 stays reachable until here.
				GC.KeepAlive (p2);
			}
		}
		
		/// <summary>
		/// Cached handler for onCharacteristicWriteError, which carries two strings.
		/// </summary>
		static Delegate? cb_onCharacteristicWriteError_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onCharacteristicWriteError, shaped like onCharacteristicReadError.
		/// </summary>
		static Delegate GetOnCharacteristicWriteError_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_onCharacteristicWriteError_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_onCharacteristicWriteError_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCharacteristicWriteError_Ljava_lang_String_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_onCharacteristicWriteError_Ljava_lang_String_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Entry for onCharacteristicWriteError; strings only, so there is no copy back.
		/// </summary>
		static void n_OnCharacteristicWriteError_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Managed peer of the Java object.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Passes both strings on; either may be null.
			__this.OnCharacteristicWriteError (p0!, p1!);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onCharacteristicWriteError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onCharacteristicWriteError", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnCharacteristicWriteError_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnCharacteristicWriteError (string? p0, string? p1)
		{
			// Lookup key for Java onCharacteristicWriteError.
			const string __id = "onCharacteristicWriteError.(Ljava/lang/String;Ljava/lang/String;)V";
			// Local references freed in the finally block.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Two argument slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Calls the Java method on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both references are freed even if Java throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		/// <summary>
		/// Cached handler for onConnect, which takes no arguments.
		/// </summary>
		static Delegate? cb_onConnect;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onConnect; _JniMarshal_PP_V carries only the JNIEnv pointer and this.
		/// </summary>
		static Delegate GetOnConnectHandler ()
		{
			// Delegate made on first use.
			if (cb_onConnect is null)
				cb_onConnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnect);
			// Returns the stored delegate.
			return cb_onConnect;
		}
		
		/// <summary>
		/// Entry for onConnect; there is nothing to convert, so it only finds the peer and
		/// dispatches.
		/// </summary>
		static void n_OnConnect (IntPtr jnienv, IntPtr native__this)
		{
			// Managed peer of the Java object.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reaches the override in a subclass, or else the base method.
			__this.OnConnect ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onConnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onConnect", "()V", "GetOnConnectHandler")]
		public virtual unsafe void OnConnect ()
		{
			// Lookup key for Java onConnect.
			const string __id = "onConnect.()V";
			// With no arguments, a null argument pointer is passed and nothing needs freeing, so
			// no try/finally is used.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Cached handler for onConnectionError.
		/// </summary>
		static Delegate? cb_onConnectionError;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onConnectionError, which takes no arguments like onConnect.
		/// </summary>
		static Delegate GetOnConnectionErrorHandler ()
		{
			// Made once.
			if (cb_onConnectionError is null)
				cb_onConnectionError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionError);
			// Returns the cached delegate.
			return cb_onConnectionError;
		}
		
		/// <summary>
		/// Entry for Java onConnectionError.
		/// </summary>
		static void n_OnConnectionError (IntPtr jnienv, IntPtr native__this)
		{
			// Managed peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Dispatch with no arguments.
			__this.OnConnectionError ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onConnectionError' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onConnectionError", "()V", "GetOnConnectionErrorHandler")]
		public virtual unsafe void OnConnectionError ()
		{
			// Lookup key for Java onConnectionError.
			const string __id = "onConnectionError.()V";
			// No arguments, so a null pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Cached handler for onDescriptorReadError, which carries three strings.
		/// </summary>
		static Delegate? cb_onDescriptorReadError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onDescriptorReadError; _JniMarshal_PPLLL_V matches three object
		/// references.
		/// </summary>
		static Delegate GetOnDescriptorReadError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Made on the first request.
			if (cb_onDescriptorReadError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_onDescriptorReadError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnDescriptorReadError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			// Returns the stored delegate.
			return cb_onDescriptorReadError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Entry for onDescriptorReadError; three strings and no array, so there is no copy back.
		/// </summary>
		static void n_OnDescriptorReadError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Managed peer of the Java object.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// First string, or null.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Second string, or null.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Third string, or null.
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Passes all three strings to the virtual method.
			__this.OnDescriptorReadError (p0!, p1!, p2!);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onDescriptorReadError' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onDescriptorReadError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnDescriptorReadError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnDescriptorReadError (string? p0, string? p1, string? p2)
		{
			// Lookup key for Java onDescriptorReadError.
			const string __id = "onDescriptorReadError.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Each of the three strings gets a local reference that is freed below.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			// The try guarantees the three references are released.
			try {
				// Three slots in parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Calls the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the first reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Frees the second reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Frees the third reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		
		/// <summary>
		/// Cached handler for onDescriptorValueRead, which has three strings and a byte array as
		/// the fourth argument.
		/// </summary>
		static Delegate? cb_onDescriptorValueRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onDescriptorValueRead; _JniMarshal_PPLLLL_V carries four object
		/// references.
		/// </summary>
		static Delegate GetOnDescriptorValueRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			// Built once.
			if (cb_onDescriptorValueRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB is null)
				cb_onDescriptorValueRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnDescriptorValueRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB);
			// Returns the cached delegate.
			return cb_onDescriptorValueRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB;
		}
		
		/// <summary>
		/// Entry for onDescriptorValueRead; here the array is p3, so the copy back uses p3.
		/// </summary>
		static void n_OnDescriptorValueRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// Managed peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Fourth argument: managed copy of the Java byte array, or null.
			byte[]? p3 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatch with all four arguments.
			__this.OnDescriptorValueRead (p0!, p1!, p2!, p3!);
			// Writes the override's changes to p3 back into the Java array.
			if (p3 is not null)
				global::Android.Runtime.JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onDescriptorValueRead' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("onDescriptorValueRead", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnDescriptorValueRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void OnDescriptorValueRead (string? p0, string? p1, string? p2, byte[]? p3)
		{
			// Lookup key for Java onDescriptorValueRead.
			const string __id = "onDescriptorValueRead.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)V";
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			// Java array made from p3 when p3 is not null.
			var native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				// Four slots, with the array last as in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Calls the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The string references are freed first.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Copy back and delete only for a non-null p3.
				if (p3 != null) {
					// Java-side edits reach the caller's p3.
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					// Frees the array reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps p3 alive through the call and the copy.
				GC.KeepAlive (p3);
			}
		}
		
		/// <summary>
		/// Cached handler for onDescriptorWrite, which carries three strings.
		/// </summary>
		static Delegate? cb_onDescriptorWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onDescriptorWrite, shaped like onDescriptorReadError.
		/// </summary>
		static Delegate GetOnDescriptorWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Made once.
			if (cb_onDescriptorWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_onDescriptorWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnDescriptorWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			// Returns the stored delegate.
			return cb_onDescriptorWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Entry for onDescriptorWrite; strings only, with no copy back.
		/// </summary>
		static void n_OnDescriptorWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Managed peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Passes the three strings; any may be null.
			__this.OnDescriptorWrite (p0!, p1!, p2!);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onDescriptorWrite' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onDescriptorWrite", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnDescriptorWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnDescriptorWrite (string? p0, string? p1, string? p2)
		{
			// Lookup key for Java onDescriptorWrite.
			const string __id = "onDescriptorWrite.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Local references freed in the finally block.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// Three slots on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Calls the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases all three string references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		
		/// <summary>
		/// Cached handler for onDescriptorWriteError, which carries three strings and a byte array.
		/// </summary>
		static Delegate? cb_onDescriptorWriteError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onDescriptorWriteError, with the same four-reference shape as
		/// onDescriptorValueRead.
		/// </summary>
		static Delegate GetOnDescriptorWriteError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			// Built on the first request.
			if (cb_onDescriptorWriteError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB is null)
				cb_onDescriptorWriteError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnDescriptorWriteError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB);
			// Returns the cached delegate.
			return cb_onDescriptorWriteError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB;
		}
		
		/// <summary>
		/// Entry for onDescriptorWriteError; convert, dispatch, then copy p3 back.
		/// </summary>
		static void n_OnDescriptorWriteError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// Managed peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Managed array copy for p3, or null.
			byte[]? p3 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatch to the virtual method.
			__this.OnDescriptorWriteError (p0!, p1!, p2!, p3!);
			// Array changes go back to Java only when an array was passed.
			if (p3 is not null)
				global::Android.Runtime.JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onDescriptorWriteError' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("onDescriptorWriteError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnDescriptorWriteError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void OnDescriptorWriteError (string? p0, string? p1, string? p2, byte[]? p3)
		{
			// Lookup key for Java onDescriptorWriteError.
			const string __id = "onDescriptorWriteError.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)V";
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			// Java array from p3 when present.
			var native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				// Four argument slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Calls the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the string references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Guarded copy back and delete for p3.
				if (p3 != null) {
					// Java-side changes reach p3.
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					// Frees the array reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps p3 alive until the end.
				GC.KeepAlive (p3);
			}
		}
		
		/// <summary>
		/// Cached handler for onDisconnect, which takes no arguments.
		/// </summary>
		static Delegate? cb_onDisconnect;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onDisconnect, with the same shape as onConnect.
		/// </summary>
		static Delegate GetOnDisconnectHandler ()
		{
			// Made once.
			if (cb_onDisconnect is null)
				cb_onDisconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisconnect);
			// Returns the cached delegate.
			return cb_onDisconnect;
		}
		
		/// <summary>
		/// Entry for Java onDisconnect.
		/// </summary>
		static void n_OnDisconnect (IntPtr jnienv, IntPtr native__this)
		{
			// Managed peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Dispatch with no arguments.
			__this.OnDisconnect ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onDisconnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDisconnect", "()V", "GetOnDisconnectHandler")]
		public virtual unsafe void OnDisconnect ()
		{
			// Lookup key for Java onDisconnect.
			const string __id = "onDisconnect.()V";
			// Null argument pointer, with nothing to free.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Cached handler for onDisconnectionError, which takes no arguments.
		/// </summary>
		static Delegate? cb_onDisconnectionError;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onDisconnectionError.
		/// </summary>
		static Delegate GetOnDisconnectionErrorHandler ()
		{
			// Made once.
			if (cb_onDisconnectionError is null)
				cb_onDisconnectionError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisconnectionError);
			// Returns the stored delegate.
			return cb_onDisconnectionError;
		}
		
		/// <summary>
		/// Entry for Java onDisconnectionError.
		/// </summary>
		static void n_OnDisconnectionError (IntPtr jnienv, IntPtr native__this)
		{
			// Managed peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Dispatch with no arguments.
			__this.OnDisconnectionError ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onDisconnectionError' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDisconnectionError", "()V", "GetOnDisconnectionErrorHandler")]
		public virtual unsafe void OnDisconnectionError ()
		{
			// Lookup key for Java onDisconnectionError.
			const string __id = "onDisconnectionError.()V";
			// No arguments are passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Cached handler for onMTUChangeError, which carries one int.
		/// </summary>
		static Delegate? cb_onMTUChangeError_I;
#pragma warning disable 0169
		static Delegate GetOnMTUChangeError_IHandler ()
		{
			// Made once.
			if (cb_onMTUChangeError_I is null)
				cb_onMTUChangeError_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnMTUChangeError_I);
			// Returns the cached delegate.
			return cb_onMTUChangeError_I;
		}
		
		/// <summary>
		/// Entry for onMTUChangeError; the int arrives as a plain value, so there is nothing to
		/// convert or free.
		/// </summary>
		static void n_OnMTUChangeError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Managed peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Passes the int unchanged, including zero or negative values.
			__this.OnMTUChangeError (p0);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onMTUChangeError' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onMTUChangeError", "(I)V", "GetOnMTUChangeError_IHandler")]
		public virtual unsafe void OnMTUChangeError (int p0)
		{
			// Lookup key for Java onMTUChangeError.
			const string __id = "onMTUChangeError.(I)V";
			// One slot; a value argument creates no JNI reference, so no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is copied into the argument slot as is.
			__args [0] = new JniArgumentValue (p0);
			// Calls the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Cached handler for onMTUChanged, which carries one int.
		/// </summary>
		static Delegate? cb_onMTUChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onMTUChanged, with the same int shape as onMTUChangeError.
		/// </summary>
		static Delegate GetOnMTUChanged_IHandler ()
		{
			// Made once.
			if (cb_onMTUChanged_I is null)
				cb_onMTUChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnMTUChanged_I);
			// Returns the stored delegate.
			return cb_onMTUChanged_I;
		}
		
		/// <summary>
		/// Entry for onMTUChanged.
		/// </summary>
		static void n_OnMTUChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Managed peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Passes the int unchanged.
			__this.OnMTUChanged (p0);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onMTUChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onMTUChanged", "(I)V", "GetOnMTUChanged_IHandler")]
		public virtual unsafe void OnMTUChanged (int p0)
		{
			// Lookup key for Java onMTUChanged.
			const string __id = "onMTUChanged.(I)V";
			// Single stack slot for the int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Value passed directly.
			__args [0] = new JniArgumentValue (p0);
			// Calls the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Cached handler for onServicesDiscovered, which carries one java.util.Map.
		/// </summary>
		static Delegate? cb_onServicesDiscovered_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onServicesDiscovered; _JniMarshal_PPL_V has a single object reference.
		/// </summary>
		static Delegate GetOnServicesDiscovered_Ljava_util_Map_Handler ()
		{
			// Made once.
			if (cb_onServicesDiscovered_Ljava_util_Map_ is null)
				cb_onServicesDiscovered_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnServicesDiscovered_Ljava_util_Map_);
			// Returns the cached delegate.
			return cb_onServicesDiscovered_Ljava_util_Map_;
		}
		
		/// <summary>
		/// Entry for onServicesDiscovered: the Java map is exposed as a nested IDictionary whose
		/// values are string-keyed dictionaries of string lists.
		/// </summary>
		static void n_OnServicesDiscovered_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Managed peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle gives a dictionary view of the Java map, or null for a null map;
			// DoNotTransfer leaves the reference with the caller.
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>>>? p0 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>>>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override receives the dictionary; the ! does not stop a null from reaching it.
			__this.OnServicesDiscovered (p0!);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onServicesDiscovered' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("onServicesDiscovered", "(Ljava/util/Map;)V", "GetOnServicesDiscovered_Ljava_util_Map_Handler")]
		public virtual unsafe void OnServicesDiscovered (global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>>>? p0)
		{
			// Lookup key for Java onServicesDiscovered.
			const string __id = "onServicesDiscovered.(Ljava/util/Map;)V";
			// Turns the managed dictionary into a JNI local reference to a Java map, which is
			// deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>>>.ToLocalJniHandle (p0);
			try {
				// One argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the map reference even if Java throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the native call has finished.
				GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// Cached handler for onServicesDiscoveredError, which takes no arguments.
		/// </summary>
		static Delegate? cb_onServicesDiscoveredError;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onServicesDiscoveredError.
		/// </summary>
		static Delegate GetOnServicesDiscoveredErrorHandler ()
		{
			// Made once.
			if (cb_onServicesDiscoveredError is null)
				cb_onServicesDiscoveredError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnServicesDiscoveredError);
			// Returns the stored delegate.
			return cb_onServicesDiscoveredError;
		}
		
		/// <summary>
		/// Entry for Java onServicesDiscoveredError.
		/// </summary>
		static void n_OnServicesDiscoveredError (IntPtr jnienv, IntPtr native__this)
		{
			// Managed peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client.BleGattClientBleGattCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Dispatch with no arguments.
			__this.OnServicesDiscoveredError ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.android.hs2btlib.core.nativeapi.client']/interface[@name='IBleGattClient.BleGattCallback']/method[@name='onServicesDiscoveredError' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onServicesDiscoveredError", "()V", "GetOnServicesDiscoveredErrorHandler")]
		public virtual unsafe void OnServicesDiscoveredError ()
		{
			// Lookup key for Java onServicesDiscoveredError.
			const string __id = "onServicesDiscoveredError.()V";
			// No arguments are passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Shared lookup object for the Java class, named in JNI form with $ marking the nested
		/// type, and paired with the managed type. Every constructor, property and callback above
		/// goes through it to find the class and method IDs by their __id keys. The cb_ fields
		/// above have no initializers, so declaring _members last does not change how the static
		/// fields start out.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/android/hs2btlib/core/nativeapi/client/IBleGattClient$BleGattCallback", typeof (BleGattClientBleGattCallback));
	}
}
