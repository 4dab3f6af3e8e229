// Stand-in for the Android device that the app runs on: its API level, screen, side system-bar insets and granted
// permissions, in the one place that the host sets. Default: a phone of 1080x2400 px at density 2.75, API 34.
using System;
using System.Collections.Generic;

namespace Android;

public static class Device {
	public static int SdkInt = 34;
	public static int WidthPixels = 1080;
	public static int HeightPixels = 2400;
	public static float Density = 2.75f;
	public static int LeftInset;
	public static int RightInset;
	public static HashSet<string> GrantedPermissions = new();

	/// <summary>
	/// The user's answer to the system permission dialog, asked about each permission; the host answers it.
	/// </summary>
	public static Func<string, bool> AllowPermission = permission => false;
}
