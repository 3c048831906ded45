/*
 * Wraps a Java ZipPackage object. The public constructor copies a managed byte array into a new
 * Java byte array and builds the Java object from it. Binaries reads the object's list of pairs.
 * _members supplies the class handle, the threshold values and the method lookups shared by all
 * instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Zalrevel.McuMgr.Bindings.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='ZipPackage']"
	[global::Android.Runtime.Register ("no/zalrevel/mcumgr_zalrevel_wrapper/ZipPackage", DoNotGenerateAcw=true)]
	public sealed partial class ZipPackage : global::Java.Lang.Object {

		/// <summary>
		/// The raw JNI class handle; the new modifier hides the base Object's class_ref.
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
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'Reflection*' require dynamic access otherwise can break functionality when trimming application code.", Justification = "https://github.com/dotnet/android/issues/3543")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2060:MakeGenericType", Justification = "https://github.com/dotnet/android/issues/3543")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'Reflection*' require dynamic access otherwise can break functionality when trimming application code.", Justification = "https://github.com/dotnet/android/issues/3543")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2060:MakeGenericType", Justification = "https://github.com/dotnet/android/issues/3543")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference and creates no new Java object.
		/// </summary>
		internal ZipPackage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the JNI class name to this type. The name must match the Register attribute on the
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("no/zalrevel/mcumgr_zalrevel_wrapper/ZipPackage", typeof (ZipPackage));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='ZipPackage']/constructor[@name='ZipPackage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe ZipPackage (byte[] data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, so creating another one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Copies data into a new Java byte[] local reference, which is passed to the Java
			// constructor.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Creation happens in three steps and this order: start with the byte[]
				// constructor signature, bind the returned reference to this wrapper, then finish
				// with the same signature and arguments. The signature string must be the same in
				// both calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Any changes the Java side made to the array are copied back into data before the
				// local reference is deleted. Both steps are skipped when data is null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until this point, so the copy-back target stays alive for
				// the whole call.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Nothing is cached: each read makes a new JNI call to getBinaries and wraps the Java list
		/// it returns.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Android.Util.Pair> Binaries {
			// Metadata.xml XPath method reference: path="/api/package[@name='no.zalrevel.mcumgr_zalrevel_wrapper']/class[@name='ZipPackage']/method[@name='getBinaries' and count(parameter)=0]"
			[Register ("getBinaries", "()Ljava/util/List;", "")]
			get {
				const string __id = "getBinaries.()Ljava/util/List;";
				// The call goes through this instance. TransferLocalRef passes the list reference
				// to the JavaList wrapper, which takes it over.
				return global::Android.Runtime.JavaList<global::Android.Util.Pair>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
