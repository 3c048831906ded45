/*
 * Runs the Java file uploader and downloader end to end through subclasses whose callback
 * overrides record state names, progress, completion data, fatal errors and cancellation. Begin
 * calls return a verdict at once and the transfer goes on in the background, so each test polls
 * the recorded state with Wait.Until. A file uploaded at one Bluetooth address is read back by a
 * downloader made for the same address, and each test uses its own address.
 */
using Android.Bluetooth;
using Android.Content;

namespace Zalrevel.McuMgr.Bindings.Android.Tests;

public class FileTransferTests
{
	class Uploader : AndroidFileUploader
	{
		/// <summary>
		/// Holds each new state's name in arrival order. Callbacks come on Java's worker thread, so
		/// additions and LastState reads share this lock.
		/// </summary>
		public readonly List<string> States = new ();
		public readonly List<int> Progress = new ();
		public string? Completed;
		/// <summary>
		/// When set, the first progress callback calls Pause from within the callback, so the
		/// upload halts after exactly one report until Resume.
		/// </summary>
		public bool PauseOnFirstProgress;

		public Uploader (string address) : base (new Context (), new BluetoothDevice (address))
		{
		}

		/// <summary>
		/// Gives "" before any callback, so comparing it with a state name is simply false until
		/// the first state arrives.
		/// </summary>
		public string LastState { get { lock (States) return States.LastOrDefault () ?? ""; } }

		public override void StateChangedAdvertisement (string remoteFilePath, EAndroidFileUploaderState oldState, EAndroidFileUploaderState newState)
		{
			lock (States)
				States.Add (newState.ToString ()!);
		}

		public override void FileUploadProgressPercentageAndDataThroughputChangedAdvertisement (int progressPercentage, float averageThroughput)
		{
			Progress.Add (progressPercentage);
			if (PauseOnFirstProgress && Progress.Count == 1)
				Pause ();
		}

		public override void UploadCompletedAdvertisement (string remoteFilePath) => Completed = remoteFilePath;
	}

	class Downloader : AndroidFileDownloader
	{
		public readonly List<string> States = new ();
		public byte[]? Data;
		public string? FatalError;
		public bool Cancelled;

		public Downloader (string address) : base (new Context (), new BluetoothDevice (address))
		{
		}

		public string LastState { get { lock (States) return States.LastOrDefault () ?? ""; } }

		public override void StateChangedAdvertisement (string? resource, EAndroidFileDownloaderState? oldState, EAndroidFileDownloaderState? newState)
		{
			lock (States)
				States.Add (newState!.ToString ()!);
		}

		public override void DownloadCompletedAdvertisement (string? resource, byte[]? data) => Data = data;

		public override void FatalErrorOccurredAdvertisement (string? resource, string? errorMessage) => FatalError = errorMessage;

		public override void CancelledAdvertisement () => Cancelled = true;
	}

	/// <summary>
	/// Builds a repeatable pattern of (i * 7) mod 256: Bytes (3) is { 0, 7, 14 }, and i = 40 gives
	/// 280, stored as 24.
	/// </summary>
	static byte[] Bytes (int length) => Enumerable.Range (0, length).Select (i => (byte) (i * 7)).ToArray ();

	[Fact]
	public void AnUploadedFileDownloadsAsTheSameBytes ()
	{
		var uploader = new Uploader ("00:00:00:00:03:01");
		var data = Bytes (3000);

		Assert.Same (EAndroidFileUploaderVerdict.Success, uploader.BeginUpload ("/lfs/data.bin", data));
		Wait.Until (() => uploader.LastState == "COMPLETE");
		var downloader = new Downloader ("00:00:00:00:03:01");
		Assert.Same (EAndroidFileDownloaderVerdict.Success, downloader.BeginDownload ("/lfs/data.bin"));
		Wait.Until (() => downloader.LastState == "COMPLETE");

		Assert.Equal (new [] { "IDLE", "UPLOADING", "COMPLETE" }, uploader.States);
		Assert.Equal ("/lfs/data.bin", uploader.Completed);
		// The list equals its sorted copy only if the percentages never go down.
		Assert.Equal (uploader.Progress.Order (), uploader.Progress);
		Assert.Equal (100, uploader.Progress.Last ());
		Assert.Equal (new [] { "IDLE", "DOWNLOADING", "COMPLETE" }, downloader.States);
		Assert.Equal (data, downloader.Data);
	}

