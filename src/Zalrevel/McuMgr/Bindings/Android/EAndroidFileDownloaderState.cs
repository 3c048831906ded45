/*
 * Binds the Java enum of file-downloader states, eight constants here, as a sealed C# class. Each
 * static property reads its constant from the Java class when it is accessed, ValueOf turns a
 * constant name into the matching wrapper, and Values asks Java for the full set. All three routes
 * resolve through the shared _members lookup table, so none of them holds a managed copy of the
 * values.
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
  [Register("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState", DoNotGenerateAcw = true)]
  public sealed class EAndroidFileDownloaderState : Enum
  {
    /// <summary>
    /// One lookup table per bound Java class. It keeps the resolved JNI field and method IDs, so
    /// repeated property reads do not search the class again.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState", typeof (EAndroidFileDownloaderState));

    /// <summary>
    /// No managed copy of the constant is kept, so each access costs a JNI round trip. Store the
    /// result in a local when checking a state several times.
    /// </summary>
    [Register("CANCELLED")]
    public static EAndroidFileDownloaderState Cancelled => Object.GetObject<EAndroidFileDownloaderState>(EAndroidFileDownloaderState._members.StaticFields.GetObjectValue("CANCELLED.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("CANCELLING")]
    public static EAndroidFileDownloaderState Cancelling => Object.GetObject<EAndroidFileDownloaderState>(EAndroidFileDownloaderState._members.StaticFields.GetObjectValue("CANCELLING.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("COMPLETE")]
    public static EAndroidFileDownloaderState Complete => Object.GetObject<EAndroidFileDownloaderState>(EAndroidFileDownloaderState._members.StaticFields.GetObjectValue("COMPLETE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("DOWNLOADING")]
    public static EAndroidFileDownloaderState Downloading => Object.GetObject<EAndroidFileDownloaderState>(EAndroidFileDownloaderState._members.StaticFields.GetObjectValue("DOWNLOADING.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("ERROR")]
    public static EAndroidFileDownloaderState Error => Object.GetObject<EAndroidFileDownloaderState>(EAndroidFileDownloaderState._members.StaticFields.GetObjectValue("ERROR.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("IDLE")]
    public static EAndroidFileDownloaderState Idle => Object.GetObject<EAndroidFileDownloaderState>(EAndroidFileDownloaderState._members.StaticFields.GetObjectValue("IDLE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("NONE")]
    public static EAndroidFileDownloaderState None => Object.GetObject<EAndroidFileDownloaderState>(EAndroidFileDownloaderState._members.StaticFields.GetObjectValue("NONE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("PAUSED")]
    public static EAndroidFileDownloaderState Paused => Object.GetObject<EAndroidFileDownloaderState>(EAndroidFileDownloaderState._members.StaticFields.GetObjectValue("PAUSED.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    /// <summary>
    /// Raw JNI handle of the Java class, read from the shared table on each access instead of being
    /// stored.
    /// </summary>
    internal static IntPtr class_ref => EAndroidFileDownloaderState._members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => EAndroidFileDownloaderState._members;

    /// <summary>
    /// ThresholdClass and ThresholdType both report this binding's own Java class and managed type,
    /// taken from the shared table.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => EAndroidFileDownloaderState._members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type? ThresholdType => EAndroidFileDownloaderState._members.ManagedPeerType;

    /// <summary>
    /// Wraps an existing Java constant handed over by the runtime. The ownership flag decides
    /// whether the wrapper adopts the incoming handle.
    /// </summary>
    internal EAndroidFileDownloaderState(IntPtr javaReference, JniHandleOwnership transfer)
      : base(javaReference, transfer)
    {
    }

    [Register("valueOf", "(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;", "")]
    public static unsafe EAndroidFileDownloaderState ValueOf(string? name)
    {
      // The name must become a Java string before the call. That local reference is released in
      // finally, so a thrown Java exception does not leak it.
      IntPtr native_name = JNIEnv.NewString(name);
      try
      {
        // A one-slot stack buffer carries the argument, matching the single String parameter in
        // the valueOf signature, with no heap allocation.
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(native_name);
        // An unknown name such as "Running" makes Java's valueOf throw. On success the wrapper
        // adopts the returned local reference.
        return Object.GetObject<EAndroidFileDownloaderState>(EAndroidFileDownloaderState._members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;", args).Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        JNIEnv.DeleteLocalRef(native_name);
      }
    }

    /// <summary>
    /// Elements come back in Java declaration order, which need not match the alphabetical order of
    /// the properties above. Each call builds a new managed array.
    /// </summary>
    [Register("values", "()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;", "")]
    public static unsafe EAndroidFileDownloaderState?[]? Values() => (EAndroidFileDownloaderState[]) JNIEnv.GetArray(EAndroidFileDownloaderState._members.StaticMethods.InvokeObjectMethod("values.()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (EAndroidFileDownloaderState));
  }
}
