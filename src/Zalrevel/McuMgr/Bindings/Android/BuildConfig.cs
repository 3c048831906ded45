/*
 * Exposes the Java library's build constants to C# and binds its Java class, so an instance can be
 * created from managed code or an existing one wrapped; every JNI lookup goes through the shared
 * _members table.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Object = Java.Lang.Object;

#nullable enable
namespace Zalrevel.McuMgr.Bindings.Android
{
  [Register("no/zalrevel/mcumgr_zalrevel_wrapper/BuildConfig", DoNotGenerateAcw = true)]
  public sealed class BuildConfig : Object
  {
    /// <summary>
    /// These const values are copied into calling assemblies when those assemblies compile, so
    /// reading them never makes a JNI call. A change here only reaches callers after they are
    /// rebuilt.
    /// </summary>
    [Register("BUILD_TYPE")]
    public const string BuildType = "release";
    [Register("DEBUG")]
    public const bool Debug = false;
    [Register("LIBRARY_PACKAGE_NAME")]
    public const string LibraryPackageName = "no.zalrevel.mcumgr_zalrevel_wrapper";
    /// <summary>
    /// Holds the Java class name and resolves the constructor used below; the class path must match
    /// the one in the Register attribute on the class.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("no/zalrevel/mcumgr_zalrevel_wrapper/BuildConfig", typeof (BuildConfig));
    internal static IntPtr class_ref => BuildConfig._members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => BuildConfig._members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => BuildConfig._members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type? ThresholdType => BuildConfig._members.ManagedPeerType;

    internal BuildConfig(IntPtr javaReference, JniHandleOwnership transfer)
      : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "()V", "")]
    public unsafe BuildConfig()
      : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (this.Handle != IntPtr.Zero)
        return;
      // StartCreateInstance makes the Java object through its no-argument constructor, and
      // SetHandle adopts the returned local reference. FinishCreateInstance must come after
      // SetHandle because it works on the handle now bound to this wrapper.
      this.SetHandle(BuildConfig._members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null).Handle, JniHandleOwnership.TransferLocalRef);
      BuildConfig._members.InstanceMethods.FinishCreateInstance("()V", this, null);
    }
  }
}
