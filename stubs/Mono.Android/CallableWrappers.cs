// Stand-in for the Java callable wrappers that the .NET for Android build generates (that build
// cannot be had here): made at run time, compiled with the JDK's javac, natives registered by JNI.
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Android.Runtime;

namespace Java.Interop;

internal static class CallableWrappers
{
	const string Package = "mono_jcw";
	static readonly Dictionary<Type, IntPtr> classes = new ();
	static readonly List<Delegate> registered = new ();

	/// <summary>
	/// The Java subclass of the bound class for a managed subclass: the bound type's constructors,
	/// and for each [Register]ed member the managed type overrides, an override calling a native
	/// method that is registered with the delegate the member's connector returns.
	/// </summary>
	internal static IntPtr ClassFor (Type type, JniPeerMembers bound)
	{
		lock (classes) {
			if (classes.TryGetValue (type, out var known))
				return known;
			var name = type.FullName!.Replace ('.', '_').Replace ('+', '_');
			var overrides = Overrides (type, bound.ManagedPeerType);
			var source = new StringBuilder ($"package {Package};\n\npublic class {name} extends {bound.JniPeerTypeName.Replace ('/', '.')} {{\n");
			foreach (var ctor in bound.ManagedPeerType.GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				var register = ctor.GetCustomAttribute<RegisterAttribute> ();
				if (register?.Name != ".ctor" || register.Signature == null)
					continue;
				var (parameters, _) = ParseSignature (register.Signature);
				source.Append ($"\tpublic {name}({Declare (parameters)}) {{ super({Pass (parameters)}); }}\n");
			}
			foreach (var (register, _) in overrides) {
				var (parameters, returns) = ParseSignature (register.Signature!);
				source.Append ($"\t@Override public {returns} {register.Name}({Declare (parameters)}) {{ {(returns == "void" ? "" : "return ")}n_{register.Name}({Pass (parameters)}); }}\n");
				source.Append ($"\tprivate native {returns} n_{register.Name}({Declare (parameters)});\n");
			}
			source.Append ("}\n");
			// Mono.Android's wrappers are generated and compiled while the app is built. This stub
			// writes Java source and runs javac the first time a managed subclass is used, and
			// later reuses the .class file while the written source is unchanged.
			Compile (name, source.ToString ());
			var klass = Jvm.FindClass ($"{Package}/{name}");
			var natives = new List<Jvm.NativeMethod> ();
			foreach (var (register, connector) in overrides) {
				var callback = JNINativeWrapper.CreateDelegate ((Delegate) connector.Invoke (null, null)!);
				registered.Add (callback);
				natives.Add (new Jvm.NativeMethod {
					Name = Marshal.StringToCoTaskMemUTF8 ("n_" + register.Name),
					Signature = Marshal.StringToCoTaskMemUTF8 (register.Signature!),
					FunctionPointer = Marshal.GetFunctionPointerForDelegate (callback),
				});
			}
			if (natives.Count > 0)
				Jvm.RegisterNatives (klass, natives.ToArray ());
			return classes [type] = klass;
		}
	}

	static List<(RegisterAttribute, MethodInfo)> Overrides (Type type, Type bound)
	{
		var result = new List<(RegisterAttribute, MethodInfo)> ();
		var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		for (var t = type; t != null && t != bound; t = t.BaseType) {
			foreach (var method in t.GetMethods (flags)) {
				var definition = method.GetBaseDefinition ();
				if (definition == method)
					continue;
				var register = definition.GetCustomAttribute<RegisterAttribute> ();
				if (string.IsNullOrEmpty (register?.Connector) || result.Any (r => r.Item1.Name == register.Name && r.Item1.Signature == register.Signature))
					continue;
				var connector = definition.DeclaringType!.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
					?? throw new InvalidOperationException ($"No connector {register.Connector} on {definition.DeclaringType}.");
				result.Add ((register, connector));
			}
		}
		return result;
	}

	static void Compile (string name, string source)
	{
		var directory = Path.Combine (Jvm.GeneratedClassesDirectory, Package);
		Directory.CreateDirectory (directory);
		var javaFile = Path.Combine (directory, name + ".java");
		var classFile = Path.Combine (directory, name + ".class");
		if (File.Exists (classFile) && File.Exists (javaFile) && File.ReadAllText (javaFile) == source)
			return;
		File.WriteAllText (javaFile, source);
		var start = new ProcessStartInfo (Path.Combine (Jvm.JavaHome (), "bin/javac")) { RedirectStandardError = true, RedirectStandardOutput = true };
		foreach (var argument in new [] { "-nowarn", "-d", Jvm.GeneratedClassesDirectory, "-cp", Jvm.ClassPath, javaFile })
			start.ArgumentList.Add (argument);
		using var javac = Process.Start (start)!;
		var errors = javac.StandardError.ReadToEndAsync ();
		var output = javac.StandardOutput.ReadToEnd ();
		javac.WaitForExit ();
		if (javac.ExitCode != 0) {
			File.Delete (javaFile);
			throw new InvalidOperationException ($"javac failed for {javaFile}:\n{output}{errors.Result}");
		}
	}

	/// <summary>The Java parameter types and return type of a JNI method signature.</summary>
	static (List<string>, string) ParseSignature (string signature)
	{
		var parameters = new List<string> ();
		int i = 1;
		while (signature [i] != ')')
			parameters.Add (ParseType (signature, ref i));
		i++;
		return (parameters, ParseType (signature, ref i));
	}

	static string ParseType (string signature, ref int i)
	{
		char c = signature [i++];
		switch (c) {
		case '[':
			return ParseType (signature, ref i) + "[]";
		case 'L':
			int end = signature.IndexOf (';', i);
			var name = signature [i..end].Replace ('/', '.').Replace ('$', '.');
			i = end + 1;
			return name;
		default:
			return c switch {
				'Z' => "boolean", 'B' => "byte", 'C' => "char", 'S' => "short", 'I' => "int",
				'J' => "long", 'F' => "float", 'D' => "double", 'V' => "void",
				_ => throw new InvalidOperationException ("Bad JNI signature " + signature),
			};
		}
	}

	static string Declare (List<string> parameters) => string.Join (", ", parameters.Select ((p, i) => $"{p} p{i}"));

	static string Pass (List<string> parameters) => string.Join (", ", parameters.Select ((_, i) => $"p{i}"));
}
