/*
 * Exposes the Java enum EAndroidFileUploaderVerdict from the wrapper package to C# as a sealed
 * Java.Lang.Enum subclass. Its four constants, FAILED__INVALID_DATA, FAILED__INVALID_SETTINGS,
 * FAILED__OTHER_UPLOAD_ALREADY_IN_PROGRESS and SUCCESS, are not stored in managed fields; each is
 * read through JNI on demand. Every member goes through the shared static _members table, which is
 * keyed by the JNI class name and finds fields and methods by a "name.signature" string. The
 * constant properties, ValueOf and Values all return managed wrappers around Java objects and take
 * ownership of the JNI local reference they receive, so it is released once wrapped.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Zalrevel.McuMgr.Bindings.Android {
	// Metadata.xml XPath enum reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFileUploaderVerdict']"
	[Register("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict", DoNotGenerateAcw=true)]
	public sealed class EAndroidFileUploaderVerdict : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFileUploaderVerdict']/field[@name='FAILED__INVALID_DATA']"
		[Register ("FAILED__INVALID_DATA")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict FailedInvalidData {
			// Each read does a fresh JNI static-field lookup of FAILED__INVALID_DATA, typed by the
			// enum descriptor after the dot, then wraps the local reference it gets back.
			// TransferLocalRef gives that reference to the wrapper so it does not pile up. A
			// caller that reads the value many times can keep it in a variable.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict> (_members.StaticFields.GetObjectValue ("FAILED__INVALID_DATA.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFileUploaderVerdict']/field[@name='FAILED__INVALID_SETTINGS']"
		[Register ("FAILED__INVALID_SETTINGS")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict FailedInvalidSettings {
			// Same pattern as FailedInvalidData. The text before the dot must match the Java
			// constant name exactly, including the double underscore, or the lookup fails at run
			// time.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict> (_members.StaticFields.GetObjectValue ("FAILED__INVALID_SETTINGS.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFileUploaderVerdict']/field[@name='FAILED__OTHER_UPLOAD_ALREADY_IN_PROGRESS']"
		[Register ("FAILED__OTHER_UPLOAD_ALREADY_IN_PROGRESS")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict FailedOtherUploadAlreadyInProgress {
			// This is the longest constant name here; the C# name drops the underscores, but the
			// JNI string keeps them all.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict> (_members.StaticFields.GetObjectValue ("FAILED__OTHER_UPLOAD_ALREADY_IN_PROGRESS.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFileUploaderVerdict']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict Success {
			// Reads the SUCCESS constant the same way: one JNI field read and one wrap per access.
			get {
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict> (_members.StaticFields.GetObjectValue ("SUCCESS.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the inherited Java.Lang.Enum class_ref with this enum's own JNI class handle from
		/// _members. Code asking for this type's Java class therefore gets
		/// EAndroidFileUploaderVerdict, not java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the inherited Java.Lang.Object machinery this type's member table, so inherited
		/// calls on an instance resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reported to Java.Lang.Object, which compares it and ThresholdType with the instance's
		/// runtime type when it chooses how to invoke inherited Java methods.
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
		/// The runtime calls this when it wraps a Java reference of this enum. The transfer
		/// argument says which kind of reference, if any, the wrapper takes over. Because the
		/// constructor is internal, other assemblies get values only through the static members.
		/// </summary>
		internal EAndroidFileUploaderVerdict (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFileUploaderVerdict']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict;", "")]
		public static unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict ValueOf (string? name)
		{
			// Makes a JNI local reference to a Java copy of name; the finally block below frees it
			// even if the call throws. The argument must be the Java constant name, such as
			// "FAILED__INVALID_DATA", not the C# name "FailedInvalidData". Java's Enum.valueOf
			// throws IllegalArgumentException for a name that matches no constant, and it surfaces
			// here as a Java exception.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One argument slot on the stack avoids a heap allocation. The pointer stays valid
				// until this method returns, which covers the synchronous call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict;", __args);
				return global::Java.Lang.Object.GetObject<global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/enum[@name='EAndroidFileUploaderVerdict']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict;", "")]
		public static unsafe global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict[] Values ()
		{
			// Calls the Java static values(), which returns a new Java array of all constants in
			// declaration order. GetArray copies it into a managed array of wrappers, and
			// TransferLocalRef releases the Java array reference.
			const string __id = "values.()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict));
			} finally {
			}
		}
		/// <summary>
		/// Every property and method above reads through this one table. Its class name must match
		/// the Register attribute on the class, or lookups target the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict", typeof (EAndroidFileUploaderVerdict));
	}
}
