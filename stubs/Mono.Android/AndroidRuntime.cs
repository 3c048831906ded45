// Stand-in for Mono.Android's Android.Runtime namespace (part of the .NET for Android runtime,
// which cannot be had here): only the members the bindings call, doing real JNI.
using System.Collections.Concurrent;
using System.Reflection;
using System.Reflection.Emit;
using Java.Interop;

namespace Android.Runtime;

[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
public sealed class RegisterAttribute : Attribute
{
	public RegisterAttribute (string name) => Name = name;

	public RegisterAttribute (string name, string signature, string connector) : this (name)
	{
		Signature = signature;
		Connector = connector;
	}

	public string Name { get; }

	public string? Signature { get; }

	public string? Connector { get; }

	public bool DoNotGenerateAcw { get; set; }
}

public enum JniHandleOwnership
{
	DoNotTransfer = 0,
	/// <summary>
	/// Mono.Android's enum also defines TransferGlobalRef; this stub has only these two.
	/// </summary>
	TransferLocalRef = 1,
}

public interface IJavaObject
{
	IntPtr Handle { get; }
}

public class XAPeerMembers : JniPeerMembers
{
	public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
	{
	}
}

public static class JNIEnv
{
	public static IntPtr NewString (string? text) => Jvm.NewString (text);

	public static string? GetString (IntPtr value, JniHandleOwnership transfer)
	{
		var text = Jvm.GetString (value);
		if (transfer == JniHandleOwnership.TransferLocalRef)
			Jvm.DeleteLocalRef (value);
		return text;
	}

	public static void DeleteLocalRef (IntPtr handle) => Jvm.DeleteLocalRef (handle);

	public static IntPtr NewArray (byte[]? array)
	{
		if (array == null)
			return IntPtr.Zero;
		var handle = Jvm.NewByteArray (array.Length);
		Jvm.SetByteArrayRegion (handle, array);
		return handle;
	}

	public static void CopyArray (IntPtr src, byte[] dest) => Jvm.GetByteArrayRegion (src, dest);

	public static void CopyArray (byte[] src, IntPtr dest) => Jvm.SetByteArrayRegion (dest, src);

	/// <summary>A Java byte[] as byte[], or a Java array of a bound type as an array of its peers.</summary>
	public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
	{
		if (array_ptr == IntPtr.Zero)
			return null;
		Array result;
		int length = Jvm.GetArrayLength (array_ptr);
		// Only byte gets a primitive copy here. Mono.Android's GetArray also copies other
		// primitive element types, which this stub would instead read as object arrays.
		if (element_type == typeof (byte)) {
			var bytes = new byte [length];
			Jvm.GetByteArrayRegion (array_ptr, bytes);
			result = bytes;
		} else {
			result = Array.CreateInstance (element_type, length);
			for (int i = 0; i < length; i++)
				result.SetValue (Java.Lang.Object.GetObject (Jvm.GetObjectArrayElement (array_ptr, i), JniHandleOwnership.TransferLocalRef, element_type), i);
		}
		if (transfer == JniHandleOwnership.TransferLocalRef)
			Jvm.DeleteLocalRef (array_ptr);
		return result;
	}

	public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Jvm.NewLocalRef (value.Handle);
}

public static class JNINativeWrapper
{
	static readonly ModuleBuilder module = AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JniMarshalDelegates"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JniMarshalDelegates");
	static readonly ConcurrentDictionary<string, Type> delegateTypes = new ();

	/// <summary>
	/// The delegate that Java's native method is registered with. CoreCLR cannot marshal a generic
	/// delegate (Func, Action), so such a one is turned into an equivalent non-generic delegate.
	/// </summary>
	public static Delegate CreateDelegate (Delegate dlg)
	{
		// Mono.Android wraps the delegate so that a managed exception is caught and raised into
		// Java. This stub adds no such handling and returns a non-generic delegate as it is.
		if (!dlg.GetType ().IsGenericType)
			return dlg;
		var invoke = dlg.GetType ().GetMethod ("Invoke")!;
		var parameters = invoke.GetParameters ().Select (p => p.ParameterType).ToArray ();
		var key = string.Join (",", parameters.Append (invoke.ReturnType).Select (t => t.FullName));
		var type = delegateTypes.GetOrAdd (key, _ => {
			lock (module) {
				var builder = module.DefineType ("JniMarshal" + delegateTypes.Count, TypeAttributes.Public | TypeAttributes.Sealed, typeof (MulticastDelegate));
				builder.DefineConstructor (MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.RTSpecialName, CallingConventions.Standard, new [] { typeof (object), typeof (IntPtr) })
					.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
				builder.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual, invoke.ReturnType, parameters)
					.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
				return builder.CreateType ();
			}
		});
		return dlg.Method.CreateDelegate (type, dlg.Target);
	}
}

public static class TypeManager
{
	static readonly ConcurrentDictionary<string, Converter<string, Type?>> packages = new ();

	public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
	{
		for (int i = 0; i < packages.Length; i++)
			TypeManager.packages [packages [i]] = lookups [i]!;
	}

	/// <summary>The managed type name of an entry "java/class/Name:Managed.Type", or null.</summary>
	public static string? LookupTypeMapping (string[] mappings, string javaType)
	{
		var prefix = javaType + ":";
		return mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal))?.Substring (prefix.Length);
	}

	internal static Type? GetJavaToManagedType (string jniClassName)
	{
		int slash = jniClassName.LastIndexOf ('/');
		return slash > 0 && packages.TryGetValue (jniClassName [..slash], out var lookup) ? lookup (jniClassName) : null;
	}
}

/// <summary>A managed copy of a java.util.List.</summary>
public class JavaList<T> : List<T> where T : class
{
	static readonly JniPeerMembers members = new XAPeerMembers ("java/util/List", typeof (JavaList<T>));

	public static unsafe IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
	{
		if (handle == IntPtr.Zero)
			return null;
		// Mono.Android's JavaList<T> is backed by the Java list. This stub copies the elements
		// once, so later changes on either side are not seen by the other.
		var list = new JavaList<T> ();
		int size = Jvm.CallIntMethod (handle, members.MemberId ("m", "size.()I", false), null);
		var get = members.MemberId ("m", "get.(I)Ljava/lang/Object;", false);
		for (int i = 0; i < size; i++) {
			var index = new JniArgumentValue (i);
			list.Add ((T) Java.Lang.Object.GetObject (Jvm.CallObjectMethod (handle, get, &index), JniHandleOwnership.TransferLocalRef, typeof (T))!);
		}
		if (transfer == JniHandleOwnership.TransferLocalRef)
			Jvm.DeleteLocalRef (handle);
		return list;
	}
}
