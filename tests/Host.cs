using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Xunit;
using Device = Android.Device;

// The device, MainActivity.Instance and the messenger are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Interop.Tests;

/// <summary>
/// Starts the app as the example does, on a stand-in device of the given API level and screen (px, density 2.75).
/// </summary>
internal static class Host {
	public static readonly string[] Permissions = { "android.permission.INTERNET", "android.permission.ACCESS_NETWORK_STATE", "android.permission.CAMERA", "android.permission.RECORD_AUDIO", "android.permission.MODIFY_AUDIO_SETTINGS" };

	public static MainPage Start(IEnumerable<string> granted, Func<string, bool>? allowPermission = null, int sdkInt = 34, int width = 1080, int height = 2400, int rightInset = 0) {
		Device.SdkInt = sdkInt;
		Device.WidthPixels = width;
		Device.HeightPixels = height;
		Device.RightInset = rightInset;
		Device.GrantedPermissions = new HashSet<string>(granted);
		Device.AllowPermission = allowPermission ?? (permission => false);
		Looper.PrepareMainLooper();
		new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer).OnCreate();
		new Android.App.Instrumentation().CallActivityOnCreate(new MainActivity(), null);
		return (MainPage)Application.Current!.Windows[0].Page!;
	}

	public static void Idle() => Looper.MainLooper!.Idle();

	public static string Status(this Page page) => page.GetVisualTreeDescendants().OfType<Label>().Single().Text;

	public static List<Button> Buttons(this Page page) => page.GetVisualTreeDescendants().OfType<Button>().ToList();
}
