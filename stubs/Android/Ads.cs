// Stand-in for Google Mobile Ads (AdMob) on Android, namespace Android.Gms.Ads: an ad service, so a plain stand-in
// whose AdView loads a blank ad. The adaptive banner size follows AdMob's documented bounds.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Gms.Ads;

public sealed class AdSize {
	public AdSize(int width, int height) {
		Width = width;
		Height = height;
	}

	public int Width { get; }
	public int Height { get; }

	/// <summary>
	/// Height = width x 50 / 320, kept between 50 dp and the smaller of 90 dp and 15% of the screen height, in whole dp.
	/// </summary>
	public static AdSize GetCurrentOrientationAnchoredAdaptiveBannerAdSize(Context context, int width) {
		DisplayMetrics displayMetrics = context.Resources!.DisplayMetrics!;
		int maxHeight = Math.Min(90, (int)(displayMetrics.HeightPixels / displayMetrics.Density) * 15 / 100);
		return new AdSize(width, Math.Max(50, Math.Min(maxHeight, width * 50 / 320)));
	}
}

public sealed class AdView : View {
	public AdView(Context context) : base(context) { }

	public AdSize? AdSize { get; set; }

	public string? AdUnitId { get; set; }

	/// <summary>
	/// Stand-in only: the request whose (blank) ad is loaded, so the host can show it.
	/// </summary>
	public AdRequest? LoadedAd { get; private set; }

	public void LoadAd(AdRequest request) => LoadedAd = request;

	// Releases the loaded ad, which stops its refresh.
	public void Destroy() => LoadedAd = null;
}

public sealed class AdRequest {
	public sealed class Builder {
		public AdRequest Build() => new AdRequest();
	}
}

public sealed class RequestConfiguration {
	RequestConfiguration(IList<string> testDeviceIds) {
		TestDeviceIds = testDeviceIds;
	}

	public IList<string> TestDeviceIds { get; }

	public sealed class Builder {
		IList<string> testDeviceIds = new List<string>();

		public Builder SetTestDeviceIds(IList<string>? testDeviceIds) {
			this.testDeviceIds = testDeviceIds ?? new List<string>();
			return this;
		}

		public RequestConfiguration Build() => new RequestConfiguration(testDeviceIds);
	}
}

public static class MobileAds {
	public static RequestConfiguration? RequestConfiguration { get; set; }
}
