/*
 * Wraps the Java class registered below so that .NET code on Android can create it and call its
 * methods through JNI. Calls from C# go through the shared static _members, which finds each Java
 * method by a "name.signature" key and invokes it on this object's Java handle. In the other
 * direction, each overridable method has a static n_ callback and a lazily cached delegate whose
 * getter is named in its Register attribute, so Java calls reach overrides in managed subclasses.
 * Strings passed to Java become local references freed in finally blocks, and Java-object
 * arguments are held with GC.KeepAlive until the call returns.
 */
using System;

namespace Zalrevel.McuMgr.Bindings.Android;

#pragma warning disable CA1416
/// <summary>
/// DoNotGenerateAcw = true means no Java callable wrapper is generated for this type, so the named
/// Java class must already exist in the app.
/// </summary>
[global::Android.Runtime.Register("no/zalrevel/mcumgr_zalrevel_wrapper/AndroidDeviceResetter", DoNotGenerateAcw = true)]
public class AndroidDeviceResetter : global::Java.Lang.Object
{
	/// <summary>
	/// One instance for the whole class; every method below resolves its Java method ID through it
	/// by the "name.signature" string, so a misspelled key fails only at call time.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("no/zalrevel/mcumgr_zalrevel_wrapper/AndroidDeviceResetter", typeof (AndroidDeviceResetter));

	/// <summary>
	/// Raw JNI handle of the Java class; `new` hides the base class's member of the same name.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
	/// wrapper takes over, copies or only borrows the reference.
	/// </summary>
	protected AndroidDeviceResetter (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;)V", "")]
	public unsafe AndroidDeviceResetter (global::Android.Content.Context? context, global::Android.Bluetooth.BluetoothDevice? bluetoothDevice) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A handle can already be set when the Java side created this object and the managed peer
		// is being activated for it; creating a second Java instance then would orphan the first.
		if (Handle != IntPtr.Zero)
			return;
		try {
			// The two arguments live on the stack and are only valid inside this call.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
			// A null argument is passed to Java as a null reference; otherwise only the raw handle
			// is copied, which is why the objects are kept alive below.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((bluetoothDevice == null) ? IntPtr.Zero : bluetoothDevice.Handle);
			// GetType() lets a managed subclass get an instance of its own Java type instead of
			// this base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;)V", GetType (), __args);
			// The handle is set before FinishCreateInstance, so a Java constructor that calls back
			// into overridden methods already finds this managed peer. TransferLocalRef hands the
			// local reference to the wrapper.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;)V", this, __args);
		} finally {
			// Without these calls, context or bluetoothDevice could be collected, and their Java
			// references released, while their raw handles are still in __args.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (bluetoothDevice);
		}
	}

	/// <summary>
	/// Cached marshaling delegate; it is created on the first request and reused afterwards.
	/// </summary>
	static Delegate? cb_getLastFatalErrorMessage;
#pragma warning disable 0169
	/// <summary>
	/// The runtime calls this getter, by the name given in the Register attribute, when it
	/// registers native methods for a subclass's Java type.
	/// </summary>
	static Delegate GetGetLastFatalErrorMessageHandler ()
	{
		if (cb_getLastFatalErrorMessage == null)
			cb_getLastFatalErrorMessage = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastFatalErrorMessage);
		return cb_getLastFatalErrorMessage;
	}

	/// <summary>
	/// Entry point for Java calling getLastFatalErrorMessage on a managed subclass. The Java `this`
	/// is borrowed (DoNotTransfer) to find the managed peer, and the C# string comes back as a new
	/// Java string reference.
	/// </summary>
	static IntPtr n_GetLastFatalErrorMessage (IntPtr jnienv, IntPtr native__this)
	{
		return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<AndroidDeviceResetter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.LastFatalErrorMessage);
	}
