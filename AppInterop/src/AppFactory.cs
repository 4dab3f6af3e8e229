/*
 * Builds the MAUI app with App as its application and AdViewHandler as the handler of every
 * BannerAdView.
 */
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;

namespace App.Interop;

internal static class AppFactory {
	public static MauiApp CreateMauiApp() {
		MauiAppBuilder builder = MauiApp.CreateBuilder();
		builder.UseMauiApp<App>().ConfigureMauiHandlers(handlers => handlers.AddHandler<BannerAdView, AdViewHandler>());
		return builder.Build();
	}
}
