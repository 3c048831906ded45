/*
 * Binds a three-constant Java enum, with Success and two Failed values, as a sealed C# class. The
 * properties fetch a constant from Java on every read, ValueOf maps a Java constant name to its
 * wrapper, and Values returns all constants. Everything resolves through the shared _members
 * table.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Enum = Java.Lang.Enum;
using Object = Java.Lang.Object;

#nullable enable
namespace Zalrevel.McuMgr.Bindings.Android
{
  [Register("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderVerdict", DoNotGenerateAcw = true)]
  public sealed class EAndroidFileDownloaderVerdict : Enum
  {
    /// <summary>
    /// Shared by every member below; its class path is the same one named in the Register
    /// attribute.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderVerdict", typeof (EAndroidFileDownloaderVerdict));

    /// <summary>
    /// In the Java names a double underscore separates the parts. ValueOf therefore needs
    /// "FAILED__INVALID_SETTINGS" with both underscores, not the C# property name
    /// FailedInvalidSettings.
    /// </summary>
    [Register("FAILED__DOWNLOAD_ALREADY_IN_PROGRESS")]
    public static EAndroidFileDownloaderVerdict FailedDownloadAlreadyInProgress => Object.GetObject<EAndroidFileDownloaderVerdict>(EAndroidFileDownloaderVerdict._members.StaticFields.GetObjectValue("FAILED__DOWNLOAD_ALREADY_IN_PROGRESS.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderVerdict;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("FAILED__INVALID_SETTINGS")]
    public static EAndroidFileDownloaderVerdict FailedInvalidSettings => Object.GetObject<EAndroidFileDownloaderVerdict>(EAndroidFileDownloaderVerdict._members.StaticFields.GetObjectValue("FAILED__INVALID_SETTINGS.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderVerdict;").Handle, JniHandleOwnership.TransferLocalRef);

    /// <summary>
    /// Like the two failure values, Success is looked up through JNI on each read rather than
    /// stored.
    /// </summary>
    [Register("SUCCESS")]
    public static EAndroidFileDownloaderVerdict Success => Object.GetObject<EAndroidFileDownloaderVerdict>(EAndroidFileDownloaderVerdict._members.StaticFields.GetObjectValue("SUCCESS.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderVerdict;").Handle, JniHandleOwnership.TransferLocalRef);

    internal static IntPtr class_ref => EAndroidFileDownloaderVerdict._members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => EAndroidFileDownloaderVerdict._members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => EAndroidFileDownloaderVerdict._members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type? ThresholdType => EAndroidFileDownloaderVerdict._members.ManagedPeerType;

    /// <summary>
    /// Called by the runtime to wrap a Java constant it already holds; transfer controls who owns
    /// the passed handle afterwards.
    /// </summary>
    internal EAndroidFileDownloaderVerdict(IntPtr javaReference, JniHandleOwnership transfer)
      : base(javaReference, transfer)
    {
    }

    [Register("valueOf", "(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderVerdict;", "")]
    public static unsafe EAndroidFileDownloaderVerdict ValueOf(string? name)
    {
      // A null name gives a zero handle, which is passed on to Java unchanged. Any other name
      // becomes a local reference that this method must delete.
      IntPtr native_name = JNIEnv.NewString(name);
      try
      {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(native_name);
        // The returned constant's local reference is handed to the wrapper. A name that matches no
        // constant makes Java's valueOf throw before anything is wrapped.
        return Object.GetObject<EAndroidFileDownloaderVerdict>(EAndroidFileDownloaderVerdict._members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderVerdict;", args).Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        // Runs on both success and exception, so the string reference never outlives the call.
        JNIEnv.DeleteLocalRef(native_name);
      }
    }

    /// <summary>
    /// Each call asks Java for a new array of all three constants and copies it into a managed
    /// array of wrappers.
    /// </summary>
    [Register("values", "()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderVerdict;", "")]
    public static unsafe EAndroidFileDownloaderVerdict?[]? Values() => (EAndroidFileDownloaderVerdict[]) JNIEnv.GetArray(EAndroidFileDownloaderVerdict._members.StaticMethods.InvokeObjectMethod("values.()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderVerdict;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (EAndroidFileDownloaderVerdict));
  }
}
