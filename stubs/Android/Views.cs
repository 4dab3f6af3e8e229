// Stand-in for the views, window metrics and display of Mono.Android (Android.Views, Android.Graphics,
// Android.Util, Android.Hardware.Display, Android.Widget), read from the stand-in device.
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Views {
	public class View : IDisposable {
		public View(Context context) { }

		public ViewGroup.LayoutParams? LayoutParameters { get; set; }

		public bool IsDisposed { get; private set; }

		public void Dispose() => IsDisposed = true;
	}

	public static class ViewGroup {
		public class LayoutParams {
			public const int MatchParent = -1;

			public LayoutParams(int width, int height) { }
		}
	}

	public sealed class WindowManager {
		public WindowMetrics CurrentWindowMetrics => new WindowMetrics();
	}

	public sealed class WindowMetrics {
		public Rect Bounds => new Rect(0, 0, Device.WidthPixels, Device.HeightPixels);

		public WindowInsets WindowInsets => new WindowInsets();
	}

	public sealed class WindowInsets {
		// The device's only insets are its side system bars.
		public Insets GetInsetsIgnoringVisibility(int typeMask) => new Insets(Device.LeftInset, Device.RightInset);

		public static class Type {
			public static int SystemBars() => 7;
		}
	}

	public sealed class Display {
		public const int DefaultDisplay = 0;

		public void GetMetrics(DisplayMetrics outMetrics) {
			outMetrics.WidthPixels = Device.WidthPixels;
			outMetrics.HeightPixels = Device.HeightPixels;
			outMetrics.Density = Device.Density;
		}
	}
}

namespace Android.Graphics {
	public sealed class Rect {
		readonly int left;
		readonly int right;

		/// <summary>
		/// Top and bottom are dropped in this stub, unlike Android's Rect, which keeps them for
		/// Height and its other edges.
		/// </summary>
		public Rect(int left, int top, int right, int bottom) {
			this.left = left;
			this.right = right;
		}

		public int Width() => right - left;
	}

	public sealed class Insets {
		/// <summary>
		/// Only left and right exist in this stub, while Android's Insets also has Top and Bottom.
		/// </summary>
		public Insets(int left, int right) {
			Left = left;
			Right = right;
		}

		public int Left { get; }
		public int Right { get; }
	}
}

namespace Android.Util {
	public class DisplayMetrics {
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
	}
}

namespace Android.Hardware.Display {
	public sealed class DisplayManager {
		public Views.Display? GetDisplay(int displayId) => displayId == Views.Display.DefaultDisplay ? new Views.Display() : null;
	}
}

namespace Android.Widget {
	public static class LinearLayout {
		public class LayoutParams : ViewGroup.LayoutParams {
			public LayoutParams(int width, int height) : base(width, height) { }
		}
	}
}
