/*
 * Binds the Java enum EAndroidFirmwareInstallationState to C# so managed code can read its eleven
 * constants: CANCELLED, CANCELLING, COMPLETE, CONFIRMING, ERROR, IDLE, NONE, PAUSED, RESETTING,
 * TESTING, UPLOADING and VALIDATING. All of them come from Java on demand. Each property calls
 * _members.StaticFields.GetObjectValue with a key of the form "NAME.Ldescriptor;", then wraps the
 * JNI local reference it gets back in a managed peer, adopting and releasing that reference.
 * ValueOf and Values call the Java enum's static methods through the same table, and the overrides
 * near the end hand the table to the base class so inherited Java methods resolve against this
 * enum.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Zalrevel.McuMgr.Bindings.Android {
	// Metadata.xml XPath enum reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']"
	[Register("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState", DoNotGenerateAcw=true)]
	public sealed class EAndroidFirmwareInstallationState : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/field[@name='CANCELLED']"
		[Register ("CANCELLED")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState Cancelled {
			// Fetches CANCELLED through JNI each time the property is read; nothing is cached in
			// managed code, so every read crosses into the Java runtime.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (_members.StaticFields.GetObjectValue ("CANCELLED.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/field[@name='CANCELLING']"
		[Register ("CANCELLING")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState Cancelling {
			// The quoted key has two parts split at the first dot: the field name CANCELLING, then
			// the JNI type descriptor of this enum class.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (_members.StaticFields.GetObjectValue ("CANCELLING.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/field[@name='COMPLETE']"
		[Register ("COMPLETE")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState Complete {
			// COMPLETE is read the same way; TransferLocalRef lets the wrapper take over the local
			// reference, so no explicit delete is needed.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (_members.StaticFields.GetObjectValue ("COMPLETE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/field[@name='CONFIRMING']"
		[Register ("CONFIRMING")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState Confirming {
			// Same lookup for CONFIRMING. Renaming the C# property is harmless, but the quoted
			// Java name must stay as it is.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (_members.StaticFields.GetObjectValue ("CONFIRMING.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState Error {
			// Reads ERROR. This is a constant of the enum, not a thrown exception; the property
			// returns it like any other value.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (_members.StaticFields.GetObjectValue ("ERROR.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/field[@name='IDLE']"
		[Register ("IDLE")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState Idle {
			// IDLE is obtained with one JNI static-field read and one wrap per access.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (_members.StaticFields.GetObjectValue ("IDLE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState None {
			// NONE is an actual Java constant, and a successful lookup returns a non-null wrapper
			// for it.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (_members.StaticFields.GetObjectValue ("NONE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/field[@name='PAUSED']"
		[Register ("PAUSED")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState Paused {
			// Looks up PAUSED by exact name; a misspelled key would fail only at run time with a
			// JNI field-not-found error.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (_members.StaticFields.GetObjectValue ("PAUSED.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/field[@name='RESETTING']"
		[Register ("RESETTING")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState Resetting {
			// Reads RESETTING using the same descriptor as the other properties, the one given in
			// this class's Register attribute.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (_members.StaticFields.GetObjectValue ("RESETTING.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/field[@name='TESTING']"
		[Register ("TESTING")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState Testing {
			// TESTING follows the identical lookup-and-wrap pattern.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (_members.StaticFields.GetObjectValue ("TESTING.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/field[@name='UPLOADING']"
		[Register ("UPLOADING")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState Uploading {
			// Reads UPLOADING; a caller that reads it often can keep the returned object instead
			// of asking JNI again.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (_members.StaticFields.GetObjectValue ("UPLOADING.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/field[@name='VALIDATING']"
		[Register ("VALIDATING")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState Validating {
			// VALIDATING, the last constant in this listing, is fetched the same way as the rest.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (_members.StaticFields.GetObjectValue ("VALIDATING.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the inherited class_ref so code asking this type for its Java class gets the
		/// handle of this enum class from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the shared member table to the inherited Java.Lang.Object code, so instance
		/// calls such as name() go to this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This value and ThresholdType describe the Java class and managed type this wrapper is
		/// bound to. The base class checks them against the actual runtime type before it invokes
		/// Java methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, which is EAndroidFirmwareInstallationState
		/// itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor when a Java instance of this enum needs a managed
		/// peer. The transfer flag says whether the handle is adopted as a local or global
		/// reference or left alone.
		/// </summary>
		internal EAndroidFirmwareInstallationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;", "")]
		public static unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState ValueOf (string? name)
		{
			// Creates the Java string argument as a local reference; the finally block deletes it
			// even when valueOf throws. The argument must use the Java spelling: "UPLOADING"
			// returns the Uploading constant, while "Uploading" makes Java's Enum.valueOf throw
			// IllegalArgumentException, which reaches the caller as a Java exception.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// A one-element argument buffer on the stack carries the JNI string handle into
				// the call without a heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;", __args);
				// Wraps the returned constant, adopting the local reference from the JNI call.
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareInstallationState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;", "")]
		public static unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState[] Values ()
		{
			// Key for the parameterless Java values() method returning an array of this enum. Each
			// call gets a fresh array of the eleven constants in Java declaration order, copied
			// into managed wrappers, and the Java array reference is then released.
			const string __id = "values.()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState));
			} finally {
			}
		}
		/// <summary>
		/// Static table shared by every property and method above. Its class name must match the
		/// Register attribute, or every lookup targets the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState", typeof (EAndroidFirmwareInstallationState));
	}
}
