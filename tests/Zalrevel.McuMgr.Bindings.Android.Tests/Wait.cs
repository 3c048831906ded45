namespace Zalrevel.McuMgr.Bindings.Android.Tests;

static class Wait
{
	/// <summary>Waits for a callback from Java's worker thread to have made the condition true.</summary>
	public static void Until (Func<bool> condition, int timeoutMilliseconds = 10000)
	{
		var deadline = DateTime.UtcNow.AddMilliseconds (timeoutMilliseconds);
		while (!condition ()) {
			Assert.True (DateTime.UtcNow < deadline, "Timed out waiting for the device job.");
			Thread.Sleep (5);
		}
	}
}
