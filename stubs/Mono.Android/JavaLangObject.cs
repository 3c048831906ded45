// Stand-in for Mono.Android's Java.Lang.Object and Java.Lang.Enum (part of the .NET for Android
// runtime, which cannot be had here): peers of Java objects, held by global references.
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang;

[Register ("java/lang/Object", DoNotGenerateAcw = true)]
public class Object : IJavaObject, IJavaPeerable
{
	static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
	static readonly JniPeerMembers number = new XAPeerMembers ("java/lang/Number", typeof (Object));

	// Peers by the Java object's identity hash; each is kept for as long as the process runs.
	static readonly Dictionary<int, List<Object>> peers = new ();

	IntPtr handle;

	public Object (IntPtr handle, JniHandleOwnership transfer)
	{
		if (handle != IntPtr.Zero)
			SetHandle (handle, transfer);
	}

	/// <summary>A global reference to the Java object.</summary>
	public IntPtr Handle => handle;

	JniObjectReference IJavaPeerable.PeerReference => new (handle);

	public virtual JniPeerMembers JniPeerMembers => _members;

	protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected virtual Type? ThresholdType => _members.ManagedPeerType;

	/// <summary>Binds this peer to the Java object (keeping a global reference) and registers it.</summary>
	protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
	{
		handle = Jvm.NewGlobalRef (value);
		if (transfer == JniHandleOwnership.TransferLocalRef)
			Jvm.DeleteLocalRef (value);
		int hash = Jvm.IdentityHashCode (handle);
		lock (peers) {
			if (!peers.TryGetValue (hash, out var list))
				peers [hash] = list = new List<Object> ();
			list.Add (this);
		}
	}

	static Object? FindPeer (IntPtr handle)
	{
		int hash = Jvm.IdentityHashCode (handle);
		lock (peers)
			return peers.TryGetValue (hash, out var list) ? list.FirstOrDefault (p => Jvm.IsSameObject (p.handle, handle)) : null;
	}

	public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
	{
		return GetObject<T> (handle, transfer);
	}

	public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
	{
		return (T?) GetObject (handle, transfer, typeof (T));
	}

	/// <summary>
	/// The registered peer of the Java object, else a new one of the type that TypeManager maps the
	/// object's class to (when that is a <paramref name="type"/>), else of <paramref name="type"/>.
	/// </summary>
	internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
	{
		if (handle == IntPtr.Zero)
			return null;
		var peer = FindPeer (handle);
		if (peer != null) {
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jvm.DeleteLocalRef (handle);
			return peer;
		}
		var mapped = TypeManager.GetJavaToManagedType (Jvm.ClassNameOf (handle));
		if (mapped != null && type.IsAssignableFrom (mapped))
			type = mapped;
		return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
	}

	public override string? ToString () => Jvm.ToJavaString (handle);

	/// <summary>The value of a java.lang.Integer (or other Number) as int.</summary>
	public static explicit operator int (Object value) => number.InstanceMethods.InvokeVirtualInt32Method ("intValue.()I", value);

	public static explicit operator byte[]? (Object? value) => value == null ? null : (byte[]?) JNIEnv.GetArray (value.Handle, JniHandleOwnership.DoNotTransfer, typeof (byte));
}

[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
public abstract class Enum : Object
{
	protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}
}
