/*
 * Exposes the constants of a Java enum as managed objects. Each static property reads the Java
 * static field with the same name through the shared _members table and wraps the returned
 * reference. ValueOf and Values call the enum's static valueOf and values methods in the same way.
 * class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read from _members, so the Java
 * class is named in one place. Instances come only from existing Java references, through the
 * internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Zalrevel.McuMgr.Bindings.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='EAndroidFirmwareInstallerFatalErrorType']"
	[global::Android.Runtime.Register ("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType", DoNotGenerateAcw=true)]
	public sealed partial class EAndroidFirmwareInstallerFatalErrorType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='EAndroidFirmwareInstallerFatalErrorType']/field[@name='DEPLOYMENT_FAILED']"
		[Register ("DEPLOYMENT_FAILED")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType DeploymentFailed {
			// Nothing is cached: every read of this property fetches the Java field again and asks
			// GetObject for a wrapper.
			get {
				// The id is the field name, a dot, then the field's JNI type descriptor. Both
				// parts must match the Java field exactly, or the lookup fails when the property
				// is read.
				const string __id = "DEPLOYMENT_FAILED.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes the local reference from the field read over to
				// GetObject. That reference must not also be deleted here.
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='EAndroidFirmwareInstallerFatalErrorType']/field[@name='FIRMWARE_IMAGE_SWAP_TIMEOUT']"
		[Register ("FIRMWARE_IMAGE_SWAP_TIMEOUT")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType FirmwareImageSwapTimeout {
			get {
				// Same pattern as DeploymentFailed; only the field name in the id differs.
				const string __id = "FIRMWARE_IMAGE_SWAP_TIMEOUT.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='EAndroidFirmwareInstallerFatalErrorType']/field[@name='FIRMWARE_UPLOADING_ERRORED_OUT']"
		[Register ("FIRMWARE_UPLOADING_ERRORED_OUT")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType FirmwareUploadingErroredOut {
			get {
				const string __id = "FIRMWARE_UPLOADING_ERRORED_OUT.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='EAndroidFirmwareInstallerFatalErrorType']/field[@name='GENERIC']"
		[Register ("GENERIC")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType Generic {
			get {
				const string __id = "GENERIC.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='EAndroidFirmwareInstallerFatalErrorType']/field[@name='INVALID_FIRMWARE']"
		[Register ("INVALID_FIRMWARE")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType InvalidFirmware {
			get {
				const string __id = "INVALID_FIRMWARE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='EAndroidFirmwareInstallerFatalErrorType']/field[@name='INVALID_SETTINGS']"
		[Register ("INVALID_SETTINGS")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType InvalidSettings {
			get {
				// Adding a constant means copying this pattern with the Java field's exact
				// upper-case name. A misspelt name only shows up when the property is read.
				const string __id = "INVALID_SETTINGS.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The raw JNI class handle for this enum. The new modifier hides the base enum's
		/// class_ref, so code inside this type gets this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'Reflection*' require dynamic access otherwise can break functionality when trimming application code.", Justification = "https://github.com/dotnet/android/issues/3543")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static table, so all instances share one set of field and method
			// lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'Reflection*' require dynamic access otherwise can break functionality when trimming application code.", Justification = "https://github.com/dotnet/android/issues/3543")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2060:MakeGenericType", Justification = "https://github.com/dotnet/android/issues/3543")]
		protected override IntPtr ThresholdClass {
			// Taken from _members, so it always names the same Java class as class_ref and the
			// field and method ids.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'Reflection*' require dynamic access otherwise can break functionality when trimming application code.", Justification = "https://github.com/dotnet/android/issues/3543")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2060:MakeGenericType", Justification = "https://github.com/dotnet/android/issues/3543")]
		protected override global::System.Type ThresholdType {
			// This is the typeof passed when _members was built, which is this class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference. There is no public constructor, so managed code gets values only through the
		/// properties, ValueOf or Values.
		/// </summary>
		internal EAndroidFirmwareInstallerFatalErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. The name must match the Register
		/// attribute and the class descriptor inside every field and method id.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType", typeof (EAndroidFirmwareInstallerFatalErrorType));

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='EAndroidFirmwareInstallerFatalErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;", "")]
		public static unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType ValueOf (string name)
		{
			// Creates a Java string local reference from name. The finally block deletes it
			// whether or not the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;";
				// Room for the single argument on the stack; it lives only for this call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf expects the Java constant name, for example "GENERIC", not the
				// managed property name "Generic". A name that matches no constant makes the Java
				// side throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned enum reference is handed to GetObject; only the argument string is
				// released afterwards.
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result has been wrapped, so deleting the argument string cannot
				// affect the returned object.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='EAndroidFirmwareInstallerFatalErrorType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;", "")]
		public static unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType[] Values ()
		{
			// No arguments, so null is passed as the argument pointer below. Java's values returns
			// a new array on each call.
			const string __id = "values.()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType;";
			// GetArray turns the Java array into a managed array of enum wrappers. With
			// TransferLocalRef it takes over the array reference.
			return (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType));
		}

	}
}
