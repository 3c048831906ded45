/*
 * Checks that a reset begun with BeginReset moves the Java resetter through IDLE, RESETTING and
 * COMPLETE. Resetter records each new state's name from the state callback, which arrives on
 * Java's worker thread. The test polls that list until COMPLETE appears, then compares the whole
 * list and the final State.
 */
using Android.Bluetooth;
using Android.Content;

namespace Zalrevel.McuMgr.Bindings.Android.Tests;

public class DeviceResetterTests
{
	class Resetter : AndroidDeviceResetter
	{
		public readonly List<string> States = new ();

		public Resetter (string address) : base (new Context (), new BluetoothDevice (address))
		{
		}

		public override void StateChangedAdvertisement (EAndroidDeviceResetterState? oldState, EAndroidDeviceResetterState? currentState)
		{
			// Reaches the Java method, not this override again.
			base.StateChangedAdvertisement (oldState, currentState);
			lock (States)
				States.Add (currentState!.ToString ()!);
		}
	}

	[Fact]
	public void ResetGoesThroughItsStatesToComplete ()
	{
		var resetter = new Resetter ("00:00:00:00:01:01");

		resetter.BeginReset ();

		Wait.Until (() => resetter.States.Contains ("COMPLETE"));
		Assert.Equal (new [] { "IDLE", "RESETTING", "COMPLETE" }, resetter.States);
		Assert.Same (EAndroidDeviceResetterState.Complete, resetter.State);
	}
}
