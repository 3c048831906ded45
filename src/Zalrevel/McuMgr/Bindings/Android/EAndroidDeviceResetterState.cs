/*
 * Mirrors a Java enum of device-reset states as a sealed C# class whose five static properties
 * fetch each Java constant when read. ValueOf and Values call the Java enum's own static methods,
 * so the set of states is defined on the Java side. Every lookup resolves through one shared JNI
 * member table keyed by the Java class name.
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
  [Register("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState", DoNotGenerateAcw = true)]
  public sealed class EAndroidDeviceResetterState : Enum
  {
    /// <summary>
    /// Caches the field and method lookups for this Java class; every property and method below
    /// reads through it.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState", typeof (EAndroidDeviceResetterState));

    /// <summary>
    /// Each read makes a JNI static-field call and wraps the result, taking over the returned local
    /// reference. The field key is the Java field name, then a dot, then the field's JNI type
    /// signature.
    /// </summary>
    [Register("COMPLETE")]
    public static EAndroidDeviceResetterState Complete => Object.GetObject<EAndroidDeviceResetterState>(EAndroidDeviceResetterState._members.StaticFields.GetObjectValue("COMPLETE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("FAILED")]
    public static EAndroidDeviceResetterState Failed => Object.GetObject<EAndroidDeviceResetterState>(EAndroidDeviceResetterState._members.StaticFields.GetObjectValue("FAILED.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("IDLE")]
    public static EAndroidDeviceResetterState Idle => Object.GetObject<EAndroidDeviceResetterState>(EAndroidDeviceResetterState._members.StaticFields.GetObjectValue("IDLE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("NONE")]
    public static EAndroidDeviceResetterState None => Object.GetObject<EAndroidDeviceResetterState>(EAndroidDeviceResetterState._members.StaticFields.GetObjectValue("NONE.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;").Handle, JniHandleOwnership.TransferLocalRef);

    [Register("RESETTING")]
    public static EAndroidDeviceResetterState Resetting => Object.GetObject<EAndroidDeviceResetterState>(EAndroidDeviceResetterState._members.StaticFields.GetObjectValue("RESETTING.Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;").Handle, JniHandleOwnership.TransferLocalRef);

    internal static IntPtr class_ref => EAndroidDeviceResetterState._members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => EAndroidDeviceResetterState._members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => EAndroidDeviceResetterState._members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type? ThresholdType => EAndroidDeviceResetterState._members.ManagedPeerType;

    /// <summary>
    /// The runtime uses this when it wraps a Java object that already exists; transfer says whether
    /// this wrapper takes ownership of the handle it is given.
    /// </summary>
    internal EAndroidDeviceResetterState(IntPtr javaReference, JniHandleOwnership transfer)
      : base(javaReference, transfer)
    {
    }

    [Register("valueOf", "(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;", "")]
    public static unsafe EAndroidDeviceResetterState ValueOf(string? name)
    {
      // The Java string is a JNI local reference owned by this method. The finally block deletes
      // it whether valueOf returns or throws. A null name gives a zero handle instead of a string.
      IntPtr native_name = JNIEnv.NewString(name);
      try
      {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(native_name);
        // Names are the Java constant names and are case-sensitive. ValueOf("IDLE") yields the
        // same constant as Idle, but "Idle" is rejected by Java's valueOf and surfaces as an
        // exception.
        return Object.GetObject<EAndroidDeviceResetterState>(EAndroidDeviceResetterState._members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;", args).Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        JNIEnv.DeleteLocalRef(native_name);
      }
    }

    /// <summary>
    /// Java's values() builds a new array on each call. GetArray copies it into a managed array of
    /// wrappers, taking over the Java array's local reference.
    /// </summary>
    [Register("values", "()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;", "")]
    public static unsafe EAndroidDeviceResetterState?[]? Values() => (EAndroidDeviceResetterState[]) JNIEnv.GetArray(EAndroidDeviceResetterState._members.StaticMethods.InvokeObjectMethod("values.()[Lno/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (EAndroidDeviceResetterState));
  }
}
