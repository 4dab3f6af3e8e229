/*
 * Starts the app through Host and follows how permission state reaches the page. Granted
 * permissions enable the Audio and Video buttons at once. Missing ones are asked for together once
 * the looper idles. Results and messages change the buttons only with the right request code and
 * only on the main looper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content.PM;
using Xunit;
using Device = Android.Device;

namespace App.Interop.Tests;

public class LaunchTests {
	[Fact]
	public void Launch_AllGranted_ShowsMainPageWithButtonsEnabledAtOnce() {
		List<string> asked = new List<string>();
		MainPage page = Host.Start(Host.Permissions, permission => { asked.Add(permission); return true; });

		Assert.Equal("Permissions granted", page.Status());
		Assert.Equal(new[] { "Audio", "Video" }, page.Buttons().Select(button => button.Text));
		Assert.All(page.Buttons(), button => Assert.True(button.IsEnabled));
		// Idling runs any queued request, so an empty list shows nothing is asked when everything
		// is already granted.
		Host.Idle();
		Assert.Empty(asked);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void Permissions_MissingOnes_AreAskedInOneDialog_AndOnlyAFullGrantEnablesButtons(bool allowAll) {
		List<string> asked = new List<string>();
		// Only the first two permissions are granted, so the last three are asked. With allowAll
		// false only CAMERA is allowed, and that partial grant must leave the buttons off.
		MainPage page = Host.Start(Host.Permissions.Take(2), permission => { asked.Add(permission); return allowAll || permission.EndsWith("CAMERA"); });
		Assert.All(page.Buttons(), button => Assert.False(button.IsEnabled));

		Host.Idle();

		Assert.Equal(Host.Permissions.Skip(2), asked);
		Assert.All(page.Buttons(), button => Assert.Equal(allowAll, button.IsEnabled));
	}

	[Fact]
	public void Permissions_ResultWithAnotherRequestCode_SendsNothing() {
		MainPage page = Host.Start(Host.Permissions.Take(1));
		Host.Idle();
		// Every permission is granted on the device first, so only the request code decides
		// whether the buttons turn on.
		Device.GrantedPermissions.UnionWith(Host.Permissions);
		Permission[] granted = Host.Permissions.Select(permission => Permission.Granted).ToArray();

		MainActivity.Instance.OnRequestPermissionsResult(MainActivity.PermissionRequestCode + 1, Host.Permissions, granted);
		Assert.All(page.Buttons(), button => Assert.False(button.IsEnabled));

		MainActivity.Instance.OnRequestPermissionsResult(MainActivity.PermissionRequestCode, Host.Permissions, granted);
		Assert.All(page.Buttons(), button => Assert.True(button.IsEnabled));
	}

	[Fact]
	public void SendMessage_FromAnotherThread_ReachesThePageOnlyWhenTheMainLooperRuns() {
		MainPage page = Host.Start(Array.Empty<string>());
		Host.Idle();

		// The message sent from another thread must wait on the main looper, so the buttons stay
		// off until Idle runs it.
		Thread other = new Thread(() => MainActivity.Instance.SendMessage("1"));
		other.Start();
		other.Join();
		Assert.All(page.Buttons(), button => Assert.False(button.IsEnabled));

		Host.Idle();
		Assert.All(page.Buttons(), button => Assert.True(button.IsEnabled));
	}
}
