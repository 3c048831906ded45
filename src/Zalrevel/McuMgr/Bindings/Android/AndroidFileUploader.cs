/*
 * Lets C# code create and drive a Java object that uploads byte data to a remote file path over an
 * Android Bluetooth device. C# code can start, pause, resume or cancel an upload, disconnect, and
 * read the last fatal error message. Each public virtual member turns its managed arguments into
 * JNI values, calls the matching Java method through the shared static _members table, and frees
 * the local references it created in a finally block. Calls can also run from Java into C#: each
 * virtual method has a static n_ function and a cached-delegate getter, named in its Register
 * attribute. The n_ function finds the managed peer for the Java object and calls the virtual
 * method, so an override in a managed subclass receives calls made from Java.
 */
using System;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using System.ComponentModel;

namespace Zalrevel.McuMgr.Bindings.Android
{
    /// <summary>
    /// Binds this type to the existing Java class at the given JNI path. DoNotGenerateAcw means no
    /// Java wrapper class is produced for this type itself, so that Java class must already be part
    /// of the app.
    /// </summary>
    [Register("no/zalrevel/mcumgr_zalrevel_wrapper/AndroidFileUploader", DoNotGenerateAcw = true)]
    public class AndroidFileUploader : Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle taken from the shared _members table; it is the same handle that
        /// ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hands the shared member table to the Java.Lang.Object base, so member lookups on this
        /// instance resolve against the bound Java class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the bound Java class to the base object machinery, paired with ThresholdType
        /// below, which gives the managed type that corresponds to that class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, as GetObject does in the
        /// n_ functions. The transfer flag says whether this wrapper takes ownership of the given
        /// reference.
        /// </summary>
        protected AndroidFileUploader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;)V", "")]
        public unsafe AndroidFileUploader(global::Android.Content.Context context, global::Android.Bluetooth.BluetoothDevice bluetoothDevice) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given IntPtr.Zero, so Handle is nonzero here only if a Java
            // object was already attached to this peer during construction; in that case no second
            // Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One stack slot for each constructor parameter, in signature order: the Context
                // first, then the BluetoothDevice.
                JniArgumentValue* jniArgumentValueArray = stackalloc JniArgumentValue[2];
                jniArgumentValueArray[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                jniArgumentValueArray[1] = new JniArgumentValue(bluetoothDevice == null ? IntPtr.Zero : bluetoothDevice.Handle);
                // Creation is split into a start step and a finish step. GetType() is passed so
                // that a managed subclass is created as itself rather than as this base type.
                JniObjectReference objectReference = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;)V", this.GetType(), jniArgumentValueArray);
                // The new local reference is handed to this peer before creation finishes, so the
                // managed object is already bound to its Java object by the time
                // FinishCreateInstance runs.
                this.SetHandle(objectReference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;)V", this, jniArgumentValueArray);
            }
            finally
            {
                // Keeps both wrappers reachable until the JNI call is over. Their raw handles were
                // copied into the argument slots, and collecting a wrapper early could release the
                // Java object those slots still point to.
                GC.KeepAlive(context);
                GC.KeepAlive(bluetoothDevice);
            }
        }

        /// <summary>
        /// Delegate that routes Java calls of getLastFatalErrorMessage into managed code. It is
        /// built on first request and then reused.
        /// </summary>
        private static Delegate cb_getLastFatalErrorMessage;
