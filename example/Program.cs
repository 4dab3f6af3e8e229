// The host's part: plays Android for the app. It prepares the main looper, creates MainApplication, starts
// MainActivity, runs the main looper, answers the permission dialog and taps the buttons named on standard input.
// Arguments (optional): API WIDTH HEIGHT DENSITY LEFT RIGHT, the device's API level, screen in px, density and
// side system-bar insets in px.
using System;
using System.Globalization;
using System.Linq;
using Android.Gms.Ads;
using Android.OS;
using Android.Runtime;
using App.Interop;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Device = Android.Device;

Device.SdkInt = args.Length > 0 ? int.Parse(args[0]) : Device.SdkInt;
Device.WidthPixels = args.Length > 1 ? int.Parse(args[1]) : Device.WidthPixels;
Device.HeightPixels = args.Length > 2 ? int.Parse(args[2]) : Device.HeightPixels;
Device.Density = args.Length > 3 ? float.Parse(args[3], CultureInfo.InvariantCulture) : Device.Density;
Device.LeftInset = args.Length > 4 ? int.Parse(args[4]) : Device.LeftInset;
Device.RightInset = args.Length > 5 ? int.Parse(args[5]) : Device.RightInset;
Device.AllowPermission = permission => {
	Console.Write($"Allow {permission}? (y/n) ");
	return Console.ReadLine()?.Trim().ToLowerInvariant() == "y";
};

Looper.PrepareMainLooper();
new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer).OnCreate();
new Android.App.Instrumentation().CallActivityOnCreate(new MainActivity(), null);
Looper.MainLooper!.Idle();
Page page = Application.Current!.Windows[0].Page!;
PrintScreen();
while (Console.ReadLine()?.Trim() is string name) {
	Button? button = page.GetVisualTreeDescendants().OfType<Button>().FirstOrDefault(b => b.Text == name);
	if (button == null || !button.IsEnabled) {
		Console.WriteLine($"No enabled button '{name}'.");
		continue;
	}
	button.SendClicked();
	Looper.MainLooper.Idle();
	PrintScreen();
}

void PrintScreen() {
	Console.WriteLine("----");
	foreach (IVisualTreeElement element in page.GetVisualTreeDescendants()) {
		switch (element) {
			case Label label:
				Console.WriteLine($"[label] {label.Text}");
				break;
			case Button button:
				Console.WriteLine($"[button] {button.Text} ({(button.IsEnabled ? "enabled" : "disabled")})");
				break;
			case IView { Handler.PlatformView: AdView adView }:
				Console.WriteLine($"[banner] {adView.AdUnitId}, {adView.AdSize!.Width}x{adView.AdSize.Height} dp, {(adView.LoadedAd != null ? "ad loaded" : "no ad")}");
				break;
		}
	}
}
