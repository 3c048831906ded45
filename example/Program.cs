// The app's part: on one device, reads a firmware package, installs firmware, resets the device,
// erases image 1, uploads a file and downloads it back, printing what comes back.
//   dotnet run --project example -- [firmware.zip or image.bin] [file to upload]
using System.Buffers.Binary;
using System.IO.Compression;
using System.Text;
using Android.Bluetooth;
using Android.Content;
using Zalrevel.McuMgr.Bindings.Android;

var context = new Context ();
var device = new BluetoothDevice ("00:11:22:33:44:55");

// Reading a firmware package.
var firmware = args.Length > 0 ? File.ReadAllBytes (args [0]) : MakePackage ();
// Input counts as a package only if it is longer than one byte and starts with 'P' 'K', as every
// ZIP archive does. A raw image file skips the listing and goes straight to the installer.
if (firmware.Length > 1 && firmware [0] == 'P' && firmware [1] == 'K') {
	foreach (var binary in new ZipPackage (firmware).Binaries!)
		Console.WriteLine ($"package: image {(int) binary.First!}, {((byte[]) binary.Second!).Length} bytes");
}

// Installing firmware.
var installer = new Installer (context, device);
// The whole file, package or raw image, goes to the installer. verdict is only printed: the wait
// below ends only when StateChangedAdvertisement reports Complete, Error or Cancelled.
var verdict = installer.BeginInstallation (firmware, EAndroidFirmwareInstallationMode.TestAndConfirm, false, 100, 1, 4);
Console.WriteLine ($"install: {verdict}");
// Wait has no timeout, so each step starts only after the one before reported a final state.
// FatalErrorOccurredAdvertisement alone does not end the wait.
installer.Done.Wait ();

// Resetting the device.
var resetter = new Resetter (context, device);
resetter.BeginReset ();
resetter.Done.Wait ();
// State is read only after Done, that is, after a Complete or Failed change was reported.
Console.WriteLine ($"reset: state {resetter.State}");

// Erasing image 1.
var eraser = new Eraser (context, device);
eraser.BeginErasure (1);
eraser.Done.Wait ();

// Uploading a file and downloading it back.
var data = args.Length > 1 ? File.ReadAllBytes (args [1]) : Encoding.UTF8.GetBytes (string.Concat (Enumerable.Repeat ("Hello from the example. ", 100)));
var uploader = new Uploader (context, device);
// Unless a second argument names a file, data is 100 copies of a 24-character ASCII sentence, 2400
// bytes. The download below reads back the same remote path.
Console.WriteLine ($"upload: {uploader.BeginUpload ("/lfs/example.bin", data)}");
uploader.Done.Wait ();
var downloader = new Downloader (context, device);
Console.WriteLine ($"download: {downloader.BeginDownload ("/lfs/example.bin")}");
downloader.Done.Wait ();
// A null Data counts as 0 bytes and is compared as an empty array, so an empty upload with no
// downloaded data still prints "the same as uploaded".
Console.WriteLine ($"download: {downloader.Data?.Length ?? 0} bytes, {(data.SequenceEqual (downloader.Data ?? []) ? "the same as uploaded" : "NOT the same as uploaded")}");

// Builds a test image: a 32-byte header, then size random bytes. Image(3000) gives 3032 bytes,
// with 3000 written little-endian at offsets 12 to 15 and 32 at offsets 8 and 9; the other header
// bytes stay zero.
static byte[] Image (int size)
{
	var image = new byte [32 + size];
	BinaryPrimitives.WriteUInt32LittleEndian (image, 0x96f3b83d);
	BinaryPrimitives.WriteUInt16LittleEndian (image.AsSpan (8), 32);
	BinaryPrimitives.WriteUInt32LittleEndian (image.AsSpan (12), (uint) size);
	Random.Shared.NextBytes (image.AsSpan (32));
	return image;
}

// Returns a ZIP archive built in memory, whose manifest.json names app.bin as image index 0 and
// net.bin as index 1, each made by Image.
static byte[] MakePackage ()
{
	using var stream = new MemoryStream ();
	// The archive is disposed before ToArray because ZipArchive writes its central directory on
	// dispose. Bytes read earlier would not form a complete archive.
	using (var zip = new ZipArchive (stream, ZipArchiveMode.Create)) {
		// Each entry stream is closed by its own using before the next CreateEntry, since a
		// ZipArchive in Create mode refuses to create an entry while an earlier one is still open.
		using (var manifest = zip.CreateEntry ("manifest.json").Open ())
			manifest.Write (Encoding.UTF8.GetBytes ("{\"files\": [{\"file\": \"app.bin\", \"image_index\": \"0\"}, {\"file\": \"net.bin\", \"image_index\": \"1\"}]}"));
		using (var app = zip.CreateEntry ("app.bin").Open ())
			app.Write (Image (3000));
		using (var net = zip.CreateEntry ("net.bin").Open ())
			net.Write (Image (2000));
	}
	return stream.ToArray ();
}

/// <summary>
/// Prints each install event and turns the final states into the Done signal that the top-level
/// code waits on.
/// </summary>
class Installer (Context context, BluetoothDevice device) : AndroidFirmwareInstaller (context, device)
{
	public readonly ManualResetEventSlim Done = new ();
	int lastProgress = -1;