#pragma warning restore 0169

	public virtual unsafe string? LastFatalErrorMessage {
		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidDeviceResetter']/method[@name='getLastFatalErrorMessage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLastFatalErrorMessage", "()Ljava/lang/String;", "GetGetLastFatalErrorMessageHandler")]
		get {
			const string __id = "getLastFatalErrorMessage.()Ljava/lang/String;";
			// null as the argument pointer stands for a method with no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef converts the returned Java string and releases its local reference,
			// so the caller owns nothing extra; a null Java string gives null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getState;
#pragma warning disable 0169
	static Delegate GetGetStateHandler ()
	{
		if (cb_getState == null)
			cb_getState = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
		return cb_getState;
	}

	/// <summary>
	/// Java-to-managed path for getState; the managed State value is turned into a local JNI handle
	/// for the Java caller.
	/// </summary>
	static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
	{
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AndroidDeviceResetter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.State);
	}

#pragma warning restore 0169

	public virtual unsafe EAndroidDeviceResetterState? State {
		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidDeviceResetter']/method[@name='getState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getState", "()Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;", "GetGetStateHandler")]
		get {
			const string __id = "getState.()Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned enum object and takes over its local reference; a null result
			// from Java gives null.
			return global::Java.Lang.Object.GetObject<EAndroidDeviceResetterState> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_beginReset;
#pragma warning disable 0169
	static Delegate GetBeginResetHandler ()
	{
		if (cb_beginReset == null)
			cb_beginReset = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BeginReset);
		return cb_beginReset;
	}

	/// <summary>
	/// Java-to-managed path for beginReset, dispatching to the virtual BeginReset so a subclass
	/// override runs.
	/// </summary>
	static void n_BeginReset (IntPtr jnienv, IntPtr native__this)
	{
		global::Java.Lang.Object.GetObject<AndroidDeviceResetter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.BeginReset ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidDeviceResetter']/method[@name='beginReset' and count(parameter)=0]"
	[global::Android.Runtime.Register ("beginReset", "()V", "GetBeginResetHandler")]
	public virtual unsafe void BeginReset ()
	{
		const string __id = "beginReset.()V";
		// A no-argument void call on the Java object; any Java exception is surfaced by the invoke
		// helper.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_disconnect;
#pragma warning disable 0169
	static Delegate GetDisconnectHandler ()
	{
		if (cb_disconnect == null)
			cb_disconnect = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
		return cb_disconnect;
	}

	/// <summary>
	/// Same pattern as n_BeginReset, routing Java's disconnect to the virtual Disconnect.
	/// </summary>
	static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
	{
		global::Java.Lang.Object.GetObject<AndroidDeviceResetter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Disconnect ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidDeviceResetter']/method[@name='disconnect' and count(parameter)=0]"
	[global::Android.Runtime.Register ("disconnect", "()V", "GetDisconnectHandler")]
	public virtual unsafe void Disconnect ()
	{
		const string __id = "disconnect.()V";
		// A no-argument void call on this object's Java handle.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetFatalErrorOccurredAdvertisement_Ljava_lang_String_Handler ()
	{
		if (cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_ == null)
			cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FatalErrorOccurredAdvertisement_Ljava_lang_String_);
		return cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_;
	}

	/// <summary>
	/// Java passes the message as a borrowed reference owned by the calling frame, so it is read
	/// with DoNotTransfer and not released here.
	/// </summary>
	static void n_FatalErrorOccurredAdvertisement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorMessage)
	{
		var __this = global::Java.Lang.Object.GetObject<AndroidDeviceResetter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var errorMessage = global::Android.Runtime.JNIEnv.GetString (native_errorMessage, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The `!` only silences nullable warnings; a null Java string still arrives as null.
		__this.FatalErrorOccurredAdvertisement (errorMessage!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidDeviceResetter']/method[@name='fatalErrorOccurredAdvertisement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("fatalErrorOccurredAdvertisement", "(Ljava/lang/String;)V", "GetFatalErrorOccurredAdvertisement_Ljava_lang_String_Handler")]
	public virtual unsafe void FatalErrorOccurredAdvertisement (string? errorMessage)
	{
		const string __id = "fatalErrorOccurredAdvertisement.(Ljava/lang/String;)V";
		// NewString creates a local reference that this method owns; the finally below deletes it
		// even if the Java call throws, since local reference slots are limited.
		var native_errorMessage = global::Android.Runtime.JNIEnv.NewString (errorMessage);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_errorMessage);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorMessage);
		}
	}

	static Delegate? cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetLogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
		return cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Each of the three strings is borrowed from Java and converted separately; none of them is
	/// released here.
	/// </summary>
	static void n_LogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_category, IntPtr native_level)
	{
		var __this = global::Java.Lang.Object.GetObject<AndroidDeviceResetter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var message = global::Android.Runtime.JNIEnv.GetString (native_message, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var category = global::Android.Runtime.JNIEnv.GetString (native_category, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var level = global::Android.Runtime.JNIEnv.GetString (native_level, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.LogMessageAdvertisement (message!, category!, level!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidDeviceResetter']/method[@name='logMessageAdvertisement' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("logMessageAdvertisement", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetLogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void LogMessageAdvertisement (string? message, string? category, string? level)
	{
		const string __id = "logMessageAdvertisement.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
		// Each NewString creates its own local reference, and all three are freed in the finally
		// block after the call.
		var native_message = global::Android.Runtime.JNIEnv.NewString (message);
		var native_category = global::Android.Runtime.JNIEnv.NewString (category);
		var native_level = global::Android.Runtime.JNIEnv.NewString (level);
		try {
			// The argument order must match the JNI signature in __id: message, category, level.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_message);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_category);
			__args [2] = new global::Java.Interop.JniArgumentValue (native_level);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_category);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_level);
		}
	}

	static Delegate? cb_onCleared;
#pragma warning disable 0169
	static Delegate GetOnClearedHandler ()
	{
		if (cb_onCleared == null)
			cb_onCleared = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCleared);
		return cb_onCleared;
	}

	/// <summary>
	/// Java-to-managed path for onCleared; the method is protected, so this callback is how Java
	/// reaches a subclass override.
	/// </summary>
	static void n_OnCleared (IntPtr jnienv, IntPtr native__this)
	{
		global::Java.Lang.Object.GetObject<AndroidDeviceResetter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.OnCleared ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidDeviceResetter']/method[@name='onCleared' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onCleared", "()V", "GetOnClearedHandler")]
	protected virtual unsafe void OnCleared ()
	{
		const string __id = "onCleared.()V";
		// Invokes onCleared on the Java object with no arguments.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_;
#pragma warning disable 0169
	static Delegate GetStateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_Handler ()
	{
		if (cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_ == null)
			cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_);
		return cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_;
	}

	/// <summary>
	/// Both state objects are wrapped with DoNotTransfer because their references stay owned by the
	/// Java caller.
	/// </summary>
	static void n_StateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldState, IntPtr native_currentState)
	{
		var __this = global::Java.Lang.Object.GetObject<AndroidDeviceResetter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var oldState = global::Java.Lang.Object.GetObject<EAndroidDeviceResetterState> (native_oldState, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var currentState = global::Java.Lang.Object.GetObject<EAndroidDeviceResetterState> (native_currentState, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.StateChangedAdvertisement (oldState!, currentState!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidDeviceResetter']/method[@name='stateChangedAdvertisement' and count(parameter)=2 and parameter[1][@type='no.zalrevel.mcumgr_zalrevel_wrapper.EAndroidDeviceResetterState'] and parameter[2][@type='no.zalrevel.mcumgr_zalrevel_wrapper.EAndroidDeviceResetterState']]"
	[global::Android.Runtime.Register ("stateChangedAdvertisement", "(Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;)V", "GetStateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidDeviceResetterState_Handler")]
	public virtual unsafe void StateChangedAdvertisement (EAndroidDeviceResetterState? oldState, EAndroidDeviceResetterState? currentState)
	{
		const string __id = "stateChangedAdvertisement.(Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;)V";
		// No local references are created here, so the finally block only keeps the state wrappers
		// alive.
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Null states go to Java as null references; otherwise only raw handles are passed.
			__args [0] = new global::Java.Interop.JniArgumentValue ((oldState == null) ? IntPtr.Zero : oldState.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((currentState == null) ? IntPtr.Zero : currentState.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps both state wrappers, and so their Java references, alive until the Java call
			// has finished with the handles.
			global::System.GC.KeepAlive (oldState);
			global::System.GC.KeepAlive (currentState);
		}
	}
}
#pragma warning restore CA1416
