/*
 * Gives C# access to the three constants of the Java enum EAndroidFirmwareInstallationMode:
 * CONFIRM_ONLY, TEST_AND_CONFIRM and TEST_ONLY. The constants live only on the Java side. Each
 * property reads its static field through the shared _members table and wraps the returned local
 * reference, and ValueOf and Values invoke the Java enum's own static methods the same way. The
 * base-class overrides expose the same table and Java class, so an instance behaves as a
 * Java.Lang.Enum whose inherited methods run against this Java type.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Zalrevel.McuMgr.Bindings.Android {
	// Metadata.xml XPath enum reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationMode']"
	[Register("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationMode", DoNotGenerateAcw=true)]
	public sealed class EAndroidFirmwareInstallationMode : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationMode']/field[@name='CONFIRM_ONLY']"
		[Register ("CONFIRM_ONLY")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode ConfirmOnly {
			// Reads CONFIRM_ONLY by JNI name and type descriptor on every call and adopts the
			// returned local reference through TransferLocalRef.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode> (_members.StaticFields.GetObjectValue ("CONFIRM_ONLY.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationMode']/field[@name='TEST_AND_CONFIRM']"
		[Register ("TEST_AND_CONFIRM")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode TestAndConfirm {
			// The C# name TestAndConfirm maps to the Java name TEST_AND_CONFIRM; only the quoted
			// JNI string takes part in the lookup.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode> (_members.StaticFields.GetObjectValue ("TEST_AND_CONFIRM.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationMode']/field[@name='TEST_ONLY']"
		[Register ("TEST_ONLY")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode TestOnly {
			// Same field read for TEST_ONLY, the last of the three constants.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode> (_members.StaticFields.GetObjectValue ("TEST_ONLY.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Replaces the inherited class_ref with the handle of this Java enum class, obtained from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared member table so inherited Java.Lang.Object code calls into this
		/// enum's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the base class, together with ThresholdType, to work out whether an instance's
		/// runtime type differs from this bound type when it invokes inherited Java methods.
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
		/// Reserved for the runtime when it wraps a Java reference; transfer tells the base
		/// constructor which reference kind to take ownership of.
		/// </summary>
		internal EAndroidFirmwareInstallationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationMode;", "")]
		public static unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode ValueOf (string? name)
		{
			// The Java string built here is freed in finally whatever happens. Pass the Java
			// spelling: "TEST_ONLY" resolves, "TestOnly" makes Java's valueOf throw
			// IllegalArgumentException.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One stack slot carries the JNI string argument into the static valueOf call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationMode;", "")]
		public static unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode[] Values ()
		{
			// Java's values() returns a new array of all constants in declaration order. GetArray
			// turns it into a managed array of wrappers and releases the Java reference.
			const string __id = "values.()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode));
			} finally {
			}
		}
		/// <summary>
		/// Static JNI member table that all the properties and methods above use for lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationMode", typeof (EAndroidFirmwareInstallationMode));
	}
}
