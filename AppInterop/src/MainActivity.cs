/*
 * The launcher activity exposes itself through the static Instance, creates the BillingService and
 * checks five runtime permissions. Once all five are granted, at startup or after the user answers
 * the request, it sends the string "1" through WeakReferenceMessenger on the main thread.
 * Purchases are passed straight to the billing service through GetResultAsync.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.Hardware.Display;
using Android.OS;
using Android.Runtime;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;

namespace App.Interop;

[Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density, Icon = "@mipmap/appicon")]
public class MainActivity : MauiAppCompatActivity {
	/// <summary>
	/// Set in OnCreate after the base call; it is null until the activity has been created.
	/// </summary>
	internal static MainActivity Instance { get; private set; }

	internal DisplayManager? SystemDisplay => GetSystemService("display") as DisplayManager;

	/// <summary>
	/// Matched in OnRequestPermissionsResult to tell this activity's request apart from others.
	/// </summary>
	public static int PermissionRequestCode = 1;

	private BillingService billingService;

	protected override void OnCreate(Bundle? savedInstanceState) {
		base.OnCreate(savedInstanceState);
		Instance = this;
		billingService = new BillingService(this);
		if (CheckPermissions(request: true)) {
			SendMessage("1");
		}
	}

	/// <summary>
	/// Returns true only when all five permissions are granted. Otherwise, when request is true, it
	/// asks for every missing one in a single call and returns false, and the answer arrives in
	/// OnRequestPermissionsResult.
	/// </summary>
	private bool CheckPermissions(bool request) {
		List<string> missingPermissions = new List<string>();
		string permission = "android.permission.INTERNET";
		if (CheckSelfPermission(permission) != Permission.Granted) {
			missingPermissions.Add(permission);
		}
		permission = "android.permission.ACCESS_NETWORK_STATE";
		if (CheckSelfPermission(permission) != Permission.Granted) {
			missingPermissions.Add(permission);
		}
		permission = "android.permission.CAMERA";
		if (CheckSelfPermission(permission) != Permission.Granted) {
			missingPermissions.Add(permission);
		}
		permission = "android.permission.RECORD_AUDIO";
		if (CheckSelfPermission(permission) != Permission.Granted) {
			missingPermissions.Add(permission);
		}
		permission = "android.permission.MODIFY_AUDIO_SETTINGS";
		if (CheckSelfPermission(permission) != Permission.Granted) {
			missingPermissions.Add(permission);
		}
		if (missingPermissions.Count > 0) {
			if (request) {
				RequestPermissions(missingPermissions.ToArray(), PermissionRequestCode);
			}
			return false;
		}
		return true;
	}

	public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) {
		// MAUI's Platform receives every result first. For this activity's code, the check is
		// repeated with request false, so a denial sends nothing and does not trigger another
		// prompt.
		Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		if (requestCode == PermissionRequestCode) {
			if (CheckPermissions(request: false)) {
				SendMessage("1");
			}
		} else {
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}
	}

	public void SendMessage(string message) {
		// On the main thread the message is sent synchronously; otherwise it is queued, and
		// SendMessage returns before it is delivered.
		if (MainThread.IsMainThread) {
			WeakReferenceMessenger.Default.Send(message);
			return;
		}
		MainThread.BeginInvokeOnMainThread(() => {
			WeakReferenceMessenger.Default.Send(message);
		});
	}

	internal Task<string> GetResultAsync(ShareMode mode) {
		return billingService.StartPurchaseAsync(mode);
	}
}
