/*
 * Checks that a landscape phone shows one banner sized to the usable width, with a shared 58 dp
 * height, and that disconnecting its handler releases the ad.
 */
using System.Linq;
using Android.Gms.Ads;
using Microsoft.Maui;
using Xunit;

namespace App.Interop.Tests;

public class BannerTests {
	// A landscape phone of 2400x1080 px at density 2.75 with a 126 px system bar on the right.
	[Theory]
	[InlineData(34, 826)]
	[InlineData(29, 872)]
	public void Banner_OnLandscapePhone_IsAnAdaptiveBannerForTheUsableWidth(int sdkInt, int widthDp) {
		// The configuration is static, so clearing it first means the later assertion sees only
		// what this start-up set.
		MobileAds.RequestConfiguration = null;
		MainPage page = Host.Start(Host.Permissions, sdkInt: sdkInt, width: 2400, height: 1080, rightInset: 126);
		Host.Idle();

		BannerAdView banner = page.GetVisualTreeDescendants().OfType<BannerAdView>().Single();
		AdView adView = (AdView)banner.Handler!.PlatformView!;
		Assert.Equal(AdIds.UT[13], adView.AdUnitId);
		Assert.NotNull(adView.LoadedAd);
		Assert.Equal(new[] { AdIds.UT[14] }, MobileAds.RequestConfiguration!.TestDeviceIds);
		Assert.Equal((widthDp, 58), (adView.AdSize!.Width, adView.AdSize.Height));
		Assert.Equal(58, AppDataStore.ScreenState.BannerHeight);
		Assert.Equal(58, banner.HeightRequest);

		banner.Handler.DisconnectHandler();
		Assert.Null(adView.LoadedAd);
		Assert.True(adView.IsDisposed);
	}
}
