using Zalrevel.McuMgr.Bindings.Android;

namespace Zalrevel.McuMgr.Bindings.Android.Tests;

public class EnumTests
{
	[Fact]
	public void AConstantValueOfAndValuesAgree ()
	{
		var uploading = EAndroidFirmwareInstallationState.Uploading;

		Assert.Same (uploading, EAndroidFirmwareInstallationState.ValueOf ("UPLOADING"));
		Assert.Contains (uploading, EAndroidFirmwareInstallationState.Values ());
		Assert.Equal ("UPLOADING", uploading.ToString ());
		Assert.NotSame (uploading, EAndroidFirmwareInstallationState.Testing);
	}

	[Fact]
	public void ValueOfAnUnknownNameThrows ()
	{
		var error = Assert.ThrowsAny<Exception> (() => EAndroidFileUploaderVerdict.ValueOf ("NOPE"));

		Assert.Contains ("NOPE", error.Message);
	}
}
