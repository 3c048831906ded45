/*
 * Drives the Java firmware installer with MCUboot images built by Image and with zip packages from
 * ZipPackageTests. Installer records each new state, the progress percentages and a fatal error
 * formatted as "state type: message". Its Install helper fills BeginInstallation's other arguments
 * with fixed values. BeginInstallation returns a verdict at once, accepted installations then run
 * in the background, and the tests poll Done with Wait.Until. Installing the same image or package
 * again at one address goes from VALIDATING straight to COMPLETE, with no upload.
 */
using System.Buffers.Binary;
using Android.Bluetooth;
using Android.Content;

namespace Zalrevel.McuMgr.Bindings.Android.Tests;

public class FirmwareInstallerTests
{
	class Installer : AndroidFirmwareInstaller
	{
		public readonly List<string> States = new ();
		public readonly List<int> Progress = new ();
		public string? FatalError;
		public bool Cancelled;
		public bool PauseOnFirstProgress;

		public Installer (string address) : base (new Context (), new BluetoothDevice (address))
		{
		}

		public string LastState { get { lock (States) return States.LastOrDefault () ?? ""; } }

		public bool Done => LastState is "COMPLETE" or "ERROR" or "CANCELLED";

		public override void StateChangedAdvertisement (EAndroidFirmwareInstallationState oldState, EAndroidFirmwareInstallationState currentState)
		{
			lock (States)
				States.Add (currentState.ToString ()!);
		}

		public override void FirmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement (int progressPercentage, float averageThroughput)
		{
			lock (Progress)
				Progress.Add (progressPercentage);
			if (PauseOnFirstProgress && Progress.Count == 1)
				Pause ();
		}

		public override void FatalErrorOccurredAdvertisement (EAndroidFirmwareInstallationState state, EAndroidFirmwareInstallerFatalErrorType fatalErrorType, string? errorMessage)
		{
			FatalError = $"{state} {fatalErrorType}: {errorMessage}";
		}

		public override void CancelledAdvertisement () => Cancelled = true;

		/// <summary>
		/// Mode defaults to TestAndConfirm and windowCapacity to 1, and the remaining arguments are
		/// passed as fixed values; a capacity of 0 is refused as invalid settings.
		/// </summary>
		public EAndroidFirmwareInstallationVerdict Install (byte[] data, int windowCapacity = 1, EAndroidFirmwareInstallationMode? mode = null) =>
			BeginInstallation (data, mode ?? EAndroidFirmwareInstallationMode.TestAndConfirm, false, 0, windowCapacity, 4);
	}

	/// <summary>An MCUboot image: the header (magic, header size, image size) and the image bytes.</summary>
	internal static byte[] Image (int size, byte seed)
	{
		// A 32-byte header comes before the image bytes, so Image (100, 1) is 132 bytes long;
		// bytes 4 to 7 and 10 to 11 stay zero.
		var image = new byte [32 + size];
		BinaryPrimitives.WriteUInt32LittleEndian (image, 0x96f3b83d);
		BinaryPrimitives.WriteUInt16LittleEndian (image.AsSpan (8), 32);
		BinaryPrimitives.WriteUInt32LittleEndian (image.AsSpan (12), (uint) size);
		// The image bytes are (i * seed) mod 256, with i counted from the start of the array: with
		// seed 3, i = 100 gives 300, stored as 44.
		for (int i = 32; i < image.Length; i++)
			image [i] = (byte) (i * seed);
		return image;
	}

	[Fact]
	public void AnImageInstallsThroughEachStateAndAgainWithoutUploading ()
	{
		var installer = new Installer ("00:00:00:00:04:01");
		var image = Image (4000, 3);

		Assert.Same (EAndroidFirmwareInstallationVerdict.Success, installer.Install (image));
		Wait.Until (() => installer.Done);

		Assert.Equal (new [] { "IDLE", "VALIDATING", "UPLOADING", "TESTING", "RESETTING", "CONFIRMING", "COMPLETE" }, installer.States);
		Assert.True (installer.Progress.Count > 1);
		Assert.Equal (installer.Progress.Order (), installer.Progress);
		Assert.Equal (100, installer.Progress.Last ());

		installer.States.Clear ();
		Assert.Same (EAndroidFirmwareInstallationVerdict.Success, installer.Install (image));
		Wait.Until (() => installer.Done);
		Assert.Equal (new [] { "IDLE", "VALIDATING", "COMPLETE" }, installer.States);
	}

	[Theory]
	[InlineData ("TEST_ONLY", "UPLOADING,TESTING,RESETTING")]
	[InlineData ("CONFIRM_ONLY", "UPLOADING,CONFIRMING,RESETTING")]
	public void EachModeGoesThroughItsOwnStates (string mode, string states)
	{
		// Each mode gets its own address from the length of its name: TEST_ONLY has 9 characters,
		// giving "00:00:00:00:04:19", and CONFIRM_ONLY has 12, giving "00:00:00:00:04:112".
		var installer = new Installer ("00:00:00:00:04:1" + mode.Length);

		installer.Install (Image (1000, 9), mode: EAndroidFirmwareInstallationMode.ValueOf (mode));
		Wait.Until (() => installer.Done);

		// TEST_ONLY resets after testing and never confirms; CONFIRM_ONLY confirms and then resets
		// and never tests.
		Assert.Equal ($"IDLE,VALIDATING,{states},COMPLETE", string.Join (",", installer.States));
	}

