// Stand-in for Java.Interop's peer-member types (part of the .NET for Android runtime, which
// cannot be had here): only what the bindings call, each call made through real JNI.
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace Java.Interop;

/// <summary>One JNI jvalue: a reference, int, float or boolean argument.</summary>
[StructLayout (LayoutKind.Explicit, Size = 8)]
public struct JniArgumentValue
{
	/// <summary>
	/// Java.Interop's JniArgumentValue also has constructors for sbyte, char, short, long and
	/// double. This stub covers only references, int, float and bool.
	/// </summary>
	[FieldOffset (0)] readonly IntPtr l;
	[FieldOffset (0)] readonly int i;
	[FieldOffset (0)] readonly float f;
	[FieldOffset (0)] readonly byte z;

	public JniArgumentValue (IntPtr value) : this () => l = value;
	public JniArgumentValue (int value) : this () => i = value;
	public JniArgumentValue (float value) : this () => f = value;
	public JniArgumentValue (bool value) : this () => z = (byte) (value ? 1 : 0);
}

public readonly struct JniObjectReference
{
	public JniObjectReference (IntPtr handle) => Handle = handle;

	public IntPtr Handle { get; }
}

public interface IJavaPeerable
{
	JniObjectReference PeerReference { get; }
}

public sealed class JniType
{
	internal JniType (string name) => PeerReference = new JniObjectReference (Jvm.FindClass (name));

	public JniObjectReference PeerReference { get; }
}

/// <summary>The Java class of a bound type and its members, looked up once by "name.signature".</summary>
public class JniPeerMembers
{
	readonly Lazy<JniType> type;

	public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
	{
		JniPeerTypeName = jniPeerTypeName;
		ManagedPeerType = managedPeerType;
		type = new Lazy<JniType> (() => new JniType (jniPeerTypeName));
		InstanceMethods = new JniInstanceMethods (this);
		StaticMethods = new JniStaticMethods (this);
		StaticFields = new JniStaticFields (this);
		InstanceFields = new JniInstanceFields (this);
	}

	internal string JniPeerTypeName { get; }

	public JniType JniPeerType => type.Value;

	public Type ManagedPeerType { get; }

	public JniInstanceMethods InstanceMethods { get; }

	public JniStaticMethods StaticMethods { get; }

	public JniStaticFields StaticFields { get; }

	public JniInstanceFields InstanceFields { get; }

	internal IntPtr Class => JniPeerType.PeerReference.Handle;

	readonly ConcurrentDictionary<string, IntPtr> ids = new ();

	internal IntPtr MemberId (string kind, string encodedMember, bool isStatic, IntPtr? klass = null)
	{
		var k = klass ?? Class;
		return ids.GetOrAdd ($"{kind}:{k}:{encodedMember}", _ => {
			int dot = encodedMember.IndexOf ('.');
			var (name, signature) = (encodedMember [..dot], encodedMember [(dot + 1)..]);
			return kind == "m" ? Jvm.GetMethodID (k, name, signature, isStatic) : Jvm.GetFieldID (k, name, signature, isStatic);
		});
	}

	/// <summary>
	/// This stub has only the void, object and int calls the bindings use. Java.Interop's
	/// JniInstanceMethods also offers the other return types.
	/// </summary>
	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

		/// <summary>Allocates the Java object; a managed subclass gets its generated Java subclass.</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (Jvm.AllocObject (ClassFor (declaringType)));
		}

		/// <summary>Runs the Java constructor on the object that StartCreateInstance allocated.</summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var klass = ClassFor (self.GetType ());
			var ctor = members.MemberId ("m", "<init>." + constructorSignature, false, klass);
			Jvm.CallNonvirtualVoidMethod (self.PeerReference.Handle, klass, ctor, parameters);
		}

		IntPtr ClassFor (Type type) => type == members.ManagedPeerType ? members.Class : CallableWrappers.ClassFor (type, members);

		// The Java method is called virtually when the object is of the binding's own type, else
		// non-virtually on the binding's class, so base.X() from a managed override does not loop.
		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var id = members.MemberId ("m", encodedMember, false);
			if (self.GetType () == members.ManagedPeerType)
				Jvm.CallVoidMethod (self.PeerReference.Handle, id, parameters);
			else
				Jvm.CallNonvirtualVoidMethod (self.PeerReference.Handle, members.Class, id, parameters);
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var id = members.MemberId ("m", encodedMember, false);
			return new JniObjectReference (self.GetType () == members.ManagedPeerType
				? Jvm.CallObjectMethod (self.PeerReference.Handle, id, parameters)
				: Jvm.CallNonvirtualObjectMethod (self.PeerReference.Handle, members.Class, id, parameters));
		}

		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (Jvm.CallObjectMethod (self.PeerReference.Handle, members.MemberId ("m", encodedMember, false), parameters));
		}

		/// <summary>
		/// Java.Interop's public method of this name also takes arguments. This one is internal and
		/// passes none, so it serves only no-argument methods such as intValue().
		/// </summary>
		internal int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self)
		{
			return Jvm.CallIntMethod (self.PeerReference.Handle, members.MemberId ("m", encodedMember, false), null);
		}
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members) => this.members = members;

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			return new JniObjectReference (Jvm.CallStaticObjectMethod (members.Class, members.MemberId ("m", encodedMember, true), parameters));
		}
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members) => this.members = members;

		public JniObjectReference GetObjectValue (string encodedMember)
		{
			return new JniObjectReference (Jvm.GetStaticObjectField (members.Class, members.MemberId ("f", encodedMember, true)));
		}
	}

	public sealed class JniInstanceFields
	{
		readonly JniPeerMembers members;

		internal JniInstanceFields (JniPeerMembers members) => this.members = members;

		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
		{
			return new JniObjectReference (Jvm.GetObjectField (self.PeerReference.Handle, members.MemberId ("f", encodedMember, false)));
		}
	}
}
