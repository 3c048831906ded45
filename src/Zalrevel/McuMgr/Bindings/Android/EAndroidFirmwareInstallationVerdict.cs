/*
 * Exposes the Java enum EAndroidFirmwareInstallationVerdict to C#, covering its five constants
 * FAILED__DEPLOYMENT_ERROR, FAILED__INSTALLATION_ALREADY_IN_PROGRESS, FAILED__INVALID_DATA_FILE,
 * FAILED__INVALID_SETTINGS and SUCCESS. The wrapper holds no managed copies. Each property reads
 * its Java static field through the shared _members table, and ValueOf and Values call the enum's
 * static Java methods through the same table. Every result is a managed peer that takes over the
 * JNI local reference it was built from. The base-class overrides give Java.Lang.Object this
 * enum's table and class, so inherited methods such as name() and ordinal() run against this Java
 * type.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Zalrevel.McuMgr.Bindings.Android {
	// Metadata.xml XPath enum reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationVerdict']"
	[Register("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict", DoNotGenerateAcw=true)]
	public sealed class EAndroidFirmwareInstallationVerdict : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationVerdict']/field[@name='FAILED__DEPLOYMENT_ERROR']"
		[Register ("FAILED__DEPLOYMENT_ERROR")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict FailedDeploymentError {
			// Reads FAILED__DEPLOYMENT_ERROR by its Java name and type descriptor on every access.
			// TransferLocalRef passes the local reference to the wrapper, which frees it.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict> (_members.StaticFields.GetObjectValue ("FAILED__DEPLOYMENT_ERROR.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationVerdict']/field[@name='FAILED__INSTALLATION_ALREADY_IN_PROGRESS']"
		[Register ("FAILED__INSTALLATION_ALREADY_IN_PROGRESS")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict FailedInstallationAlreadyInProgress {
			// Java name with a double underscore; the C# name FailedInstallationAlreadyInProgress
			// plays no part in the lookup.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict> (_members.StaticFields.GetObjectValue ("FAILED__INSTALLATION_ALREADY_IN_PROGRESS.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationVerdict']/field[@name='FAILED__INVALID_DATA_FILE']"
		[Register ("FAILED__INVALID_DATA_FILE")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict FailedInvalidDataFile {
			// Same field read for FAILED__INVALID_DATA_FILE. Any mismatch between this string and
			// the Java constant appears only as a run-time JNI error.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict> (_members.StaticFields.GetObjectValue ("FAILED__INVALID_DATA_FILE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationVerdict']/field[@name='FAILED__INVALID_SETTINGS']"
		[Register ("FAILED__INVALID_SETTINGS")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict FailedInvalidSettings {
			// Reads FAILED__INVALID_SETTINGS from this enum class. A constant of the same name in
			// EAndroidFileUploaderVerdict is a separate Java object of a different type.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict> (_members.StaticFields.GetObjectValue ("FAILED__INVALID_SETTINGS.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationVerdict']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict Success {
			// SUCCESS is fetched with one JNI field read and wrapped like the other constants.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict> (_members.StaticFields.GetObjectValue ("SUCCESS.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Shadows the inherited class_ref with the JNI handle of this enum class, looked up
		/// through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared member table to the base class so inherited instance calls resolve on
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells Java.Lang.Object which Java class and managed type this
		/// binding covers, so it can handle a runtime type that differs from it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type the table was built with, EAndroidFirmwareInstallationVerdict.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime builds instances, by wrapping an existing Java reference. The transfer
		/// flag decides which reference, if any, the base constructor takes ownership of.
		/// </summary>
		internal EAndroidFirmwareInstallationVerdict (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationVerdict']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict;", "")]
		public static unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict ValueOf (string? name)
		{
			// Builds the Java string for name as a local reference and deletes it in finally, so
			// an exception from valueOf cannot leak it. For example, "SUCCESS" returns Success,
			// while "Success" or any unknown name makes Java's Enum.valueOf throw
			// IllegalArgumentException.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// The single JNI argument lives on the stack only for the duration of this
				// synchronous call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict;", __args);
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationVerdict']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict;", "")]
		public static unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict[] Values ()
		{
			// Invokes the Java values() method by name and signature. Java returns a new array of
			// all five constants in declaration order, which GetArray copies into managed wrappers
			// before the Java array reference is released.
			const string __id = "values.()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict));
			} finally {
			}
		}
		/// <summary>
		/// Static table behind every JNI lookup in this class, keyed by the Java class path that
		/// also appears in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict", typeof (EAndroidFirmwareInstallationVerdict));
	}
}