#pragma warning disable 0169
        /// <summary>
        /// Connector getter named in the Register attribute on the property getter. It builds the
        /// delegate only while the cached field is null, and returns the cached one after that.
        /// </summary>
        private static Delegate GetGetLastFatalErrorMessageHandler()
        {
            if (cb_getLastFatalErrorMessage == null)
                cb_getLastFatalErrorMessage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetLastFatalErrorMessage);
            return cb_getLastFatalErrorMessage;
        }

        /// <summary>
        /// Finds the managed peer for the calling Java object without taking ownership of its
        /// reference, reads the property, and returns a new Java string reference to the caller.
        /// </summary>
        private static IntPtr n_GetLastFatalErrorMessage(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LastFatalErrorMessage);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the value through the Java getter. The returned local reference is turned into a
        /// managed string and released because of TransferLocalRef.
        /// </summary>
        public virtual unsafe string LastFatalErrorMessage
        {
            [global::Android.Runtime.Register("getLastFatalErrorMessage", "()Ljava/lang/String;", "GetGetLastFatalErrorMessageHandler")]
            get { return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getLastFatalErrorMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Cached delegate for Java calls into BeginUpload, built the first time its getter runs.
        /// </summary>
        private static Delegate cb_beginUpload_Ljava_lang_String_arrayB;
#pragma warning disable 0169
        private static Delegate GetBeginUpload_Ljava_lang_String_arrayBHandler()
        {
            if (cb_beginUpload_Ljava_lang_String_arrayB == null)
                cb_beginUpload_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BeginUpload_Ljava_lang_String_arrayB);
            return cb_beginUpload_Ljava_lang_String_arrayB;
        }

        /// <summary>
        /// Turns the Java path and byte array into managed copies, runs the managed BeginUpload,
        /// and gives the resulting verdict back to Java as a local handle.
        /// </summary>
        private static IntPtr n_BeginUpload_Ljava_lang_String_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_remoteFilePath, IntPtr native_data)
        {
            var __this = Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string remoteFilePath = JNIEnv.GetString(native_remoteFilePath, JniHandleOwnership.DoNotTransfer);
            byte[] data = (byte[]) JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.BeginUpload(remoteFilePath, data));
            // The managed byte array is a copy of the Java one, so any changes made during the
            // managed call are written back for the Java caller to see. A null Java array gives
            // null data, and then nothing is copied back.
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("beginUpload", "(Ljava/lang/String;[B)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict;", "GetBeginUpload_Ljava_lang_String_arrayBHandler")]
        public virtual unsafe EAndroidFileUploaderVerdict BeginUpload(string remoteFilePath, byte[] data)
        {
            IntPtr native_remoteFilePath = JNIEnv.NewString(remoteFilePath);
            // NewArray copies the bytes, so a 1000-byte managed array becomes a separate 1000-byte
            // Java array. Writes the Java side makes to it reach data only through the CopyArray
            // step in the finally block.
            IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* jniArgumentValueArray = stackalloc JniArgumentValue[2];
                jniArgumentValueArray[0] = new JniArgumentValue(native_remoteFilePath);
                jniArgumentValueArray[1] = new JniArgumentValue(native_data);
                JniObjectReference objectReference = _members.InstanceMethods.InvokeVirtualObjectMethod("beginUpload.(Ljava/lang/String;[B)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict;", this, jniArgumentValueArray);
                // The verdict wrapper takes over the returned local reference, so it is not
                // deleted here.
                return Java.Lang.Object.GetObject<EAndroidFileUploaderVerdict>(objectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Local references are freed in finally so they are released even if the Java call
                // throws. Without this, repeated calls on one thread could pile up live local
                // references.
                JNIEnv.DeleteLocalRef(native_remoteFilePath);
                // The copy-back and release happen only for a non-null data array.
                if (data != null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
                // Keeps data reachable until the copy-back above has finished.
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into BusyStateChangedAdvertisement.
        /// </summary>
        private static Delegate cb_busyStateChangedAdvertisement_Z;
#pragma warning disable 0169
        private static Delegate GetBusyStateChangedAdvertisement_ZHandler()
        {
            if (cb_busyStateChangedAdvertisement_Z == null)
                cb_busyStateChangedAdvertisement_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_BusyStateChangedAdvertisement_Z);
            return cb_busyStateChangedAdvertisement_Z;
        }

        /// <summary>
        /// Forwards the Java boolean to the managed peer's virtual method; no references need
        /// converting or freeing.
        /// </summary>
        private static void n_BusyStateChangedAdvertisement_Z(IntPtr jnienv, IntPtr native__this, bool busyNotIdle)
        {
            Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BusyStateChangedAdvertisement(busyNotIdle);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("busyStateChangedAdvertisement", "(Z)V", "GetBusyStateChangedAdvertisement_ZHandler")]
        public virtual unsafe void BusyStateChangedAdvertisement(bool busyNotIdle)
        {
            JniArgumentValue* jniArgumentValueArray = stackalloc JniArgumentValue[1];
            jniArgumentValueArray[0] = new JniArgumentValue(busyNotIdle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("busyStateChangedAdvertisement.(Z)V", this, jniArgumentValueArray);
        }

        /// <summary>
        /// Cached delegate for Java calls into Cancel.
        /// </summary>
        private static Delegate cb_cancel;
#pragma warning disable 0169
        private static Delegate GetCancelHandler()
        {
            if (cb_cancel == null)
                cb_cancel = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Cancel);
            return cb_cancel;
        }

        /// <summary>
        /// Finds the managed peer and runs its Cancel. When Cancel is not overridden, that runs the
        /// Java-bound version below.
        /// </summary>
        private static void n_Cancel(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cancel();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("cancel", "()V", "GetCancelHandler")]
        public virtual unsafe void Cancel()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("cancel.()V", this, null);
        }

        /// <summary>
        /// Cached delegate for Java calls into CancelledAdvertisement.
        /// </summary>
        private static Delegate cb_cancelledAdvertisement;
#pragma warning disable 0169
        private static Delegate GetCancelledAdvertisementHandler()
        {
            if (cb_cancelledAdvertisement == null)
                cb_cancelledAdvertisement = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_CancelledAdvertisement);
            return cb_cancelledAdvertisement;
        }

        private static void n_CancelledAdvertisement(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CancelledAdvertisement();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("cancelledAdvertisement", "()V", "GetCancelledAdvertisementHandler")]
        public virtual unsafe void CancelledAdvertisement()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("cancelledAdvertisement.()V", this, null);
        }

        /// <summary>
        /// Cached delegate for Java calls into Disconnect.
        /// </summary>
        private static Delegate cb_disconnect;
