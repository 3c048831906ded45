/*
 * Checks the Java firmware eraser at two addresses. Erasing image 1 goes IDLE, ERASING, COMPLETE
 * with busy and idle reports interleaved. Erasing image 5, which that device lacks, ends FAILED
 * with the device's message in both the callback and LastFatalErrorMessage. State changes and busy
 * changes share one list, so their relative order is checked too.
 */
using Android.Bluetooth;
using Android.Content;

namespace Zalrevel.McuMgr.Bindings.Android.Tests;

public class FirmwareEraserTests
{
	class Eraser : AndroidFirmwareEraser
	{
		public readonly List<string> Events = new ();
		public string? FatalError;

		public Eraser (string address) : base (new Context (), new BluetoothDevice (address))
		{
		}

		public bool Done => Events.Contains ("COMPLETE") || Events.Contains ("FAILED");

		public override void StateChangedAdvertisement (EAndroidFirmwareEraserState oldState, EAndroidFirmwareEraserState currentState)
		{
			lock (Events)
				Events.Add (currentState.ToString ()!);
		}

		public override void BusyStateChangedAdvertisement (bool busyNotIdle)
		{
			lock (Events)
				Events.Add (busyNotIdle ? "busy" : "idle");
		}

		public override void FatalErrorOccurredAdvertisement (string errorMessage) => FatalError = errorMessage;
	}

	[Fact]
	public void ErasingImage1Completes ()
	{
		var eraser = new Eraser ("00:00:00:00:02:01");

		eraser.BeginErasure (1);

		Wait.Until (() => eraser.Done);
		Assert.Equal (new [] { "IDLE", "ERASING", "busy", "COMPLETE", "idle" }, eraser.Events);
		Assert.Null (eraser.FatalError);
	}

	[Fact]
	public void ErasingAnImageTheDeviceLacksFailsWithTheDevicesAnswer ()
	{
		var eraser = new Eraser ("00:00:00:00:02:02");

		eraser.BeginErasure (5);

		Wait.Until (() => eraser.Done);
		// FAILED is expected second to last: one more event follows it, as idle follows COMPLETE
		// in the first test.
		Assert.Equal ("FAILED", eraser.Events [^2]);
		Assert.Contains ("no image 5", eraser.FatalError);
		Assert.Equal (eraser.FatalError, eraser.LastFatalErrorMessage);
	}
}