	[Fact]
	public void APausedInstallationWaitsForResumeThenCompletes ()
	{
		var installer = new Installer ("00:00:00:00:04:06") { PauseOnFirstProgress = true };

		installer.Install (Image (3000, 2));
		Wait.Until (() => installer.LastState == "PAUSED");
		Thread.Sleep (200);
		Assert.Single (installer.Progress);
		installer.Resume ();

		Wait.Until (() => installer.Done);
		Assert.Equal (new [] { "IDLE", "VALIDATING", "UPLOADING", "PAUSED", "UPLOADING", "TESTING", "RESETTING", "CONFIRMING", "COMPLETE" }, installer.States);
	}

	[Fact]
	public void APauseRightAfterTheStartHoldsTheInstallationUntilResume ()
	{
		var installer = new Installer ("00:00:00:00:04:08");

		installer.Install (Image (1000, 4));
		// Pause lands while VALIDATING, and the 200 ms sleep shows that nothing moves past PAUSED
		// until Resume.
		installer.Pause ();
		Thread.Sleep (200);
		Assert.Equal (new [] { "IDLE", "VALIDATING", "PAUSED" }, installer.States);
		installer.Resume ();

		Wait.Until (() => installer.Done);
		Assert.Equal ("COMPLETE", installer.LastState);
	}

	[Fact]
	public void AnImageIndexTheDeviceLacksFailsTheUpgradeWithTheDevicesAnswer ()
	{
		var installer = new Installer ("00:00:00:00:04:07");

		// The package's only image has index 2, which this device lacks. Install still returns
		// Success, and the failure comes later, during VALIDATING, as GENERIC.
		Assert.Same (EAndroidFirmwareInstallationVerdict.Success, installer.Install (ZipPackageTests.Package (("extra.bin", 2, Image (100, 1)))));
		Wait.Until (() => installer.Done);

		Assert.Equal (new [] { "IDLE", "VALIDATING", "ERROR" }, installer.States);
		Assert.StartsWith ("VALIDATING GENERIC: ", installer.FatalError);
		Assert.Contains ("no image 2", installer.LastFatalErrorMessage);
	}

	[Fact]
	public void APackageInstallsEachOfItsImages ()
	{
		var installer = new Installer ("00:00:00:00:04:02");
		var package = ZipPackageTests.Package (("app.bin", 0, Image (500, 5)), ("net.bin", 1, Image (300, 7)));

		installer.Install (package);
		Wait.Until (() => installer.Done);
		Assert.Equal ("COMPLETE", installer.LastState);
		installer.States.Clear ();
		installer.Install (package);
		Wait.Until (() => installer.Done);

		Assert.Equal (new [] { "IDLE", "VALIDATING", "COMPLETE" }, installer.States);
	}

	[Fact]
	public void DataThatIsNoImageIsRefusedAsInvalidFirmware ()
	{
		var installer = new Installer ("00:00:00:00:04:03");
		// The first 80 bytes keep the 32-byte header but only 48 of the 100 image bytes that its
		// size field announces.
		var truncated = Image (100, 1) [..80];

		Assert.Same (EAndroidFirmwareInstallationVerdict.FailedInvalidDataFile, installer.Install (new byte [] { 1, 2, 3 }));
		Assert.Same (EAndroidFirmwareInstallationVerdict.FailedInvalidDataFile, installer.Install (truncated));

		// These checks run straight after Install with no Wait, relying on a refused Install
		// having already sent the error callback and the ERROR state.
		Assert.StartsWith ("VALIDATING INVALID_FIRMWARE: ", installer.FatalError);
		Assert.Contains ("truncated", installer.LastFatalErrorMessage);
		Assert.Equal ("ERROR", installer.LastState);
	}

	[Fact]
	public void InvalidSettingsAreRefused ()
	{
		var installer = new Installer ("00:00:00:00:04:04");

		Assert.Same (EAndroidFirmwareInstallationVerdict.FailedInvalidSettings, installer.Install (Image (100, 1), windowCapacity: 0));

		// The state in the message is IDLE, so settings are checked before validation begins.
		Assert.StartsWith ("IDLE INVALID_SETTINGS: ", installer.FatalError);
		Assert.Equal ("ERROR", installer.LastState);
	}

	[Fact]
	public void AnInstallationInProgressRefusesAnotherAndCanBeCancelled ()
	{
		var installer = new Installer ("00:00:00:00:04:05");

		// The 200000-byte image is still uploading when the second Install is tried, and waiting
		// for the first progress report puts Cancel inside the upload.
		Assert.Same (EAndroidFirmwareInstallationVerdict.Success, installer.Install (Image (200000, 1)));
		Assert.Same (EAndroidFirmwareInstallationVerdict.FailedInstallationAlreadyInProgress, installer.Install (Image (100, 1)));
		Wait.Until (() => installer.Progress.Count > 0);
		installer.Cancel ();

		Wait.Until (() => installer.Done);
		Assert.Equal ("CANCELLED", installer.LastState);
		Assert.True (installer.Cancelled);
		// Cancelling is reported through CancelledAdvertisement, not as a fatal error.
		Assert.Null (installer.FatalError);
	}
}
