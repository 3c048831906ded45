/*
 * Wraps a Java class so managed code can create it, call its methods, and receive calls from Java
 * when it is subclassed in C#. Outbound calls build a JNI argument array and invoke the Java
 * method through the shared peer-member table `_members`, which is keyed by the
 * name-plus-signature strings. Inbound calls go the other way. Java asks for a connector delegate
 * by the handler name in each `Register` attribute. That delegate (an `n_` method) wraps the raw
 * JNI handles as managed objects and calls the virtual member, so a C# override receives it. Each
 * connector delegate is built once and cached in a static field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Bluetooth;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Zalrevel.McuMgr.Bindings.Android
{
    /// <summary>
    /// With `DoNotGenerateAcw` set, no Java callable wrapper is generated for this type. The Java
    /// class named here must already exist in the app and is bound as is.
    /// </summary>
    [Register("no/zalrevel/mcumgr_zalrevel_wrapper/AndroidFirmwareEraser", DoNotGenerateAcw = true)]
    public class AndroidFirmwareEraser : Java.Lang.Object
    {
        /// <summary>
        /// Every method lookup in this class resolves a name-plus-signature string against this
        /// table. Passing this class's own type ties the lookups to the Java class named in
        /// `Register`.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("no/zalrevel/mcumgr_zalrevel_wrapper/AndroidFirmwareEraser", typeof(AndroidFirmwareEraser));

        /// <summary>
        /// Each `cb_` field caches one connector delegate. It stays null until its `Get...Handler`
        /// method is first called, and later calls reuse it.
        /// </summary>
        private static Delegate cb_getLastFatalErrorMessage;
        private static Delegate cb_beginErasure_I;
        private static Delegate cb_busyStateChangedAdvertisement_Z;
        private static Delegate cb_disconnect;
        private static Delegate cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_;
        private static Delegate cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareEraserState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareEraserState_;

        /// <summary>
        /// Raw JNI handle of the bound Java class, taken from the same peer table as the instance
        /// methods.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists. `transfer` says whether
        /// this wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected AndroidFirmwareEraser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its `(Context, BluetoothDevice)` constructor. A null
        /// device is passed to Java as a null reference.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;)V", "")]
        public unsafe AndroidFirmwareEraser(Context context, BluetoothDevice? bluetoothDevice)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this wrapper, so
            // creating another one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;)V";
            try
            {
                // Argument order must match the signature string: the context first, then the
                // device.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(bluetoothDevice == null ? IntPtr.Zero : bluetoothDevice.Handle);

                // `GetType()` is passed so that, for a managed subclass, the Java object is
                // created for that subclass's type. `StartCreateInstance`, `SetHandle` and
                // `FinishCreateInstance` must run in this order, because the handle has to be set
                // before creation finishes.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                // `TransferLocalRef` hands the new local reference to the wrapper, so nothing else
                // must delete it.
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the managed wrappers reachable until the JNI call has returned, so their
                // handles stay valid while Java uses the raw values copied into `args`.
                GC.KeepAlive(context);
                GC.KeepAlive(bluetoothDevice);
            }
        }

        private static Delegate GetGetLastFatalErrorMessageHandler()
        {
            // The delegate type matches the connector's parameters: the JNI environment and `this`
            // handle, returning an object handle.
            return cb_getLastFatalErrorMessage ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLastFatalErrorMessage));
        }

        /// <summary>
        /// Called from Java when `getLastFatalErrorMessage` is dispatched to a managed subclass.
        /// The wrapper is looked up with `DoNotTransfer` because Java still owns `native__this`.
        /// </summary>
        private static IntPtr n_GetLastFatalErrorMessage(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<AndroidFirmwareEraser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new Java string built from the managed property, which may be a subclass
            // override.
            return JNIEnv.NewString(self.LastFatalErrorMessage);
        }

        public virtual unsafe string LastFatalErrorMessage
        {
            [Register("getLastFatalErrorMessage", "()Ljava/lang/String;", "GetGetLastFatalErrorMessageHandler")]
            get
            {
                // With the member resolved through `_members`, a managed override that calls the
                // base member reaches the Java implementation instead of looping back into itself.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getLastFatalErrorMessage.()Ljava/lang/String;", this, null);
                // `TransferLocalRef` converts the returned Java string and releases its local
                // reference in the same step.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetBeginErasure_IHandler()
        {
            return cb_beginErasure_I ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_BeginErasure_I));
        }

        /// <summary>
        /// Connector for `beginErasure`. The Java `int` arrives as a plain `int` and is forwarded
        /// unchanged.
        /// </summary>
        private static void n_BeginErasure_I(IntPtr jnienv, IntPtr native__this, int imageIndex)
        {
            var self = GetObject<AndroidFirmwareEraser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.BeginErasure(imageIndex);
        }

        [Register("beginErasure", "(I)V", "GetBeginErasure_IHandler")]
        public virtual unsafe void BeginErasure(int imageIndex)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // `imageIndex` is passed through without range checks, so any bounds are enforced on
            // the Java side.
            args[0] = new JniArgumentValue(imageIndex);
            _members.InstanceMethods.InvokeVirtualVoidMethod("beginErasure.(I)V", this, args);
        }

        private static Delegate GetBusyStateChangedAdvertisement_ZHandler()
        {
            return cb_busyStateChangedAdvertisement_Z ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_BusyStateChangedAdvertisement_Z));
        }

        /// <summary>
        /// Connector for `busyStateChangedAdvertisement`. The JNI boolean arrives as `bool` and
        /// goes straight to the virtual member.
        /// </summary>
        private static void n_BusyStateChangedAdvertisement_Z(IntPtr jnienv, IntPtr native__this, bool busyNotIdle)
        {
            var self = GetObject<AndroidFirmwareEraser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.BusyStateChangedAdvertisement(busyNotIdle);
        }

        [Register("busyStateChangedAdvertisement", "(Z)V", "GetBusyStateChangedAdvertisement_ZHandler")]
        public virtual unsafe void BusyStateChangedAdvertisement(bool busyNotIdle)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(busyNotIdle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("busyStateChangedAdvertisement.(Z)V", this, args);
        }

        private static Delegate GetDisconnectHandler()
        {
            return cb_disconnect ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Disconnect));
        }

        /// <summary>
        /// Connector for `disconnect`, which has no arguments beyond the receiver.
        /// </summary>
        private static void n_Disconnect(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<AndroidFirmwareEraser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Disconnect();
        }

        [Register("disconnect", "()V", "GetDisconnectHandler")]
        public virtual unsafe void Disconnect()
        {
            // Passes no argument array, matching the empty `()V` signature.
            _members.InstanceMethods.InvokeVirtualVoidMethod("disconnect.()V", this, null);
        }

        private static Delegate GetFatalErrorOccurredAdvertisement_Ljava_lang_String_Handler()
        {
            return cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_FatalErrorOccurredAdvertisement_Ljava_lang_String_));
        }

        /// <summary>
        /// The error message arrives as a raw Java string handle owned by the Java caller.
        /// </summary>
        private static void n_FatalErrorOccurredAdvertisement_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_errorMessage)
        {
            var self = GetObject<AndroidFirmwareEraser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // `DoNotTransfer` copies the text without deleting Java's reference, which the caller
            // still owns.
            var errorMessage = JNIEnv.GetString(native_errorMessage, JniHandleOwnership.DoNotTransfer);
            self.FatalErrorOccurredAdvertisement(errorMessage);
        }

        [Register("fatalErrorOccurredAdvertisement", "(Ljava/lang/String;)V", "GetFatalErrorOccurredAdvertisement_Ljava_lang_String_Handler")]
        public virtual unsafe void FatalErrorOccurredAdvertisement(string errorMessage)
        {
            // A new local Java string is created for the call and must be freed afterwards.
            var nativeErrorMessage = JNIEnv.NewString(errorMessage);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeErrorMessage);
                _members.InstanceMethods.InvokeVirtualVoidMethod("fatalErrorOccurredAdvertisement.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Deletes the local reference even if the call throws, so repeated calls do not
                // exhaust the JNI local reference table.
                JNIEnv.DeleteLocalRef(nativeErrorMessage);
            }
        }

        private static Delegate GetLogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            return cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_LogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
        }

        /// <summary>
        /// Three string handles are converted in the order message, category, level, matching the
        /// Java signature. None of them is released here.
        /// </summary>
        private static void n_LogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_category, IntPtr native_level)
        {
            var self = GetObject<AndroidFirmwareEraser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            var category = JNIEnv.GetString(native_category, JniHandleOwnership.DoNotTransfer);
            var level = JNIEnv.GetString(native_level, JniHandleOwnership.DoNotTransfer);
            self.LogMessageAdvertisement(message, category, level);
        }

        [Register("logMessageAdvertisement", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetLogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void LogMessageAdvertisement(string message, string category, string level)
        {
            // Three local Java strings are created up front and freed together in the `finally`
            // block.
            var nativeMessage = JNIEnv.NewString(message);
            var nativeCategory = JNIEnv.NewString(category);
            var nativeLevel = JNIEnv.NewString(level);
            try
            {
                // Slot order must match the signature: message, category, level.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeMessage);
                args[1] = new JniArgumentValue(nativeCategory);
                args[2] = new JniArgumentValue(nativeLevel);
                _members.InstanceMethods.InvokeVirtualVoidMethod("logMessageAdvertisement.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Each of the three local references is deleted whether or not the Java call
                // succeeded.
                JNIEnv.DeleteLocalRef(nativeMessage);
                JNIEnv.DeleteLocalRef(nativeCategory);
                JNIEnv.DeleteLocalRef(nativeLevel);
            }
        }

        private static Delegate GetStateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareEraserState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareEraserState_Handler()
        {
            return cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareEraserState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareEraserState_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_StateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareEraserState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareEraserState_));
        }

        /// <summary>
        /// Connector for state changes. Both states arrive as handles to Java objects of the state
        /// type.
        /// </summary>
        private static void n_StateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareEraserState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareEraserState_(IntPtr jnienv, IntPtr native__this, IntPtr native_oldState, IntPtr native_currentState)
        {
            var self = GetObject<AndroidFirmwareEraser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // These lookups pass no JNI environment and use `DoNotTransfer`. The managed state
            // wrappers refer to Java's objects without owning them.
            var oldState = GetObject<EAndroidFirmwareEraserState>(native_oldState, JniHandleOwnership.DoNotTransfer);
            var currentState = GetObject<EAndroidFirmwareEraserState>(native_currentState, JniHandleOwnership.DoNotTransfer);
            self.StateChangedAdvertisement(oldState, currentState);
        }

        [Register("stateChangedAdvertisement", "(Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;)V", "GetStateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareEraserState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFirmwareEraserState_Handler")]
        public virtual unsafe void StateChangedAdvertisement(EAndroidFirmwareEraserState oldState, EAndroidFirmwareEraserState currentState)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null state is sent as a null Java reference, not rejected. The old state goes
                // in the first slot and the current state in the second.
                args[0] = new JniArgumentValue(oldState == null ? IntPtr.Zero : oldState.Handle);
                args[1] = new JniArgumentValue(currentState == null ? IntPtr.Zero : currentState.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("stateChangedAdvertisement.(Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;)V", this, args);
            }
            finally
            {
                // Keeps both state wrappers alive until the call returns, so their handles in
                // `args` are not released while Java still reads them.
                GC.KeepAlive(oldState);
                GC.KeepAlive(currentState);
            }
        }
    }
}
