/*
 * Wraps the Java enum EAndroidFirmwareEraserState so C# code can use its five constants: COMPLETE,
 * ERASING, FAILED, IDLE and NONE. Nothing is cached on the managed side. Each property access,
 * ValueOf call or Values call goes through the static _members table to JNI, reads or invokes the
 * Java member by a "name.signature" key, and wraps the resulting local reference in a managed
 * peer. The overrides near the end hand this same table and its Java class to the base
 * Java.Lang.Object, so inherited Java methods such as name() and ordinal() resolve against this
 * enum.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Zalrevel.McuMgr.Bindings.Android {
	// Metadata.xml XPath enum reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareEraserState']"
	[Register("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState", DoNotGenerateAcw=true)]
	public sealed class EAndroidFirmwareEraserState : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareEraserState']/field[@name='COMPLETE']"
		[Register ("COMPLETE")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState Complete {
			// Looks up COMPLETE on every access. The part after the dot is the JNI descriptor of
			// the field type, "L" plus the slash-separated class name plus ";", and it must equal
			// the Register path of this class.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState> (_members.StaticFields.GetObjectValue ("COMPLETE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareEraserState']/field[@name='ERASING']"
		[Register ("ERASING")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState Erasing {
			// TransferLocalRef makes GetObject take over the local reference that GetObjectValue
			// returned, so nothing needs deleting here.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState> (_members.StaticFields.GetObjectValue ("ERASING.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareEraserState']/field[@name='FAILED']"
		[Register ("FAILED")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState Failed {
			// Same lookup for FAILED; a typo in the quoted name would only show up as a JNI
			// field-not-found error when this property is first read.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState> (_members.StaticFields.GetObjectValue ("FAILED.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareEraserState']/field[@name='IDLE']"
		[Register ("IDLE")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState Idle {
			// IDLE is fetched exactly like the others, with one JNI round trip per read.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState> (_members.StaticFields.GetObjectValue ("IDLE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareEraserState']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState None {
			// NONE is a real Java constant, so this returns a non-null wrapper as long as the
			// lookup succeeds. Do not confuse it with a null reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState> (_members.StaticFields.GetObjectValue ("NONE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Shadows the base-class class_ref with this enum's JNI class handle, resolved lazily
		/// through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the base class reach this type's JNI fields and methods through the same table the
		/// static members use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells Java.Lang.Object which Java class and managed
		/// type this wrapper stands for, so it can tell this type apart from any derived runtime
		/// type.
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
		/// Used when the runtime turns a Java EAndroidFirmwareEraserState reference into a managed
		/// object. The transfer argument controls whether the incoming handle is adopted or left to
		/// the caller.
		/// </summary>
		internal EAndroidFirmwareEraserState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareEraserState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;", "")]
		public static unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState ValueOf (string? name)
		{
			// Converts name to a Java string local reference that the finally block deletes, so
			// repeated calls do not exhaust the per-frame local reference table. For example,
			// "ERASING" yields the Erasing constant, but "Erasing" does not match, since Java's
			// Enum.valueOf is case-sensitive and throws IllegalArgumentException.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// A single stack-allocated JNI argument holds the string reference for the call;
				// it is never used after the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;", __args);
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFirmwareEraserState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;", "")]
		public static unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState[] Values ()
		{
			// The key joins the Java method name and its JNI signature: no parameters, returning
			// an array of this enum. Java returns a fresh array each time, so changing the managed
			// copy affects no other caller.
			const string __id = "values.()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState));
			} finally {
			}
		}
		/// <summary>
		/// The static table behind every member of this class, built from the JNI class name and
		/// the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState", typeof (EAndroidFirmwareEraserState));
	}
}