	[Fact]
	public void UploadsThatCannotStartAreRefused ()
	{
		var uploader = new Uploader ("00:00:00:00:03:02");

		// A path without a leading slash, and one ending in a slash with no file name, are refused
		// before any transfer starts, as is null data.
		Assert.Same (EAndroidFileUploaderVerdict.FailedInvalidSettings, uploader.BeginUpload ("lfs/relative.bin", Bytes (10)));
		Assert.Same (EAndroidFileUploaderVerdict.FailedInvalidSettings, uploader.BeginUpload ("/lfs/", Bytes (10)));
		Assert.Same (EAndroidFileUploaderVerdict.FailedInvalidData, uploader.BeginUpload ("/lfs/a.bin", null!));
		// The 100000-byte upload is still running at the next call, which is refused; Cancel then
		// brings it to CANCELLED.
		Assert.Same (EAndroidFileUploaderVerdict.Success, uploader.BeginUpload ("/lfs/a.bin", Bytes (100000)));
		Assert.Same (EAndroidFileUploaderVerdict.FailedOtherUploadAlreadyInProgress, uploader.BeginUpload ("/lfs/b.bin", Bytes (10)));
		uploader.Cancel ();
		Wait.Until (() => uploader.LastState == "CANCELLED");
	}

	[Fact]
	public void DownloadsThatCannotStartAreRefused ()
	{
		var downloader = new Downloader ("00:00:00:00:03:03");

		// An empty path is refused at once, whereas a missing file is accepted and only fails
		// later with the ERROR state and the device's message.
		Assert.Same (EAndroidFileDownloaderVerdict.FailedInvalidSettings, downloader.BeginDownload (""));
		Assert.Same (EAndroidFileDownloaderVerdict.Success, downloader.BeginDownload ("/lfs/missing.bin"));
		Wait.Until (() => downloader.LastState == "ERROR");
		Assert.Equal (new [] { "IDLE", "DOWNLOADING", "ERROR" }, downloader.States);
		Assert.Contains ("no file /lfs/missing.bin", downloader.FatalError);
		Assert.Equal (downloader.FatalError, downloader.LastFatalErrorMessage);
	}

	[Fact]
	public void APausedUploadWaitsForResumeThenCompletes ()
	{
		var uploader = new Uploader ("00:00:00:00:03:04") { PauseOnFirstProgress = true };

		uploader.BeginUpload ("/lfs/paused.bin", Bytes (2000));
		Wait.Until (() => uploader.LastState == "PAUSED");
		// Gives a paused upload time to go on if Pause had not held; the unchanged state and the
		// single progress report show that it held.
		Thread.Sleep (200);
		Assert.Equal ("PAUSED", uploader.LastState);
		Assert.Single (uploader.Progress);
		uploader.Resume ();

		Wait.Until (() => uploader.LastState == "COMPLETE");
		Assert.Equal (new [] { "IDLE", "UPLOADING", "PAUSED", "UPLOADING", "COMPLETE" }, uploader.States);
		Assert.Equal ("/lfs/paused.bin", uploader.Completed);
	}

	[Fact]
	public void ACancelledDownloadEndsCancelled ()
	{
		var uploader = new Uploader ("00:00:00:00:03:05");
		uploader.BeginUpload ("/lfs/big.bin", Bytes (20000));
		Wait.Until (() => uploader.LastState == "COMPLETE");
		var downloader = new Downloader ("00:00:00:00:03:05");

		downloader.BeginDownload ("/lfs/big.bin");
		// Cancel straight after BeginDownload lands while downloading, so the states pass through
		// CANCELLING and DownloadCompletedAdvertisement never sets Data.
		downloader.Cancel ();

		Wait.Until (() => downloader.LastState == "CANCELLED");
		Assert.True (downloader.Cancelled);
		Assert.Equal (new [] { "IDLE", "DOWNLOADING", "CANCELLING", "CANCELLED" }, downloader.States);
		Assert.Null (downloader.Data);
	}
}
