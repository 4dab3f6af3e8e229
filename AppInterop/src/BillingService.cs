/*
 * Sells a share mode's in-app product through Google Play Billing. StartPurchaseAsync connects the
 * client when it is not ready, queries the product and launches the purchase flow. It then awaits
 * the task in purchase, which OnPurchasesUpdated completes with the store's answer, since this
 * object is the client's listener. A failed step returns its response code's name at once.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Com.Android.Billingclient.Api;

namespace App.Interop;

/// <summary>
/// Buys a share mode's product. The result is the purchase token, or the name of the response code when nothing
/// was bought.
/// </summary>
internal class BillingService : IPurchasesUpdatedListener {
	private readonly Activity activity;

	private readonly BillingClient billingClient;

	private TaskCompletionSource<string>? purchase;

	public BillingService(Activity activity) {
		this.activity = activity;
		billingClient = BillingClient.NewBuilder(activity).SetListener(this).EnablePendingPurchases().Build();
	}

	public async Task<string> StartPurchaseAsync(ShareMode mode) {
		if (!billingClient.IsReady) {
			BillingResult connection = await billingClient.StartConnectionAsync();
			if (connection.ResponseCode != BillingResponseCode.Ok) {
				return connection.ResponseCode.ToString();
			}
		}
		QueryProductDetailsParams.Product product = QueryProductDetailsParams.Product.NewBuilder().SetProductId(mode.ToString().ToLowerInvariant())!.SetProductType(BillingClient.ProductType.Inapp)!.Build()!;
		QueryProductDetailsParams queryParams = QueryProductDetailsParams.NewBuilder().SetProductList(new List<QueryProductDetailsParams.Product?> { product })!.Build()!;
		QueryProductDetailsResult query = await billingClient.QueryProductDetailsAsync(queryParams);
		if (query.Result.ResponseCode != BillingResponseCode.Ok) {
			return query.Result.ResponseCode.ToString();
		}
		// An id the store does not sell comes back as an Ok query with no details, so it is
		// reported as ItemUnavailable.
		if (query.ProductDetails.Count == 0) {
			return BillingResponseCode.ItemUnavailable.ToString();
		}
		BillingFlowParams.ProductDetailsParams productDetailsParams = BillingFlowParams.ProductDetailsParams.NewBuilder().SetProductDetails(query.ProductDetails[0]).Build();
		BillingFlowParams flowParams = BillingFlowParams.NewBuilder().SetProductDetailsParamsList(new List<BillingFlowParams.ProductDetailsParams> { productDetailsParams }).Build();
		// The task source is set before the sheet launches, so an answer that reaches the listener
		// right after the launch finds it waiting.
		purchase = new TaskCompletionSource<string>();
		BillingResult launch = billingClient.LaunchBillingFlow(activity, flowParams);
		if (launch.ResponseCode != BillingResponseCode.Ok) {
			return launch.ResponseCode.ToString();
		}
		return await purchase.Task;
	}

	public void OnPurchasesUpdated(BillingResult result, IList<Purchase>? purchases) {
		if (result.ResponseCode == BillingResponseCode.Ok && purchases?.Count > 0) {
			// Only the first purchase's token is returned, and any other answer, such as a
			// cancelled sheet, gives its code's name. TrySetResult makes a second answer to the
			// same source do nothing.
			purchase?.TrySetResult(purchases[0].PurchaseToken);
		} else {
			purchase?.TrySetResult(result.ResponseCode.ToString());
		}
	}
}
