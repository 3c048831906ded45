// Stand-in for the .NET for Android runtime (Mono.Android / Java.Interop), which cannot be had
// here. It starts a HotSpot JVM in this process from libjvm.so and makes every call through the
// real JNI function table (indexes as in the JDK's include/jni.h).
using System.Reflection;
using System.Runtime.InteropServices;

namespace Java.Interop;

internal static unsafe class Jvm
{
	const int JniVersion18 = 0x00010008;

	static IntPtr vm;
	static readonly object startLock = new ();

	[ThreadStatic]
	static IntPtr env;

	/// <summary>Folder on the class path where the callable wrappers of managed subclasses are compiled.</summary>
	internal static readonly string GeneratedClassesDirectory = Path.Combine (AppContext.BaseDirectory, "jcw-classes");

	static string classPath = "";

	/// <summary>The JVM's class path, known once the JVM is started (here, if it was not).</summary>
	internal static string ClassPath {
		get {
			Start ();
			return classPath;
		}
	}

	/// <summary>The JNIEnv of the calling thread, which is attached on first use.</summary>
	internal static IntPtr Env {
		get {
			if (env == IntPtr.Zero)
				env = Attach ();
			return env;
		}
	}

	static IntPtr Fn (IntPtr e, int index) => (*(IntPtr**) e) [index];

