using Microsoft.Maui.Controls;

namespace App.Interop;

/// <summary>
/// The page's place for the banner ad; AdViewHandler puts the AdView behind it.
/// </summary>
internal class BannerAdView : View {
}