#pragma warning disable 0169
        private static Delegate GetDisconnectHandler()
        {
            if (cb_disconnect == null)
                cb_disconnect = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Disconnect);
            return cb_disconnect;
        }

        private static void n_Disconnect(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Disconnect();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("disconnect", "()V", "GetDisconnectHandler")]
        public virtual unsafe void Disconnect()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("disconnect.()V", this, null);
        }

        /// <summary>
        /// Cached delegate for Java calls into FatalErrorOccurredAdvertisement, which carry two
        /// string arguments.
        /// </summary>
        private static Delegate cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        private static Delegate GetFatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_);
            return cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies both Java strings into managed strings without taking ownership of the Java
        /// references, then calls the virtual method.
        /// </summary>
        private static void n_FatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_remoteFilePath, IntPtr native_errorMessage)
        {
            var __this = Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string remoteFilePath = JNIEnv.GetString(native_remoteFilePath, JniHandleOwnership.DoNotTransfer);
            string errorMessage = JNIEnv.GetString(native_errorMessage, JniHandleOwnership.DoNotTransfer);
            __this.FatalErrorOccurredAdvertisement(remoteFilePath, errorMessage);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("fatalErrorOccurredAdvertisement", "(Ljava/lang/String;Ljava/lang/String;)V", "GetFatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void FatalErrorOccurredAdvertisement(string remoteFilePath, string errorMessage)
        {
            IntPtr native_remoteFilePath = JNIEnv.NewString(remoteFilePath);
            IntPtr native_errorMessage = JNIEnv.NewString(errorMessage);
            try
            {
                JniArgumentValue* jniArgumentValueArray = stackalloc JniArgumentValue[2];
                jniArgumentValueArray[0] = new JniArgumentValue(native_remoteFilePath);
                jniArgumentValueArray[1] = new JniArgumentValue(native_errorMessage);
                _members.InstanceMethods.InvokeVirtualVoidMethod("fatalErrorOccurredAdvertisement.(Ljava/lang/String;Ljava/lang/String;)V", this, jniArgumentValueArray);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_remoteFilePath);
                JNIEnv.DeleteLocalRef(native_errorMessage);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into the progress method, whose arguments are an int and
        /// a float.
        /// </summary>
        private static Delegate cb_fileUploadProgressPercentageAndDataThroughputChangedAdvertisement_IF;
#pragma warning disable 0169
        private static Delegate GetFileUploadProgressPercentageAndDataThroughputChangedAdvertisement_IFHandler()
        {
            if (cb_fileUploadProgressPercentageAndDataThroughputChangedAdvertisement_IF == null)
                cb_fileUploadProgressPercentageAndDataThroughputChangedAdvertisement_IF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, float>) n_FileUploadProgressPercentageAndDataThroughputChangedAdvertisement_IF);
            return cb_fileUploadProgressPercentageAndDataThroughputChangedAdvertisement_IF;
        }

        /// <summary>
        /// Primitive arguments arrive as plain values and are passed on unchanged.
        /// </summary>
        private static void n_FileUploadProgressPercentageAndDataThroughputChangedAdvertisement_IF(IntPtr jnienv, IntPtr native__this, int progressPercentage, float averageThroughput)
        {
            Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FileUploadProgressPercentageAndDataThroughputChangedAdvertisement(progressPercentage, averageThroughput);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("fileUploadProgressPercentageAndDataThroughputChangedAdvertisement", "(IF)V", "GetFileUploadProgressPercentageAndDataThroughputChangedAdvertisement_IFHandler")]
        public virtual unsafe void FileUploadProgressPercentageAndDataThroughputChangedAdvertisement(int progressPercentage, float averageThroughput)
        {
            JniArgumentValue* jniArgumentValueArray = stackalloc JniArgumentValue[2];
            jniArgumentValueArray[0] = new JniArgumentValue(progressPercentage);
            jniArgumentValueArray[1] = new JniArgumentValue(averageThroughput);
            _members.InstanceMethods.InvokeVirtualVoidMethod("fileUploadProgressPercentageAndDataThroughputChangedAdvertisement.(IF)V", this, jniArgumentValueArray);
        }

        /// <summary>
        /// Cached delegate for Java calls into LogMessageAdvertisement, which carry four string
        /// arguments.
        /// </summary>
        private static Delegate cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        private static Delegate GetLogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the four Java strings to managed strings in signature order (path, message,
        /// category, level), then calls the virtual method.
        /// </summary>
        private static void n_LogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_remoteFilePath, IntPtr native_message, IntPtr native_category, IntPtr native_level)
        {
            var __this = Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string remoteFilePath = JNIEnv.GetString(native_remoteFilePath, JniHandleOwnership.DoNotTransfer);
            string message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            string category = JNIEnv.GetString(native_category, JniHandleOwnership.DoNotTransfer);
            string level = JNIEnv.GetString(native_level, JniHandleOwnership.DoNotTransfer);
            __this.LogMessageAdvertisement(remoteFilePath, message, category, level);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("logMessageAdvertisement", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetLogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void LogMessageAdvertisement(string remoteFilePath, string message, string category, string level)
        {
            IntPtr native_remoteFilePath = JNIEnv.NewString(remoteFilePath);
            IntPtr native_message = JNIEnv.NewString(message);
            IntPtr native_category = JNIEnv.NewString(category);
            IntPtr native_level = JNIEnv.NewString(level);
            try
            {
                JniArgumentValue* jniArgumentValueArray = stackalloc JniArgumentValue[4];
                jniArgumentValueArray[0] = new JniArgumentValue(native_remoteFilePath);
                jniArgumentValueArray[1] = new JniArgumentValue(native_message);
                jniArgumentValueArray[2] = new JniArgumentValue(native_category);
                jniArgumentValueArray[3] = new JniArgumentValue(native_level);
                _members.InstanceMethods.InvokeVirtualVoidMethod("logMessageAdvertisement.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, jniArgumentValueArray);
            }
            finally
            {
                // Each of the four local references is deleted, whether or not the call threw.
                JNIEnv.DeleteLocalRef(native_remoteFilePath);
                JNIEnv.DeleteLocalRef(native_message);
                JNIEnv.DeleteLocalRef(native_category);
                JNIEnv.DeleteLocalRef(native_level);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into Pause.
        /// </summary>
        private static Delegate cb_pause;
#pragma warning disable 0169
        private static Delegate GetPauseHandler()
        {
            if (cb_pause == null)
                cb_pause = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Pause);
            return cb_pause;
        }

        private static void n_Pause(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Pause();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("pause", "()V", "GetPauseHandler")]
        public virtual unsafe void Pause()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("pause.()V", this, null);
        }

        /// <summary>
        /// Cached delegate for Java calls into Resume.
        /// </summary>
        private static Delegate cb_resume;
#pragma warning disable 0169
        private static Delegate GetResumeHandler()
        {
            if (cb_resume == null)
                cb_resume = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Resume);
            return cb_resume;
        }

        private static void n_Resume(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Resume();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("resume", "()V", "GetResumeHandler")]
        public virtual unsafe void Resume()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("resume.()V", this, null);
        }

        /// <summary>
        /// Cached delegate for Java calls into StateChangedAdvertisement, whose arguments are a
        /// path and two state objects.
        /// </summary>
        private static Delegate cb_stateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_;
#pragma warning disable 0169
        private static Delegate GetStateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_Handler()
        {
            if (cb_stateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_ == null)
                cb_stateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_);
            return cb_stateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_;
        }

        /// <summary>
        /// Wraps the two Java state objects as managed EAndroidFileUploaderState peers without
        /// taking ownership, alongside the converted path, and passes them to the virtual method.
        /// </summary>
        private static void n_StateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_(IntPtr jnienv, IntPtr native__this, IntPtr native_remoteFilePath, IntPtr native_oldState, IntPtr native_newState)
        {
            var __this = Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string remoteFilePath = JNIEnv.GetString(native_remoteFilePath, JniHandleOwnership.DoNotTransfer);
            EAndroidFileUploaderState oldState = Java.Lang.Object.GetObject<EAndroidFileUploaderState>(native_oldState, JniHandleOwnership.DoNotTransfer);
            EAndroidFileUploaderState newState = Java.Lang.Object.GetObject<EAndroidFileUploaderState>(native_newState, JniHandleOwnership.DoNotTransfer);
            __this.StateChangedAdvertisement(remoteFilePath, oldState, newState);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("stateChangedAdvertisement", "(Ljava/lang/String;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;)V", "GetStateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileUploaderState_Handler")]
        public virtual unsafe void StateChangedAdvertisement(string remoteFilePath, EAndroidFileUploaderState oldState, EAndroidFileUploaderState newState)
        {
            IntPtr native_remoteFilePath = JNIEnv.NewString(remoteFilePath);
            try
            {
                JniArgumentValue* jniArgumentValueArray = stackalloc JniArgumentValue[3];
                jniArgumentValueArray[0] = new JniArgumentValue(native_remoteFilePath);
                jniArgumentValueArray[1] = new JniArgumentValue(oldState == null ? IntPtr.Zero : oldState.Handle);
                jniArgumentValueArray[2] = new JniArgumentValue(newState == null ? IntPtr.Zero : newState.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("stateChangedAdvertisement.(Ljava/lang/String;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;)V", this, jniArgumentValueArray);
            }
            finally
            {
                // Only the string reference made in this method is deleted. The state handles
                // belong to their wrappers, which KeepAlive holds reachable until the call is
                // over.
                JNIEnv.DeleteLocalRef(native_remoteFilePath);
                GC.KeepAlive(oldState);
                GC.KeepAlive(newState);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into UploadCompletedAdvertisement.
        /// </summary>
        private static Delegate cb_uploadCompletedAdvertisement_Ljava_lang_String_;
#pragma warning disable 0169
        private static Delegate GetUploadCompletedAdvertisement_Ljava_lang_String_Handler()
        {
            if (cb_uploadCompletedAdvertisement_Ljava_lang_String_ == null)
                cb_uploadCompletedAdvertisement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_UploadCompletedAdvertisement_Ljava_lang_String_);
            return cb_uploadCompletedAdvertisement_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java path into a managed string and forwards it to the managed peer.
        /// </summary>
        private static void n_UploadCompletedAdvertisement_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_remoteFilePath)
        {
            var __this = Java.Lang.Object.GetObject<AndroidFileUploader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string remoteFilePath = JNIEnv.GetString(native_remoteFilePath, JniHandleOwnership.DoNotTransfer);
            __this.UploadCompletedAdvertisement(remoteFilePath);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("uploadCompletedAdvertisement", "(Ljava/lang/String;)V", "GetUploadCompletedAdvertisement_Ljava_lang_String_Handler")]
        public virtual unsafe void UploadCompletedAdvertisement(string remoteFilePath)
        {
            IntPtr native_remoteFilePath = JNIEnv.NewString(remoteFilePath);
            try
            {
                JniArgumentValue* jniArgumentValueArray = stackalloc JniArgumentValue[1];
                jniArgumentValueArray[0] = new JniArgumentValue(native_remoteFilePath);
                _members.InstanceMethods.InvokeVirtualVoidMethod("uploadCompletedAdvertisement.(Ljava/lang/String;)V", this, jniArgumentValueArray);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_remoteFilePath);
            }
        }

        /// <summary>
        /// Shared table keyed by the JNI class name and this managed type. Every constructor call,
        /// method call and property read above looks up its Java member here by a "name.signature"
        /// string. Being static readonly, it is set before any member of the class runs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("no/zalrevel/mcumgr_zalrevel_wrapper/AndroidFileUploader", typeof (AndroidFileUploader));
    }
}
