// Stand-in for Android.OS of Mono.Android: the main looper with its handler, Bundle and Build.VERSION, on the
// stand-in device.
using System;
using System.Collections.Concurrent;

namespace Android.OS;

public sealed class Looper {
	[ThreadStatic]
	static Looper? myLooper;

	readonly ConcurrentQueue<Action> queue = new();

	public static Looper? MainLooper { get; private set; }

	public static Looper? MyLooper() => myLooper;

	/// <summary>
	/// Makes the calling thread the main thread, as the host's thread is on Android.
	/// </summary>
	public static void PrepareMainLooper() {
		MainLooper = myLooper = new Looper();
	}

	/// <summary>
	/// Stand-in only: runs the work that waits on this looper, and what that work posts, as a test harness idles a
	/// looper.
	/// </summary>
	public void Idle() {
		while (queue.TryDequeue(out Action? action)) {
			action();
		}
	}

	internal void Enqueue(Action action) => queue.Enqueue(action);
}

public class Handler {
	readonly Looper looper;

	public Handler(Looper looper) {
		this.looper = looper;
	}

	public bool Post(Action action) {
		looper.Enqueue(action);
		return true;
	}
}

public sealed class Bundle { }

public static class Build {
	public static class VERSION {
		public static BuildVersionCodes SdkInt => (BuildVersionCodes)Device.SdkInt;
	}
}

public enum BuildVersionCodes {
	R = 30
}