	static IntPtr Attach ()
	{
		Start ();
		IntPtr e;
		var invoke = *(IntPtr**) vm;
		if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (vm, &e, JniVersion18) == 0)
			return e;
		if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &e, IntPtr.Zero) != 0)
			throw new InvalidOperationException ("Could not attach this thread to the JVM.");
		return e;
	}

	static void Start ()
	{
		if (vm != IntPtr.Zero)
			return;
		lock (startLock) {
			if (vm != IntPtr.Zero)
				return;
			// CoreCLR and HotSpot share SIGSEGV; without this a managed NullReferenceException
			// kills the process with "stack smashing detected".
			if (Environment.GetEnvironmentVariable ("DOTNET_EnableAlternateStackCheck") != "1")
				throw new InvalidOperationException ("The JVM is not started: set DOTNET_EnableAlternateStackCheck=1 in the environment of this process, as CoreCLR and the JVM share SIGSEGV.");
			Directory.CreateDirectory (GeneratedClassesDirectory);
			var jars = Directory.GetFiles (AppContext.BaseDirectory, "*.jar").OrderBy (j => j).ToList ();
			jars.Add ("/usr/share/java/com.android.json.jar");
			jars.Add (GeneratedClassesDirectory);
			classPath = string.Join (":", jars);
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (Path.Combine (JavaHome (), "lib/server/libjvm.so")), "JNI_CreateJavaVM");
			int result = -1;
			IntPtr created = IntPtr.Zero;
			// The JVM is created on a thread of its own, not on the process's primordial thread.
			var thread = new Thread (() => {
				var option = new JavaVMOption { OptionString = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + classPath) };
				var args = new JavaVMInitArgs { Version = JniVersion18, NOptions = 1, Options = &option, IgnoreUnrecognized = 0 };
				IntPtr e;
				IntPtr v;
				result = create (&v, &e, &args);
				created = v;
				if (result == 0)
					((delegate* unmanaged<IntPtr, int>) (*(IntPtr**) v) [5]) (v);
			}, 16 * 1024 * 1024);
			thread.Start ();
			thread.Join ();
			if (result != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM failed with {result}.");
			vm = created;
		}
		// As the real runtime does, every loaded assembly's type registrations are made known.
		AppDomain.CurrentDomain.AssemblyLoad += (_, e) => RegisterTypeRegistrations (e.LoadedAssembly);
		foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
			RegisterTypeRegistrations (assembly);
	}

	static void RegisterTypeRegistrations (Assembly assembly)
	{
		assembly.GetType ("Java.Interop.__TypeRegistrations", false)
			?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
			?.Invoke (null, null);
	}

	/// <summary>JAVA_HOME, else the JDK that holds the javac on PATH.</summary>
	internal static string JavaHome ()
	{
		var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
		if (!string.IsNullOrEmpty (home))
			return home;
		foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
			var javac = Path.Combine (dir, "javac");
			if (File.Exists (javac))
				return Path.GetDirectoryName (Path.GetDirectoryName (new FileInfo (javac).ResolveLinkTarget (true)?.FullName ?? javac))!;
		}
		throw new InvalidOperationException ("No JDK found: set JAVA_HOME or put javac on PATH.");
	}

	[StructLayout (LayoutKind.Sequential)]
	struct JavaVMOption {
		public IntPtr OptionString;
		public IntPtr ExtraInfo;
	}

	[StructLayout (LayoutKind.Sequential)]
	struct JavaVMInitArgs {
		public int Version;
		public int NOptions;
		public JavaVMOption* Options;
		public byte IgnoreUnrecognized;
	}

	/// <summary>Clears a pending Java exception and throws it as a managed one with its text.</summary>
	internal static void Check ()
	{
		var e = Env;
		if (((delegate* unmanaged<IntPtr, byte>) Fn (e, 228)) (e) == 0)
			return;
		var throwable = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (e, 15)) (e);
		((delegate* unmanaged<IntPtr, void>) Fn (e, 17)) (e);
		var text = ToJavaString (throwable);
		DeleteLocalRef (throwable);
		// Mono.Android raises a pending Java exception as a Java.Lang.Throwable peer of the
		// exception's class. This stub throws a plain InvalidOperationException carrying only the
		// toString() text, so callers cannot catch by Java exception type.
		throw new InvalidOperationException (text);
	}

	static T Checked<T> (T value)
	{
		Check ();
		return value;
	}

	static IntPtr CheckNotNull (IntPtr value, string what)
	{
		Check ();
		if (value == IntPtr.Zero)
			throw new InvalidOperationException ("Not found: " + what);
		return value;
	}

	static IntPtr WithUtf8 (string a, string b, Func<IntPtr, IntPtr, IntPtr> call)
	{
		var pa = Marshal.StringToCoTaskMemUTF8 (a);
		var pb = Marshal.StringToCoTaskMemUTF8 (b);
		try {
			return call (pa, pb);
		} finally {
			Marshal.FreeCoTaskMem (pa);
			Marshal.FreeCoTaskMem (pb);
		}
	}

	/// <summary>A global reference to the named class.</summary>
	internal static IntPtr FindClass (string jniName)
	{
		var e = Env;
		var name = Marshal.StringToCoTaskMemUTF8 (jniName);
		try {
			var local = CheckNotNull (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e, 6)) (e, name), jniName);
			var global = NewGlobalRef (local);
			DeleteLocalRef (local);
			return global;
		} finally {
			Marshal.FreeCoTaskMem (name);
		}
	}

	internal static IntPtr GetMethodID (IntPtr klass, string name, string signature, bool isStatic = false)
	{
		var e = Env;
		var fn = Fn (e, isStatic ? 113 : 33);
		return CheckNotNull (WithUtf8 (name, signature, (n, s) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) fn) (e, klass, n, s)), name + signature);
	}

	internal static IntPtr GetFieldID (IntPtr klass, string name, string signature, bool isStatic = false)
	{
		var e = Env;
		var fn = Fn (e, isStatic ? 144 : 94);
		return CheckNotNull (WithUtf8 (name, signature, (n, s) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) fn) (e, klass, n, s)), name + ":" + signature);
	}

	internal static IntPtr NewGlobalRef (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (Env, 21)) (Env, o);

	internal static void DeleteLocalRef (IntPtr o)
	{
		if (o != IntPtr.Zero)
			((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (Env, 23)) (Env, o);
	}

	internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (Env, 24)) (Env, a, b) != 0;

	internal static IntPtr NewLocalRef (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (Env, 25)) (Env, o);

	internal static IntPtr AllocObject (IntPtr klass) => CheckNotNull (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (Env, 27)) (Env, klass), "instance");

	internal static IntPtr GetObjectClass (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (Env, 31)) (Env, o);

	internal static IntPtr CallObjectMethod (IntPtr o, IntPtr method, JniArgumentValue* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (Env, 36)) (Env, o, method, args));

	internal static int CallIntMethod (IntPtr o, IntPtr method, JniArgumentValue* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Fn (Env, 51)) (Env, o, method, args));

	internal static void CallVoidMethod (IntPtr o, IntPtr method, JniArgumentValue* args)
	{
		((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn (Env, 63)) (Env, o, method, args);
		Check ();
	}

	internal static IntPtr CallNonvirtualObjectMethod (IntPtr o, IntPtr klass, IntPtr method, JniArgumentValue* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (Env, 66)) (Env, o, klass, method, args));

	internal static void CallNonvirtualVoidMethod (IntPtr o, IntPtr klass, IntPtr method, JniArgumentValue* args)
	{
		((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn (Env, 93)) (Env, o, klass, method, args);
		Check ();
	}

	internal static IntPtr GetObjectField (IntPtr o, IntPtr field) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (Env, 95)) (Env, o, field));

	internal static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr method, JniArgumentValue* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (Env, 116)) (Env, klass, method, args));

	internal static int CallStaticIntMethod (IntPtr klass, IntPtr method, JniArgumentValue* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Fn (Env, 131)) (Env, klass, method, args));

	internal static IntPtr GetStaticObjectField (IntPtr klass, IntPtr field) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (Env, 145)) (Env, klass, field));

	internal static IntPtr NewString (string? value)
	{
		if (value == null)
			return IntPtr.Zero;
		fixed (char* chars = value) {
			var r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (Env, 163)) (Env, chars, value.Length);
			return CheckNotNull (r, "string");
		}
	}

	internal static string? GetString (IntPtr s)
	{
		if (s == IntPtr.Zero)
			return null;
		var e = Env;
		int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (e, 164)) (e, s);
		var chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Fn (e, 165)) (e, s, null);
		try {
			return new string (chars, 0, length);
		} finally {
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn (e, 166)) (e, s, chars);
		}
	}

	internal static int GetArrayLength (IntPtr array) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (Env, 171)) (Env, array);

	internal static IntPtr GetObjectArrayElement (IntPtr array, int index) => Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (Env, 173)) (Env, array, index));

	internal static IntPtr NewByteArray (int length) => CheckNotNull (((delegate* unmanaged<IntPtr, int, IntPtr>) Fn (Env, 176)) (Env, length), "byte[]");

	internal static void GetByteArrayRegion (IntPtr array, byte[] destination)
	{
		fixed (byte* bytes = destination)
			((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn (Env, 200)) (Env, array, 0, destination.Length, bytes);
		Check ();
	}

	internal static void SetByteArrayRegion (IntPtr array, byte[] source)
	{
		fixed (byte* bytes = source)
			((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn (Env, 208)) (Env, array, 0, source.Length, bytes);
		Check ();
	}

	[StructLayout (LayoutKind.Sequential)]
	internal struct NativeMethod {
		public IntPtr Name;
		public IntPtr Signature;
		public IntPtr FunctionPointer;
	}

	internal static void RegisterNatives (IntPtr klass, NativeMethod[] methods)
	{
		fixed (NativeMethod* m = methods) {
			if (((delegate* unmanaged<IntPtr, IntPtr, NativeMethod*, int, int>) Fn (Env, 215)) (Env, klass, m, methods.Length) != 0)
				Check ();
		}
	}

	static IntPtr objectClass, systemClass, classClass, toStringMethod, identityHashCodeMethod, getNameMethod;

	/// <summary>Java's toString() of the object.</summary>
	internal static string? ToJavaString (IntPtr o)
	{
		if (o == IntPtr.Zero)
			return null;
		if (toStringMethod == IntPtr.Zero) {
			objectClass = FindClass ("java/lang/Object");
			toStringMethod = GetMethodID (objectClass, "toString", "()Ljava/lang/String;");
		}
		var e = Env;
		// No Check here: this also serves Check itself.
		var s = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (e, 36)) (e, o, toStringMethod, null);
		if (((delegate* unmanaged<IntPtr, byte>) Fn (e, 228)) (e) != 0) {
			((delegate* unmanaged<IntPtr, void>) Fn (e, 17)) (e);
			return "(toString() failed)";
		}
		var text = GetString (s);
		DeleteLocalRef (s);
		return text;
	}

	internal static int IdentityHashCode (IntPtr o)
	{
		if (identityHashCodeMethod == IntPtr.Zero) {
			systemClass = FindClass ("java/lang/System");
			identityHashCodeMethod = GetMethodID (systemClass, "identityHashCode", "(Ljava/lang/Object;)I", true);
		}
		var arg = new JniArgumentValue (o);
		return CallStaticIntMethod (systemClass, identityHashCodeMethod, &arg);
	}

	/// <summary>The JNI name ("a/b/C") of the object's class.</summary>
	internal static string ClassNameOf (IntPtr o)
	{
		if (getNameMethod == IntPtr.Zero) {
			classClass = FindClass ("java/lang/Class");
			getNameMethod = GetMethodID (classClass, "getName", "()Ljava/lang/String;");
		}
		var klass = GetObjectClass (o);
		var name = CallObjectMethod (klass, getNameMethod, null);
		var text = GetString (name)!;
		DeleteLocalRef (name);
		DeleteLocalRef (klass);
		return text.Replace ('.', '/');
	}
}
