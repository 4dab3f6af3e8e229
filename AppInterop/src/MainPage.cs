using System.Collections.Generic;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Controls;

namespace App.Interop;

/// <summary>
/// The share buttons stay disabled until MainActivity sends "1", which means every permission is granted.
/// </summary>
internal class MainPage : ContentPage {
	private readonly Label status = new Label { Text = "Waiting for permissions" };

	private readonly List<Button> shareButtons = new List<Button>();

	public MainPage() {
		VerticalStackLayout layout = new VerticalStackLayout { status };
		foreach (ShareMode mode in Enum.GetValues<ShareMode>()) {
			Button button = new Button { Text = mode.ToString(), IsEnabled = false };
			button.Clicked += async (sender, e) => status.Text = await MainActivity.Instance.GetResultAsync(mode);
			shareButtons.Add(button);
			layout.Add(button);
		}
		BannerAdView banner = new BannerAdView();
		// Once the handler has made the AdView, the banner's room is the height that it published.
		banner.HandlerChanged += (sender, e) => banner.HeightRequest = AppDataStore.ScreenState.BannerHeight;
		layout.Add(banner);
		Content = layout;
		WeakReferenceMessenger.Default.Register<MainPage, string>(this, (page, message) => page.OnMessage(message));
	}

	private void OnMessage(string message) {
		if (message != "1") {
			return;
		}
		status.Text = "Permissions granted";
		foreach (Button button in shareButtons) {
			button.IsEnabled = true;
		}
	}
}
