/*
 * Represents the Java enum of file-uploader states as a sealed C# class exposing eight constants.
 * Properties read their Java static field on demand, ValueOf converts a Java constant name to the
 * matching wrapper, and Values fetches every constant. All of them reach Java through the single
 * _members table.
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
  [Register("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState", DoNotGenerateAcw = true)]
  public sealed class EAndroidFileUploaderState : Enum
  {
    /// <summary>
    /// The single JNI entry point for this enum: field reads, static calls and the class handle all
    /// come from here.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState", typeof (EAndroidFileUploaderState));

    /// <summary>
    /// The key passed to GetObjectValue pairs the field name with its JNI type. For example,
    /// "CANCELLED.L…/EAndroidFileUploaderState;" names the CANCELLED field, whose type is this
    /// enum.
    /// </summary>
    [Register("CANCELLED")]
    public static EAndroidFileUploaderState Cancelled => Object.GetObject<EAndroidFileUploaderState>(EAndroidFileUploaderState._members.StaticFields.GetObjectValue("CANCELLED.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("CANCELLING")]
    public static EAndroidFileUploaderState Cancelling => Object.GetObject<EAndroidFileUploaderState>(EAndroidFileUploaderState._members.StaticFields.GetObjectValue("CANCELLING.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("COMPLETE")]
    public static EAndroidFileUploaderState Complete => Object.GetObject<EAndroidFileUploaderState>(EAndroidFileUploaderState._members.StaticFields.GetObjectValue("COMPLETE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("ERROR")]
    public static EAndroidFileUploaderState Error => Object.GetObject<EAndroidFileUploaderState>(EAndroidFileUploaderState._members.StaticFields.GetObjectValue("ERROR.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("IDLE")]
    public static EAndroidFileUploaderState Idle => Object.GetObject<EAndroidFileUploaderState>(EAndroidFileUploaderState._members.StaticFields.GetObjectValue("IDLE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("NONE")]
    public static EAndroidFileUploaderState None => Object.GetObject<EAndroidFileUploaderState>(EAndroidFileUploaderState._members.StaticFields.GetObjectValue("NONE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("PAUSED")]
    public static EAndroidFileUploaderState Paused => Object.GetObject<EAndroidFileUploaderState>(EAndroidFileUploaderState._members.StaticFields.GetObjectValue("PAUSED.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    /// <summary>
    /// Reading Uploading, or any other state property, makes a fresh JNI call and wraps the field's
    /// local reference. Repeated checks in a loop repeat that call each time.
    /// </summary>
    [Register("UPLOADING")]
    public static EAndroidFileUploaderState Uploading => Object.GetObject<EAndroidFileUploaderState>(EAndroidFileUploaderState._members.StaticFields.GetObjectValue("UPLOADING.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;").Handle, JniHandleOwnership.TransferLocalRef);

    /// <summary>
    /// The class handle is looked up through the shared table each time it is read.
    /// </summary>
    internal static IntPtr class_ref => EAndroidFileUploaderState._members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => EAndroidFileUploaderState._members;

    /// <summary>
    /// Both thresholds come from the shared table, tying base-class dispatch to this Java class and
    /// managed type.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => EAndroidFileUploaderState._members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type? ThresholdType => EAndroidFileUploaderState._members.ManagedPeerType;

    /// <summary>
    /// Used when Java hands back an enum value; the transfer flag decides whether this wrapper now
    /// owns the reference.
    /// </summary>
    internal EAndroidFileUploaderState(IntPtr javaReference, JniHandleOwnership transfer)
      : base(javaReference, transfer)
    {
    }

    [Register("valueOf", "(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;", "")]
    public static unsafe EAndroidFileUploaderState ValueOf(string? name)
    {
      // Creates a local Java string for the argument. It must stay valid until the call returns
      // and is deleted in finally.
      IntPtr native_name = JNIEnv.NewString(name);
      try
      {
        // The stack buffer holds exactly one argument, as the valueOf signature takes a single
        // String.
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(native_name);
        // The name must match a Java constant exactly. ValueOf("UPLOADING") returns the same
        // constant as Uploading, while "Uploading" makes Java's valueOf throw.
        return Object.GetObject<EAndroidFileUploaderState>(EAndroidFileUploaderState._members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;", args).Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        JNIEnv.DeleteLocalRef(native_name);
      }
    }

    /// <summary>
    /// The managed array is a copy. Order follows Java's declaration order, and the Java array's
    /// local reference is handed over to GetArray.
    /// </summary>
    [Register("values", "()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;", "")]
    public static unsafe EAndroidFileUploaderState?[]? Values() => (EAndroidFileUploaderState[]) JNIEnv.GetArray(EAndroidFileUploaderState._members.StaticMethods.InvokeObjectMethod("values.()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (EAndroidFileUploaderState));
  }
}
