/*
 * Backs a BannerAdView with an Android Google Mobile Ads AdView. When the platform view is
 * created, it is sized as an anchored adaptive banner whose dp width is the screen pixel width
 * divided by the density. An ad load starts at once, and the banner height is stored in
 * AppDataStore.ScreenState. All sizing reads MainActivity.Instance, so the activity's OnCreate
 * must have run first.
 */
using System.Collections.Generic;
using Android.Gms.Ads;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Microsoft.Maui;
using Microsoft.Maui.Handlers;

namespace App.Interop;

internal class AdViewHandler : ViewHandler<BannerAdView, AdView> {
	/// <summary>
	/// Built on ViewMapper, so the standard view properties still map. The "vF" entry calls
	/// MapBannerAd, whose body is empty, so that property leaves the AdView unchanged.
	/// </summary>
	public static IPropertyMapper<BannerAdView, AdViewHandler> PropertyMapper = new PropertyMapper<BannerAdView, AdViewHandler>(ViewMapper) {
		["vF"] = MapBannerAd
	};

	public AdViewHandler()
		: base(PropertyMapper, null)
	{
	}

	protected override AdView CreatePlatformView()
	{
		AdView adView = new AdView(MainActivity.Instance) {
			AdSize = GetAdSize(),
			AdUnitId = AdIds.UT[13],
			LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
		};
		// This test-device setting is global to MobileAds and is set again every time a view is
		// created, before the load request.
		MobileAds.RequestConfiguration = new RequestConfiguration.Builder().SetTestDeviceIds(new List<string> { AdIds.UT[14] }).Build();
		adView.LoadAd(new AdRequest.Builder().Build());
		// The height comes from the computed adaptive size, so it is known before the ad finishes
		// loading.
		AppDataStore.ScreenState.BannerHeight = adView.AdSize.Height;
		return adView;
	}

	protected override void ConnectHandler(AdView platformView)
	{
		base.ConnectHandler(platformView);
	}

	protected override void DisconnectHandler(AdView platformView)
	{
		// The AdView is destroyed (its ad and refresh released) and disposed before the base disconnect
		// runs, so it cannot be reused after the handler detaches.
		platformView.Destroy();
		platformView.Dispose();
		base.DisconnectHandler(platformView);
	}

	public static void MapBannerAd(AdViewHandler handler, BannerAdView view)
	{
	}

	private AdSize GetAdSize()
	{
		// The cast truncates: 1080 px at density 2.75 gives 392.7, so 392 dp.
		int widthDp = (int)(GetScreenWidth() / GetScreenDensity());
		return AdSize.GetCurrentOrientationAnchoredAdaptiveBannerAdSize(MainActivity.Instance, widthDp);
	}

	[Obsolete]
	private int GetScreenWidth()
	{
		// On API 30 and later, the left and right system-bar insets are subtracted from the window
		// width. Older versions use the full pixel width of the default display.
		if (Build.VERSION.SdkInt >= BuildVersionCodes.R)
		{
			WindowMetrics currentWindowMetrics = MainActivity.Instance.WindowManager!.CurrentWindowMetrics;
			Insets insetsIgnoringVisibility = currentWindowMetrics.WindowInsets.GetInsetsIgnoringVisibility(WindowInsets.Type.SystemBars());
			return currentWindowMetrics.Bounds.Width() - insetsIgnoringVisibility.Left - insetsIgnoringVisibility.Right;
		}
		DisplayMetrics displayMetrics = new DisplayMetrics();
		MainActivity.Instance.SystemDisplay!.GetDisplay(Display.DefaultDisplay)!.GetMetrics(displayMetrics);
		return displayMetrics.WidthPixels;
	}

	[Obsolete]
	private float GetScreenDensity()
	{
		if (Build.VERSION.SdkInt >= BuildVersionCodes.R)
		{
			return MainActivity.Instance.Resources!.DisplayMetrics!.Density;
		}
		DisplayMetrics displayMetrics = new DisplayMetrics();
		MainActivity.Instance.SystemDisplay!.GetDisplay(Display.DefaultDisplay)!.GetMetrics(displayMetrics);
		return displayMetrics.Density;
	}
}
