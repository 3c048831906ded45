/*
 * Checks every Java enum binding in the assembly that holds ZipPackage. Each binding's public
 * static properties must match Values in count and membership, and ValueOf of each one's ToString
 * must return that very object. An unknown name given to ValueOf must throw with the name in its
 * message.
 */
using System.Reflection;

namespace Zalrevel.McuMgr.Bindings.Android.Tests;

public class EnumTests
{
	public static TheoryData<Type> Enums () => new (typeof (ZipPackage).Assembly.GetTypes ().Where (t => t.IsSubclassOf (typeof (Java.Lang.Enum))));

	[Theory]
	[MemberData (nameof (Enums))]
	public void EachConstantValueOfAndValuesAgree (Type type)
	{
		var values = (object[]) type.GetMethod ("Values")!.Invoke (null, null)!;
		var constants = type.GetProperties (BindingFlags.Public | BindingFlags.Static).Select (p => p.GetValue (null)!).ToList ();

		Assert.Equal (values.Length, constants.Count);
		foreach (var constant in constants) {
			Assert.Contains (constant, values);
			Assert.Same (constant, type.GetMethod ("ValueOf")!.Invoke (null, new object? [] { constant.ToString () }));
		}
	}

	[Fact]
	public void ValueOfAnUnknownNameThrows ()
	{
		var error = Assert.ThrowsAny<Exception> (() => EAndroidFileUploaderVerdict.ValueOf ("NOPE"));

		Assert.Contains ("NOPE", error.Message);
	}
}
