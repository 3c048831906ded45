/*
 * Wraps a Java firmware-installer class so C# code can create it from a Context and
 * BluetoothDevice, start an installation from a byte array, pause, resume, cancel or disconnect
 * it, and read or raise fatal errors. Each public member packs its arguments into JniArgumentValue
 * slots and invokes the same-named Java method virtually through the static _members, which
 * resolves IDs from "name.signature" strings. Each registered method also has a static n_ callback
 * and a cached delegate, so Java calls reach C# overrides, such as those of the Advertisement
 * members. Wrappers passed in stay alive via GC.KeepAlive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Zalrevel.McuMgr.Bindings.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']"
	[global::Android.Runtime.Register ("no/zalrevel/mcumgr_zalrevel_wrapper/AndroidFirmwareInstaller", DoNotGenerateAcw=true)]
	public class AndroidFirmwareInstaller : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for this Java type, read from the shared _members so it is the same
		/// class every method lookup below uses.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object invokes Java members through this table; returning the static
		/// _members ties every call in this class to the AndroidFirmwareInstaller Java class and
		/// its "name.signature" IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class handle and
		/// the managed type given to the base binding always describe the same binding level.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer says whether this wrapper takes over
		/// the JNI reference (TransferLocalRef) or leaves it with its owner (DoNotTransfer), so the
		/// reference is released exactly once.
		/// </summary>
		protected AndroidFirmwareInstaller (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/constructor[@name='AndroidFirmwareInstaller' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.bluetooth.BluetoothDevice']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;)V", "")]
		public unsafe AndroidFirmwareInstaller (global::Android.Content.Context? context, global::Android.Bluetooth.BluetoothDevice? bluetoothDevice) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: a Context then a BluetoothDevice, returning void; it must
			// match the Java constructor exactly or the lookup fails when the object is created.
			const string __id = "(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;)V";

			// The base constructor was given IntPtr.Zero, so Handle is non-zero here only when the
			// Java object already exists and this managed peer is being attached to it; returning
			// avoids creating a second Java object.
			if (this.Handle != IntPtr.Zero)
				return;

			try {
				// Either argument may be null; it is then passed as a zero handle, which the Java
				// constructor receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (bluetoothDevice == null ? IntPtr.Zero : bluetoothDevice.Handle);
				// StartCreateInstance allocates the Java object, SetHandle binds it to this
				// wrapper and takes over the returned local reference, and only then does
				// FinishCreateInstance run the Java constructor, so this wrapper already owns its
				// handle while that constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context and device wrappers, and so their Java handles, from being
				// collected and released while the constructor call may still be using them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (bluetoothDevice);
			}
		}

		/// <summary>
		/// Delegate for the getLastFatalErrorMessage callback, created on the first request and
		/// reused for every later one.
		/// </summary>
		static Delegate? cb_getLastFatalErrorMessage;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on LastFatalErrorMessage; the runtime
		/// asks it for the delegate when Java calls to this method must be routed into managed
		/// code.
		/// </summary>
		static Delegate GetGetLastFatalErrorMessageHandler ()
		{
			if (cb_getLastFatalErrorMessage == null)
				cb_getLastFatalErrorMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastFatalErrorMessage);
			return cb_getLastFatalErrorMessage;
		}

		/// <summary>
		/// Java-to-managed entry point: finds the managed wrapper for native__this without taking
		/// over its reference, reads the possibly overridden property, and hands Java a new string
		/// reference; a null message gives a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetLastFatalErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LastFatalErrorMessage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='getLastFatalErrorMessage' and count(parameter)=0]"
		public virtual unsafe string? LastFatalErrorMessage {
			[global::Android.Runtime.Register ("getLastFatalErrorMessage", "()Ljava/lang/String;", "GetGetLastFatalErrorMessageHandler")]
			get {
				// Method ID key: getLastFatalErrorMessage taking no arguments and returning
				// java.lang.String.
				const string __id = "getLastFatalErrorMessage.()Ljava/lang/String;";
				// Virtual call, so a Java subclass override of the getter runs; null means there
				// are no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying it into a .NET string; a Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for beginInstallation callbacks, created lazily the same way as the getter's
		/// delegate above.
		/// </summary>
		static Delegate? cb_beginInstallation_arrayBLno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationMode_ZIII;
#pragma warning disable 0169
		static Delegate GetBeginInstallation_arrayBLno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationMode_ZIIIHandler ()
		{
			if (cb_beginInstallation_arrayBLno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationMode_ZIII == null)
				cb_beginInstallation_arrayBLno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationMode_ZIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZIII_L) n_BeginInstallation_arrayBLno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationMode_ZIII);
			return cb_beginInstallation_arrayBLno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationMode_ZIII;
		}

		/// <summary>
		/// Receives a Java call to beginInstallation: the byte array and mode arrive as references
		/// still owned by the Java caller, while the boolean and the three ints arrive as plain
		/// values.
		/// </summary>
		static IntPtr n_BeginInstallation_arrayBLno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationMode_ZIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_mode, bool eraseSettings, int estimatedSwapTimeInMilliseconds, int windowCapacity, int memoryAlignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte array into a new managed array, so the managed method
			// works on a copy rather than on Java memory.
			byte[]? data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Maps the mode handle to its managed wrapper without taking over the caller's
			// reference.
			global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode? mode = global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode> (native_mode, JniHandleOwnership.DoNotTransfer)!;
			// The managed verdict is turned into a local reference, which is what a native method
			// returns to its Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BeginInstallation (data!, mode, eraseSettings, estimatedSwapTimeInMilliseconds, windowCapacity, memoryAlignment));
			// Writes any changes the managed method made to data back into the Java array so the
			// Java caller sees them; a null array has nothing to copy.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='beginInstallation' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='no.zalrevel.mcumgr_zalrevel_wrapper.EAndroidFirmwareInstallationMode'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("beginInstallation", "([BLno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationMode;ZIII)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict;", "GetBeginInstallation_arrayBLno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationMode_ZIIIHandler")]
		public virtual unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict BeginInstallation (byte[] data, global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode mode, bool eraseSettings, int estimatedSwapTimeInMilliseconds, int windowCapacity, int memoryAlignment)
		{
			// Signature in JNI form: byte[], the mode object, a boolean and three ints in, the
			// verdict object out; the __args slots below must keep this order.
			const string __id = "beginInstallation.([BLno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationMode;ZIII)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict;";
			// NewArray creates a Java byte array holding a copy of data; a null data gives a zero
			// handle, passed to Java as null.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_data);
				// A null mode is passed as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (mode == null ? IntPtr.Zero : mode.Handle);
				__args [2] = new JniArgumentValue (eraseSettings);
				// The three ints are passed unchanged; for example an
				// estimatedSwapTimeInMilliseconds of 1000 arrives on the Java side as 1000, with
				// no conversion here.
				__args [3] = new JniArgumentValue (estimatedSwapTimeInMilliseconds);
				__args [4] = new JniArgumentValue (windowCapacity);
				__args [5] = new JniArgumentValue (memoryAlignment);
				// Virtual invocation, so a Java-side override of beginInstallation runs instead of
				// the base method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference and maps it to the matching verdict
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only when a Java array was created: copies its contents back into data so
				// changes the Java side made to the buffer reach the managed caller, then frees
				// the local reference; this runs even if the call throws.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data and the mode wrapper alive until the Java call has finished with
				// them.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (mode);
			}
		}

		/// <summary>
		/// Delegate for busyStateChangedAdvertisement callbacks, created on first use and then
		/// reused.
		/// </summary>
		static Delegate? cb_busyStateChangedAdvertisement_Z;
#pragma warning disable 0169
		static Delegate GetBusyStateChangedAdvertisement_ZHandler ()
		{
			if (cb_busyStateChangedAdvertisement_Z == null)
				cb_busyStateChangedAdvertisement_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_BusyStateChangedAdvertisement_Z);
			return cb_busyStateChangedAdvertisement_Z;
		}

		/// <summary>
		/// Java-to-managed entry point that forwards busyNotIdle unchanged to the virtual managed
		/// method, so a C# override receives the flag.
		/// </summary>
		static void n_BusyStateChangedAdvertisement_Z (IntPtr jnienv, IntPtr native__this, bool busyNotIdle)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BusyStateChangedAdvertisement (busyNotIdle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='busyStateChangedAdvertisement' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("busyStateChangedAdvertisement", "(Z)V", "GetBusyStateChangedAdvertisement_ZHandler")]
		public virtual unsafe void BusyStateChangedAdvertisement (bool busyNotIdle)
		{
			// Method ID key: one boolean argument, void result.
			const string __id = "busyStateChangedAdvertisement.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (busyNotIdle);
			// The only argument is a primitive, so no JNI reference is created and nothing needs
			// releasing or keeping alive afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for cancel callbacks, created on first use and then reused.
		/// </summary>
		static Delegate? cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Routes a Java call to cancel into the managed Cancel, which a subclass may override.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			// No arguments, so null is passed for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for cancelledAdvertisement callbacks, created on first use and then reused.
		/// </summary>
		static Delegate? cb_cancelledAdvertisement;
#pragma warning disable 0169
		static Delegate GetCancelledAdvertisementHandler ()
		{
			if (cb_cancelledAdvertisement == null)
				cb_cancelledAdvertisement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelledAdvertisement);
			return cb_cancelledAdvertisement;
		}

		/// <summary>
		/// Routes a Java call to cancelledAdvertisement into the managed method, so a C# override
		/// receives it.
		/// </summary>
		static void n_CancelledAdvertisement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelledAdvertisement ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='cancelledAdvertisement' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelledAdvertisement", "()V", "GetCancelledAdvertisementHandler")]
		public virtual unsafe void CancelledAdvertisement ()
		{
			const string __id = "cancelledAdvertisement.()V";
			// Virtual void call with no arguments; a Java-side override runs if present.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for disconnect callbacks, created on first use and then reused.
		/// </summary>
		static Delegate? cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Routes a Java call to disconnect into the managed Disconnect, which a subclass may
		/// override.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='disconnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			// Virtual void call with no arguments, so null stands for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for emitFatalError callbacks, created on first use and then reused.
		/// </summary>
		static Delegate? cb_emitFatalError_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEmitFatalError_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_Handler ()
		{
			if (cb_emitFatalError_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_ == null)
				cb_emitFatalError_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EmitFatalError_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_);
			return cb_emitFatalError_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the error-type handle to its wrapper and copies the message into a .NET string;
		/// DoNotTransfer leaves both references with the Java caller, which releases them.
		/// </summary>
		static void n_EmitFatalError_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fatalErrorType, IntPtr native_errorMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType? fatalErrorType = global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType> (native_fatalErrorType, JniHandleOwnership.DoNotTransfer)!;
			string? errorMessage = global::Android.Runtime.JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
			__this.EmitFatalError (fatalErrorType!, errorMessage!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='emitFatalError' and count(parameter)=2 and parameter[1][@type='no.zalrevel.mcumgr_zalrevel_wrapper.EAndroidFirmwareInstallerFatalErrorType'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("emitFatalError", "(Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;Ljava/lang/String;)V", "GetEmitFatalError_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_Handler")]
		public virtual unsafe void EmitFatalError (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType fatalErrorType, string? errorMessage)
		{
			// Method ID key: the fatal-error type object then a java.lang.String, void result.
			const string __id = "emitFatalError.(Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;Ljava/lang/String;)V";
			// NewString creates a local reference holding a copy of the message, or a zero handle
			// for null; it is deleted in the finally block whether or not the call throws.
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null error type is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (fatalErrorType == null ? IntPtr.Zero : fatalErrorType.Handle);
				__args [1] = new JniArgumentValue (native_errorMessage);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorMessage);
				// Keeps the error-type wrapper, and its Java handle, alive until the call returns.
				global::System.GC.KeepAlive (fatalErrorType);
			}
		}

		/// <summary>
		/// Delegate for fatalErrorOccurredAdvertisement callbacks, created on first use and then
		/// reused.
		/// </summary>
		static Delegate? cb_fatalErrorOccurredAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFatalErrorOccurredAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_Handler ()
		{
			if (cb_fatalErrorOccurredAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_ == null)
				cb_fatalErrorOccurredAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_FatalErrorOccurredAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_);
			return cb_fatalErrorOccurredAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the state and error-type handles to wrappers and copies the message, leaving
		/// every reference owned by the Java caller, then calls the virtual managed method.
		/// </summary>
		static void n_FatalErrorOccurredAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native_fatalErrorType, IntPtr native_errorMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState? state = global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (native_state, JniHandleOwnership.DoNotTransfer)!;
			global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType? fatalErrorType = global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType> (native_fatalErrorType, JniHandleOwnership.DoNotTransfer)!;
			string? errorMessage = global::Android.Runtime.JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
			__this.FatalErrorOccurredAdvertisement (state!, fatalErrorType!, errorMessage!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='fatalErrorOccurredAdvertisement' and count(parameter)=3 and parameter[1][@type='no.zalrevel.mcumgr_zalrevel_wrapper.EAndroidFirmwareInstallationState'] and parameter[2][@type='no.zalrevel.mcumgr_zalrevel_wrapper.EAndroidFirmwareInstallerFatalErrorType'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fatalErrorOccurredAdvertisement", "(Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;Ljava/lang/String;)V", "GetFatalErrorOccurredAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallerFatalErrorType_Ljava_lang_String_Handler")]
		public virtual unsafe void FatalErrorOccurredAdvertisement (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState state, global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType fatalErrorType, string? errorMessage)
		{
			// Method ID key: installation state, fatal-error type and a java.lang.String, in that
			// order, void result.
			const string __id = "fatalErrorOccurredAdvertisement.(Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;Ljava/lang/String;)V";
			// Local reference for the message, or a zero handle for null; deleted in the finally
			// block.
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null state or error type is passed as a zero handle, which Java receives as
				// null.
				__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : state.Handle);
				__args [1] = new JniArgumentValue (fatalErrorType == null ? IntPtr.Zero : fatalErrorType.Handle);
				__args [2] = new JniArgumentValue (native_errorMessage);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the message reference and keeps both enum wrappers alive until the call
				// has returned, even if it throws.
				JNIEnv.DeleteLocalRef (native_errorMessage);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (fatalErrorType);
			}
		}

		/// <summary>
		/// Delegate for the upload-progress callback, created on first use and then reused.
		/// </summary>
		static Delegate? cb_firmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement_IF;
#pragma warning disable 0169
		static Delegate GetFirmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement_IFHandler ()
		{
			if (cb_firmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement_IF == null)
				cb_firmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_V) n_FirmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement_IF);
			return cb_firmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement_IF;
		}

		/// <summary>
		/// Both arguments are primitives, so they are forwarded as they arrive with no conversion
		/// or reference handling.
		/// </summary>
		static void n_FirmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement_IF (IntPtr jnienv, IntPtr native__this, int progressPercentage, float averageThroughput)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FirmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement (progressPercentage, averageThroughput);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='firmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("firmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement", "(IF)V", "GetFirmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement_IFHandler")]
		public virtual unsafe void FirmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement (int progressPercentage, float averageThroughput)
		{
			// Method ID key: an int then a float, void result.
			const string __id = "firmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Values pass through unscaled: a progressPercentage of 42 and an averageThroughput of
			// 12.5f reach Java as 42 and 12.5f.
			__args [0] = new JniArgumentValue (progressPercentage);
			__args [1] = new JniArgumentValue (averageThroughput);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for logMessageAdvertisement callbacks, created on first use and then reused.
		/// </summary>
		static Delegate? cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies all three Java strings into .NET strings without taking over their references,
		/// which stay with the Java caller.
		/// </summary>
		static void n_LogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_category, IntPtr native_level)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			string? category = global::Android.Runtime.JNIEnv.GetString (native_category, JniHandleOwnership.DoNotTransfer);
			string? level = global::Android.Runtime.JNIEnv.GetString (native_level, JniHandleOwnership.DoNotTransfer);
			__this.LogMessageAdvertisement (message!, category!, level!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='logMessageAdvertisement' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("logMessageAdvertisement", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetLogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void LogMessageAdvertisement (string? message, string? category, string? level)
		{
			// Method ID key: three java.lang.String arguments in the order message, category,
			// level, void result.
			const string __id = "logMessageAdvertisement.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Each string gets its own local reference, zero for null; all three are deleted in
			// finally, and no KeepAlive is needed because no managed wrapper is passed.
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_category = JNIEnv.NewString (category);
			IntPtr native_level = JNIEnv.NewString (level);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_category);
				__args [2] = new JniArgumentValue (native_level);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_category);
				JNIEnv.DeleteLocalRef (native_level);
			}
		}

		/// <summary>
		/// Delegate for onCleared callbacks, created on first use and then reused.
		/// </summary>
		static Delegate? cb_onCleared;
#pragma warning disable 0169
		static Delegate GetOnClearedHandler ()
		{
			if (cb_onCleared == null)
				cb_onCleared = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCleared);
			return cb_onCleared;
		}

		/// <summary>
		/// Routes a Java call to onCleared into the managed OnCleared, so a subclass override
		/// receives it.
		/// </summary>
		static void n_OnCleared (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCleared ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='onCleared' and count(parameter)=0 and (@final or @visibility!='public')]"
		[global::Android.Runtime.Register ("onCleared", "()V", "GetOnClearedHandler")]
		protected virtual unsafe void OnCleared ()
		{
			// OnCleared is protected, so from C# only this class and its subclasses can call it,
			// while Java still reaches overrides through n_OnCleared.
			const string __id = "onCleared.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for pause callbacks, created on first use and then reused.
		/// </summary>
		static Delegate? cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Routes a Java call to pause into the managed Pause, which a subclass may override.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Pause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			const string __id = "pause.()V";
			// Virtual void call with no arguments; a Java-side override runs if present.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for resume callbacks, created on first use and then reused.
		/// </summary>
		static Delegate? cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Routes a Java call to resume into the managed Resume, which a subclass may override.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Resume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='resume' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resume", "()V", "GetResumeHandler")]
		public virtual unsafe void Resume ()
		{
			const string __id = "resume.()V";
			// Virtual void call with no arguments; a Java-side override runs if present.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for stateChangedAdvertisement callbacks, created on first use and then reused.
		/// </summary>
		static Delegate? cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_;
#pragma warning disable 0169
		static Delegate GetStateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Handler ()
		{
			if (cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_ == null)
				cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_);
			return cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_;
		}

		/// <summary>
		/// Converts the old and current state handles to wrappers, leaving both references with the
		/// Java caller, and passes them in that order to the virtual managed method.
		/// </summary>
		static void n_StateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldState, IntPtr native_currentState)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState? oldState = global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (native_oldState, JniHandleOwnership.DoNotTransfer)!;
			global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState? currentState = global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (native_currentState, JniHandleOwnership.DoNotTransfer)!;
			__this.StateChangedAdvertisement (oldState!, currentState!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFirmwareInstaller']/method[@name='stateChangedAdvertisement' and count(parameter)=2 and parameter[1][@type='no.zalrevel.mcumgr_zalrevel_wrapper.EAndroidFirmwareInstallationState'] and parameter[2][@type='no.zalrevel.mcumgr_zalrevel_wrapper.EAndroidFirmwareInstallationState']]"
		[global::Android.Runtime.Register ("stateChangedAdvertisement", "(Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;)V", "GetStateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareInstallationState_Handler")]
		public virtual unsafe void StateChangedAdvertisement (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState oldState, global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState currentState)
		{
			// Method ID key: two installation-state objects, old state first and current state
			// second, void result.
			const string __id = "stateChangedAdvertisement.(Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null state is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (oldState == null ? IntPtr.Zero : oldState.Handle);
				__args [1] = new JniArgumentValue (currentState == null ? IntPtr.Zero : currentState.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both state wrappers alive until the Java call returns, even if it throws.
				global::System.GC.KeepAlive (oldState);
				global::System.GC.KeepAlive (currentState);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every __id key in this class is looked
		/// up against it, so a class name that does not match the Java class makes each call fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("no/zalrevel/mcumgr_zalrevel_wrapper/AndroidFirmwareInstaller", typeof (AndroidFirmwareInstaller));
	}
}
