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

/// <summary>
/// Hosts a Google Mobile Ads banner as the native view behind BannerAdView. The ad is sized and
/// loaded once, when the platform view is created.
/// </summary>
internal class AdViewHandler : ViewHandler<BannerAdView, AdView> {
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
			LayoutParameters = new LinearLayout.LayoutParams(-1, -1)
		};
		MobileAds.RequestConfiguration = new RequestConfiguration.Builder().SetTestDeviceIds(new List<string> { AdIds.UT[14] }).Build();
		adView.LoadAd(new AdRequest.Builder().Build());
		// Publishes the chosen banner height so layout elsewhere can reserve room for it.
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
		// The adaptive size API takes width in density-independent pixels. For example, 1080 px at
		// density 2.75 gives 392 dp, truncated.
		int num = (int)((float)GetScreenWidth() / GetScreenDensity());
		return AdSize.GetCurrentOrientationAnchoredAdaptiveBannerAdSize(MainActivity.Instance, num);
	}

	[Obsolete]
	private int GetScreenWidth()
	{
		// API 30 and above report window bounds that include system bars, so the side insets are
		// subtracted to get usable width.
		if ((int)Build.VERSION.SdkInt >= 30)
		{
			WindowMetrics currentWindowMetrics = MainActivity.Instance.WindowManager!.CurrentWindowMetrics;
			Insets insetsIgnoringVisibility = currentWindowMetrics.WindowInsets.GetInsetsIgnoringVisibility(WindowInsets.Type.SystemBars());
			return currentWindowMetrics.Bounds.Width() - insetsIgnoringVisibility.Left - insetsIgnoringVisibility.Right;
		}
		DisplayMetrics displayMetrics = new DisplayMetrics();
		MainActivity.Instance.SystemDisplay!.GetDisplay(0)!.GetMetrics(displayMetrics);
		return displayMetrics.WidthPixels;
	}

	[Obsolete]
	private float GetScreenDensity()
	{
		if ((int)Build.VERSION.SdkInt >= 30)
		{
			return MainActivity.Instance.Resources!.DisplayMetrics!.Density;
		}
		DisplayMetrics displayMetrics = new DisplayMetrics();
		MainActivity.Instance.SystemDisplay!.GetDisplay(0)!.GetMetrics(displayMetrics);
		return displayMetrics.Density;
	}
}
