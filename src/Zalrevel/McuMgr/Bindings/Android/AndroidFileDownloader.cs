/*
 * Wraps a Java downloader class so managed code can call its methods and a C# subclass can
 * override its callbacks. Calls from managed code pack their arguments into JNI values, look up
 * the Java method by a "name.signature" key in the shared _members table, and release any local
 * references they create in finally blocks. For calls from Java, each Register attribute names a
 * Get…Handler that builds and caches a delegate to a static n_… method. That method finds the
 * managed peer, converts the arguments and calls the virtual C# member. An instance must come from
 * the public constructor, or from the runtime wrapping an existing Java object, before any method
 * is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Zalrevel.McuMgr.Bindings.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']"
	[global::Android.Runtime.Register ("no/zalrevel/mcumgr_zalrevel_wrapper/AndroidFileDownloader", DoNotGenerateAcw=true)]
	public class AndroidFileDownloader : global::Java.Lang.Object {
		/// <summary>
		/// One table per class of JNI method and constructor lookups, keyed by the Java class name.
		/// Every wrapper below resolves its Java method through it, and the type argument ties that
		/// Java class to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("no/zalrevel/mcumgr_zalrevel_wrapper/AndroidFileDownloader", typeof (AndroidFileDownloader));

		/// <summary>
		/// Raw JNI handle of the Java class, the same value ThresholdClass returns. It is exposed
		/// internally for code that needs the class reference without having an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared member table. The attributes hide this plumbing member from
		/// the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Overridden so that base-class code which tells calls on this exact type apart from calls
		/// on a derived type uses this Java class and this managed type. Both come from the same
		/// member table.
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
		/// Used by the runtime to wrap a Java object that already exists, such as one returned from
		/// Java. transfer states whether this wrapper takes over the incoming reference or leaves
		/// it with the caller.
		/// </summary>
		protected AndroidFileDownloader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached marshaling delegate for the Java-to-managed path of the error message getter. It
		/// is built on the first request and reused after that.
		/// </summary>
		static Delegate? cb_getLastFatalErrorMessage;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on LastFatalErrorMessage. The runtime asks for it when a
		/// managed subclass overrides that property, so that the Java getter can be routed to
		/// n_GetLastFatalErrorMessage.
		/// </summary>
		static Delegate GetGetLastFatalErrorMessageHandler ()
		{
			// The null check makes creation lazy. CreateDelegate wraps the static method with
			// exception handling so that a managed exception does not unwind through the native
			// frame.
			if (cb_getLastFatalErrorMessage == null)
				cb_getLastFatalErrorMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastFatalErrorMessage);
			return cb_getLastFatalErrorMessage;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer of the calling Java object without
		/// taking over its reference, reads the possibly overridden property, and returns a new
		/// local Java string reference for Java to own.
		/// </summary>
		static IntPtr n_GetLastFatalErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LastFatalErrorMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the last fatal error message from the Java object. A null Java string comes back
		/// as null.
		/// </summary>
		public virtual unsafe string? LastFatalErrorMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='getLastFatalErrorMessage' and count(parameter)=0]"
			[Register ("getLastFatalErrorMessage", "()Ljava/lang/String;", "GetGetLastFatalErrorMessageHandler")]
			get {
				// Key into the member table: the Java method name, a dot, then the JNI signature
				// (here no parameters and a String result). It must match the Java method exactly,
				// or the lookup fails at run time.
				const string __id = "getLastFatalErrorMessage.()Ljava/lang/String;";
				// Dispatches virtually when the object's runtime type is this class, and
				// non-virtually for a managed subclass. An override that calls base therefore
				// reaches the Java implementation instead of recursing into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the conversion delete the returned local reference after
				// copying the text, so no reference is left behind per call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of BeginDownload.
		/// </summary>
		static Delegate? cb_beginDownload_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and then reused. BeginDownload's Register attribute refers to this method by
		/// name, so renaming it breaks override routing.
		/// </summary>
		static Delegate GetBeginDownload_Ljava_lang_String_Handler ()
		{
			if (cb_beginDownload_Ljava_lang_String_ == null)
				cb_beginDownload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BeginDownload_Ljava_lang_String_);
			return cb_beginDownload_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides BeginDownload. The peer and the path
		/// are read without owning Java's references, and the managed result is turned into a fresh
		/// reference that Java can use.
		/// </summary>
		static IntPtr n_BeginDownload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteFilePath)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The path is copied into a managed string. Java keeps ownership of its own string
			// reference.
			var remoteFilePath = JNIEnv.GetString (native_remoteFilePath, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands back a new local reference to the verdict object, so Java
			// gets a handle that is valid in its own frame.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BeginDownload (remoteFilePath));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='beginDownload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("beginDownload", "(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderVerdict;", "GetBeginDownload_Ljava_lang_String_Handler")]
		public virtual unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileDownloaderVerdict? BeginDownload (string? remoteFilePath)
		{
			// The signature takes one String and returns the verdict enum object, so the result
			// comes back as an object reference, not a primitive.
			const string __id = "beginDownload.(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderVerdict;";
			// A local Java copy of the path has to exist for the call. It is freed in the finally
			// block whatever happens.
			IntPtr native_remoteFilePath = JNIEnv.NewString (remoteFilePath);
			try {
				// The argument buffer lives on the stack for this call only, so nothing has to be
				// freed for it. Its size matches the single parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_remoteFilePath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The verdict is wrapped in its managed binding type. TransferLocalRef lets the
				// wrapper take over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileDownloaderVerdict> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java method throws, so the path's local reference never
				// outlives the call. Without it, repeated calls could overflow the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_remoteFilePath);
			}
		}

		/// <summary>
		/// Delegate cache for the busy/idle callback's Java-to-managed path.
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
		/// Forwards a Java call to the managed override. The boolean arrives as a JNI primitive and
		/// needs no conversion or cleanup.
		/// </summary>
		static void n_BusyStateChangedAdvertisement_Z (IntPtr jnienv, IntPtr native__this, bool busyNotIdle)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BusyStateChangedAdvertisement (busyNotIdle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='busyStateChangedAdvertisement' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("busyStateChangedAdvertisement", "(Z)V", "GetBusyStateChangedAdvertisement_ZHandler")]
		public virtual unsafe void BusyStateChangedAdvertisement (bool busyNotIdle)
		{
			// Signature (Z)V: one Java boolean, no result.
			const string __id = "busyStateChangedAdvertisement.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (busyNotIdle);
			// Primitive arguments create no references, so there is no try/finally here, unlike
			// the methods that take strings.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the Java-to-managed delegate of Cancel.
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
		/// Looks up the managed peer and calls its Cancel, so a C# subclass can intercept cancel
		/// calls that come from Java.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// The method has no parameters, so null is passed as the argument buffer.
			const string __id = "cancel.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the CancelledAdvertisement callback delegate.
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
		/// Same routing pattern as n_Cancel, but it invokes CancelledAdvertisement on the managed
		/// peer.
		/// </summary>
		static void n_CancelledAdvertisement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelledAdvertisement ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='cancelledAdvertisement' and count(parameter)=0]"
		[Register ("cancelledAdvertisement", "()V", "GetCancelledAdvertisementHandler")]
		public virtual unsafe void CancelledAdvertisement ()
		{
			// Signature ()V. The Java method is found by both name and signature, so changing
			// either side breaks the lookup at run time.
			const string __id = "cancelledAdvertisement.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the Disconnect callback delegate.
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
		/// Runs the managed Disconnect when Java calls disconnect on an object whose class is
		/// backed by a managed subclass.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the two-argument completion callback delegate.
		/// </summary>
		static Delegate? cb_downloadCompletedAdvertisement_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetDownloadCompletedAdvertisement_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_downloadCompletedAdvertisement_Ljava_lang_String_arrayB == null)
				cb_downloadCompletedAdvertisement_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadCompletedAdvertisement_Ljava_lang_String_arrayB);
			return cb_downloadCompletedAdvertisement_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Converts the resource string and the byte array from Java, calls the managed override,
		/// then writes the array back.
		/// </summary>
		static void n_DownloadCompletedAdvertisement_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_resource, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var resource = JNIEnv.GetString (native_resource, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java bytes into a new managed array, so the handler works on a
			// copy rather than on the Java array itself.
			var data = (byte[]?)JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.DownloadCompletedAdvertisement (resource, data);
			// Because the handler worked on a copy, the bytes are copied back into the Java array
			// so that its changes reach the Java caller. The check skips this when Java passed no
			// array.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='downloadCompletedAdvertisement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("downloadCompletedAdvertisement", "(Ljava/lang/String;[B)V", "GetDownloadCompletedAdvertisement_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void DownloadCompletedAdvertisement (string? resource, byte[]? data)
		{
			// Signature takes a String and a byte array and returns nothing.
			const string __id = "downloadCompletedAdvertisement.(Ljava/lang/String;[B)V";
			IntPtr native_resource = JNIEnv.NewString (resource);
			// NewArray makes a Java byte array filled from the managed one, for Java to read
			// during the call.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_resource);
				__args [1] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resource);
				// After the call, any changes Java made are copied into the managed array before
				// the local reference is dropped. The copy must come first, because the handle is
				// invalid once deleted.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cache for the fatal error callback delegate.
		/// </summary>
		static Delegate? cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_);
			return cb_fatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings without owning their references. It then calls the override
		/// with resource first and error message second, matching the Java parameter order.
		/// </summary>
		static void n_FatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resource, IntPtr native_errorMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var resource = JNIEnv.GetString (native_resource, JniHandleOwnership.DoNotTransfer)!;
			var errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer)!;
			__this.FatalErrorOccurredAdvertisement (resource, errorMessage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='fatalErrorOccurredAdvertisement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("fatalErrorOccurredAdvertisement", "(Ljava/lang/String;Ljava/lang/String;)V", "GetFatalErrorOccurredAdvertisement_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void FatalErrorOccurredAdvertisement (string? resource, string? errorMessage)
		{
			const string __id = "fatalErrorOccurredAdvertisement.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each string gets its own local reference. Both are released in finally, so an
			// exception from Java leaks neither.
			IntPtr native_resource = JNIEnv.NewString (resource);
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_resource);
				__args [1] = new JniArgumentValue (native_errorMessage);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resource);
				JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}

		/// <summary>
		/// Cache for the progress and throughput callback delegate.
		/// </summary>
		static Delegate? cb_fileDownloadProgressPercentageAndDataThroughputChangedAdvertisement_IF;
#pragma warning disable 0169
		static Delegate GetFileDownloadProgressPercentageAndDataThroughputChangedAdvertisement_IFHandler ()
		{
			if (cb_fileDownloadProgressPercentageAndDataThroughputChangedAdvertisement_IF == null)
				cb_fileDownloadProgressPercentageAndDataThroughputChangedAdvertisement_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_V) n_FileDownloadProgressPercentageAndDataThroughputChangedAdvertisement_IF);
			return cb_fileDownloadProgressPercentageAndDataThroughputChangedAdvertisement_IF;
		}

		/// <summary>
		/// The percentage and the throughput arrive as a JNI int and float and are passed straight
		/// to the override.
		/// </summary>
		static void n_FileDownloadProgressPercentageAndDataThroughputChangedAdvertisement_IF (IntPtr jnienv, IntPtr native__this, int progressPercentage, float averageThroughput)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FileDownloadProgressPercentageAndDataThroughputChangedAdvertisement (progressPercentage, averageThroughput);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='fileDownloadProgressPercentageAndDataThroughputChangedAdvertisement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("fileDownloadProgressPercentageAndDataThroughputChangedAdvertisement", "(IF)V", "GetFileDownloadProgressPercentageAndDataThroughputChangedAdvertisement_IFHandler")]
		public virtual unsafe void FileDownloadProgressPercentageAndDataThroughputChangedAdvertisement (int progressPercentage, float averageThroughput)
		{
			// Signature (IF)V: int first, float second. Slot order below must follow it, because
			// arguments are matched by position.
			const string __id = "fileDownloadProgressPercentageAndDataThroughputChangedAdvertisement.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (progressPercentage);
			__args [1] = new JniArgumentValue (averageThroughput);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the four-string log callback delegate.
		/// </summary>
		static Delegate? cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_LogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_logMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads message, category, level and resource in that order. All four share one type, so
		/// the signature cannot catch a mix-up and the order must match the Java parameters.
		/// </summary>
		static void n_LogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_category, IntPtr native_level, IntPtr native_resource)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			var category = JNIEnv.GetString (native_category, JniHandleOwnership.DoNotTransfer)!;
			var level = JNIEnv.GetString (native_level, JniHandleOwnership.DoNotTransfer)!;
			var resource = JNIEnv.GetString (native_resource, JniHandleOwnership.DoNotTransfer)!;
			__this.LogMessageAdvertisement (message, category, level, resource);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='logMessageAdvertisement' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("logMessageAdvertisement", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetLogMessageAdvertisement_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void LogMessageAdvertisement (string? message, string? category, string? level, string? resource)
		{
			const string __id = "logMessageAdvertisement.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Four local string references are made before the call, and the finally block deletes
			// each of them.
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_category = JNIEnv.NewString (category);
			IntPtr native_level = JNIEnv.NewString (level);
			IntPtr native_resource = JNIEnv.NewString (resource);
			try {
				// Slot order is message, category, level, resource, the same as in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_category);
				__args [2] = new JniArgumentValue (native_level);
				__args [3] = new JniArgumentValue (native_resource);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_category);
				JNIEnv.DeleteLocalRef (native_level);
				JNIEnv.DeleteLocalRef (native_resource);
			}
		}

		/// <summary>
		/// Cache for the Pause callback delegate.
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
		/// Routes a Java pause call to the managed peer's Pause.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Pause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			const string __id = "pause.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the Resume callback delegate.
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
		/// Routes a Java resume call to the managed peer's Resume.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Resume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler")]
		public virtual unsafe void Resume ()
		{
			const string __id = "resume.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the three-argument state change overload. The two overloads share a Java name
		/// and differ only by signature, so each has its own delegate and handler.
		/// </summary>
		static Delegate? cb_stateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_;
#pragma warning disable 0169
		static Delegate GetStateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Handler ()
		{
			if (cb_stateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_ == null)
				cb_stateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_StateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_);
			return cb_stateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_;
		}

		/// <summary>
		/// The resource string and both state objects are resolved without owning Java's
		/// references, then the three-argument override is called.
		/// </summary>
		static void n_StateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resource, IntPtr native_oldState, IntPtr native_newState)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var resource = JNIEnv.GetString (native_resource, JniHandleOwnership.DoNotTransfer)!;
			// States are Java objects, not primitives, so they are resolved to their managed
			// binding wrappers.
			var oldState = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.EAndroidFileDownloaderState> (native_oldState, JniHandleOwnership.DoNotTransfer)!;
			var newState = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.EAndroidFileDownloaderState> (native_newState, JniHandleOwnership.DoNotTransfer)!;
			__this.StateChangedAdvertisement (resource, oldState, newState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the two-argument state change overload.
		/// </summary>
		static Delegate? cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_;
#pragma warning disable 0169
		static Delegate GetStateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Handler ()
		{
			if (cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_ == null)
				cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_);
			return cb_stateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_;
		}

		/// <summary>
		/// Two-argument variant: the same state conversion, without a resource string.
		/// </summary>
		static void n_StateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldState, IntPtr native_newState)
		{
			var __this = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var oldState = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.EAndroidFileDownloaderState> (native_oldState, JniHandleOwnership.DoNotTransfer)!;
			var newState = global::Java.Lang.Object.GetObject<Zalrevel.McuMgr.Bindings.Android.EAndroidFileDownloaderState> (native_newState, JniHandleOwnership.DoNotTransfer)!;
			__this.StateChangedAdvertisement (oldState, newState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/constructor[@name='AndroidFileDownloader' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.bluetooth.BluetoothDevice']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;)V", "")]
		public unsafe AndroidFileDownloader (global::Android.Content.Context? context, global::Android.Bluetooth.BluetoothDevice? bluetoothDevice) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the runtime is building this managed object for a Java
			// instance that already exists, so no second Java object is created.
			if (this.Handle != IntPtr.Zero)
				return;

			// Constructor key is the signature alone: Context and BluetoothDevice in, void out.
			const string __id = "(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as a null Java reference. Otherwise the wrapper's own
				// handle is borrowed for the call.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue ((bluetoothDevice == null) ? IntPtr.Zero : bluetoothDevice.Handle);
				// GetType() is the runtime type, so a managed subclass gets an instance of its own
				// Java type rather than of this class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The handle is attached between the start and the finish of creation, so the
				// managed peer is registered by the time Java construction completes.
				// TransferLocalRef lets this object take over the new reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both argument wrappers alive until the Java constructor has used their
				// borrowed handles, so they cannot be collected mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (bluetoothDevice);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='stateChangedAdvertisement' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='no.zalrevel.mcumgr_zalrevel_wrapper.EAndroidFileDownloaderState'] and parameter[3][@type='no.zalrevel.mcumgr_zalrevel_wrapper.EAndroidFileDownloaderState']]"
		[Register ("stateChangedAdvertisement", "(Ljava/lang/String;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;)V", "GetStateChangedAdvertisement_Ljava_lang_String_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Handler")]
		public virtual unsafe void StateChangedAdvertisement (string? resource, global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileDownloaderState? oldState, global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileDownloaderState? newState)
		{
			// Three-argument overload: a resource string plus the old and new state.
			const string __id = "stateChangedAdvertisement.(Ljava/lang/String;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;)V";
			IntPtr native_resource = JNIEnv.NewString (resource);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_resource);
				// State handles are borrowed from their wrappers, so unlike the string they are
				// not deleted afterwards. A null state is sent as a null reference.
				__args [1] = new JniArgumentValue ((oldState == null) ? IntPtr.Zero : oldState.Handle);
				__args [2] = new JniArgumentValue ((newState == null) ? IntPtr.Zero : newState.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resource);
				// Keeps the state wrappers from being collected while Java still uses their
				// borrowed handles.
				global::System.GC.KeepAlive (oldState);
				global::System.GC.KeepAlive (newState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='AndroidFileDownloader']/method[@name='stateChangedAdvertisement' and count(parameter)=2 and parameter[1][@type='no.zalrevel.mcumgr_zalrevel_wrapper.EAndroidFileDownloaderState'] and parameter[2][@type='no.zalrevel.mcumgr_zalrevel_wrapper.EAndroidFileDownloaderState']]"
		[Register ("stateChangedAdvertisement", "(Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;)V", "GetStateChangedAdvertisement_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Lno_zalrevel_mcumgr_zalrevel_wrapper_EAndroidFileDownloaderState_Handler")]
		public virtual unsafe void StateChangedAdvertisement (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileDownloaderState? oldState, global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileDownloaderState? newState)
		{
			// Same as the overload above but without the resource string, so only the two state
			// wrappers need keeping alive.
			const string __id = "stateChangedAdvertisement.(Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((oldState == null) ? IntPtr.Zero : oldState.Handle);
				__args [1] = new JniArgumentValue ((newState == null) ? IntPtr.Zero : newState.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (oldState);
				global::System.GC.KeepAlive (newState);
			}
		}
	}
}