	public override void StateChangedAdvertisement (EAndroidFirmwareInstallationState oldState, EAndroidFirmwareInstallationState currentState)
	{
		Console.WriteLine ($"install: {oldState} -> {currentState}");
		if (currentState == EAndroidFirmwareInstallationState.Complete || currentState == EAndroidFirmwareInstallationState.Error || currentState == EAndroidFirmwareInstallationState.Cancelled)
			Done.Set ();
	}

	public override void FirmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement (int progressPercentage, float averageThroughput)
	{
		// Prints only when the percentage enters a new quarter. Division truncates toward zero, so
		// the starting -1 counts as quarter 0. Reports of 10, 30, 49, 50 and 100 print at 30, 50
		// and 100, and a first report below 25% prints nothing.
		if (progressPercentage / 25 != lastProgress / 25)
			Console.WriteLine ($"install: {progressPercentage}% at {averageThroughput:0.0} kB/s");
		lastProgress = progressPercentage;
	}

	public override void FatalErrorOccurredAdvertisement (EAndroidFirmwareInstallationState state, EAndroidFirmwareInstallerFatalErrorType fatalErrorType, string? errorMessage)
	{
		Console.WriteLine ($"install: {fatalErrorType} in {state}: {errorMessage}");
	}
}

class Resetter (Context context, BluetoothDevice device) : AndroidDeviceResetter (context, device)
{
	public readonly ManualResetEventSlim Done = new ();

	/// <summary>
	/// The states are nullable. A null currentState matches neither Complete nor Failed, so Done
	/// stays unset.
	/// </summary>
	public override void StateChangedAdvertisement (EAndroidDeviceResetterState? oldState, EAndroidDeviceResetterState? currentState)
	{
		Console.WriteLine ($"reset: {oldState} -> {currentState}");
		if (currentState == EAndroidDeviceResetterState.Complete || currentState == EAndroidDeviceResetterState.Failed)
			Done.Set ();
	}

	public override void FatalErrorOccurredAdvertisement (string? errorMessage) => Console.WriteLine ($"reset: {errorMessage}");
}

class Eraser (Context context, BluetoothDevice device) : AndroidFirmwareEraser (context, device)
{
	public readonly ManualResetEventSlim Done = new ();

	public override void StateChangedAdvertisement (EAndroidFirmwareEraserState oldState, EAndroidFirmwareEraserState currentState)
	{
		Console.WriteLine ($"erase image 1: {oldState} -> {currentState}");
		if (currentState == EAndroidFirmwareEraserState.Complete || currentState == EAndroidFirmwareEraserState.Failed)
			Done.Set ();
	}

	public override void FatalErrorOccurredAdvertisement (string errorMessage) => Console.WriteLine ($"erase image 1: {errorMessage}");
}

class Uploader (Context context, BluetoothDevice device) : AndroidFileUploader (context, device)
{
	public readonly ManualResetEventSlim Done = new ();

	public override void StateChangedAdvertisement (string remoteFilePath, EAndroidFileUploaderState oldState, EAndroidFileUploaderState newState)
	{
		Console.WriteLine ($"upload {remoteFilePath}: {oldState} -> {newState}");
		if (newState == EAndroidFileUploaderState.Complete || newState == EAndroidFileUploaderState.Error || newState == EAndroidFileUploaderState.Cancelled)
			Done.Set ();
	}

	public override void FileUploadProgressPercentageAndDataThroughputChangedAdvertisement (int progressPercentage, float averageThroughput)
	{
		// Unlike Installer, this prints every progress report.
		Console.WriteLine ($"upload: {progressPercentage}% at {averageThroughput:0.0} kB/s");
	}

	public override void FatalErrorOccurredAdvertisement (string remoteFilePath, string errorMessage) => Console.WriteLine ($"upload {remoteFilePath}: {errorMessage}");
}

class Downloader (Context context, BluetoothDevice device) : AndroidFileDownloader (context, device)
{
	public readonly ManualResetEventSlim Done = new ();
	/// <summary>
	/// Set by DownloadCompletedAdvertisement. It stays null if that callback never comes, and the
	/// top-level check then reports 0 bytes.
	/// </summary>
	public byte[]? Data;

	public override void StateChangedAdvertisement (string? resource, EAndroidFileDownloaderState? oldState, EAndroidFileDownloaderState? newState)
	{
		Console.WriteLine ($"download {resource}: {oldState} -> {newState}");
		if (newState == EAndroidFileDownloaderState.Complete || newState == EAndroidFileDownloaderState.Error || newState == EAndroidFileDownloaderState.Cancelled)
			Done.Set ();
	}

	public override void FileDownloadProgressPercentageAndDataThroughputChangedAdvertisement (int progressPercentage, float averageThroughput)
	{
		Console.WriteLine ($"download: {progressPercentage}% at {averageThroughput:0.0} kB/s");
	}

	public override void DownloadCompletedAdvertisement (string? resource, byte[]? data) => Data = data;

	public override void FatalErrorOccurredAdvertisement (string? resource, string? errorMessage) => Console.WriteLine ($"download {resource}: {errorMessage}");
}
