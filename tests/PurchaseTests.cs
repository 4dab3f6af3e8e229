/*
 * Clicks the share buttons against PlayStore and checks the status label for a cancelled sheet, a
 * paid purchase and a product the store lacks.
 */
using System.Linq;
using Com.Android.Billingclient.Api;
using Microsoft.Maui.Controls;
using Xunit;

namespace App.Interop.Tests;

public class PurchaseTests {
	[Fact]
	public void ShareButton_BuysItsProduct_UnpaidUntilTheStorePays() {
		MainPage page = Host.Start(Host.Permissions);
		Button audio = page.Buttons().Single(button => button.Text == "Audio");

		audio.SendClicked();
		Host.Idle();
		Assert.Equal("UserCancelled", page.Status());

		// SheetPays is static, so finally resets it for later tests. After paying, the status
		// holds a key into Purchases that must map to audio.
		PlayStore.SheetPays = true;
		try {
			audio.SendClicked();
			Host.Idle();
		} finally {
			PlayStore.SheetPays = false;
		}
		Assert.Equal("audio", PlayStore.Purchases[page.Status()]);
	}

	[Fact]
	public void ShareButton_ForAProductTheStoreDoesNotSell_ShowsItemUnavailable() {
		MainPage page = Host.Start(Host.Permissions);
		// The static product set is restored in finally so other tests still find video.
		PlayStore.Products.Remove("video");
		try {
			page.Buttons().Single(button => button.Text == "Video").SendClicked();
			Host.Idle();
		} finally {
			PlayStore.Products.Add("video");
		}
		Assert.Equal("ItemUnavailable", page.Status());
	}
}
