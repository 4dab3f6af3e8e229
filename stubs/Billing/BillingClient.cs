// Stand-in for the rest of Google Play Billing's binding (Com.Android.Billingclient.Api): the BillingClient and the
// classes that BillingService calls. A billing service, so a plain stand-in: the store sells this app's in-app
// products, and its purchase sheet answers UserCancelled unless a test's own call makes it pay.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using JavaProduct = com.android.billingclient.api.QueryProductDetailsParams.Product;

namespace Com.Android.Billingclient.Api;

public enum BillingResponseCode { Ok = 0, UserCancelled = 1, ItemUnavailable = 4 }

/// <summary>
/// Stand-in only: the store behind the stand-in billing client.
/// </summary>
public static class PlayStore {
	/// <summary>
	/// The in-app products that the store sells.
	/// </summary>
	public static HashSet<string> Products { get; } = new() { "audio", "video" };

	/// <summary>
	/// Whether the purchase sheet pays; it answers UserCancelled unless a test sets this.
	/// </summary>
	public static bool SheetPays { get; set; }

	/// <summary>
	/// What the store sold: purchase token -> product id.
	/// </summary>
	public static Dictionary<string, string> Purchases { get; } = new();
}

public sealed class BillingResult {
	internal BillingResult(BillingResponseCode responseCode) {
		ResponseCode = responseCode;
	}

	public BillingResponseCode ResponseCode { get; }
}

public interface IPurchasesUpdatedListener {
	void OnPurchasesUpdated(BillingResult result, IList<Purchase>? purchases);
}

public sealed class ProductDetails {
	internal ProductDetails(string productId) {
		ProductId = productId;
	}

	public string ProductId { get; }
}

public sealed class Purchase {
	internal Purchase(string purchaseToken) {
		PurchaseToken = purchaseToken;
	}

	public string PurchaseToken { get; }
}

public sealed class QueryProductDetailsResult {
	internal QueryProductDetailsResult(BillingResult result, IList<ProductDetails> productDetails) {
		Result = result;
		ProductDetails = productDetails;
	}

	public BillingResult Result { get; }

	public IList<ProductDetails> ProductDetails { get; }
}

public sealed class BillingFlowParams {
	BillingFlowParams(IList<ProductDetailsParams> productDetailsParamsList) {
		ProductDetailsParamsList = productDetailsParamsList;
	}

	internal IList<ProductDetailsParams> ProductDetailsParamsList { get; }

	public static Builder NewBuilder() => new Builder();

	public sealed class Builder {
		IList<ProductDetailsParams> productDetailsParamsList = new List<ProductDetailsParams>();

		public Builder SetProductDetailsParamsList(IList<ProductDetailsParams> productDetailsParamsList) {
			this.productDetailsParamsList = productDetailsParamsList;
			return this;
		}

		public BillingFlowParams Build() => new BillingFlowParams(productDetailsParamsList);
	}

	public sealed class ProductDetailsParams {
		ProductDetailsParams(ProductDetails productDetails) {
			ProductDetails = productDetails;
		}

		internal ProductDetails ProductDetails { get; }

		public static Builder NewBuilder() => new Builder();

		public sealed class Builder {
			ProductDetails? productDetails;

			public Builder SetProductDetails(ProductDetails productDetails) {
				this.productDetails = productDetails;
				return this;
			}

			public ProductDetailsParams Build() => new ProductDetailsParams(productDetails!);
		}
	}
}

public sealed class BillingClient {
	readonly IPurchasesUpdatedListener listener;

	BillingClient(IPurchasesUpdatedListener listener) {
		this.listener = listener;
	}

	public bool IsReady { get; private set; }

	public static Builder NewBuilder(Context context) => new Builder();

	public Task<BillingResult> StartConnectionAsync() {
		IsReady = true;
		return Task.FromResult(new BillingResult(BillingResponseCode.Ok));
	}

	/// <summary>
	/// Reads the product list from the params' Java object; a product that the store does not sell gets no details.
	/// </summary>
	public Task<QueryProductDetailsResult> QueryProductDetailsAsync(QueryProductDetailsParams queryParams) {
		com.android.billingclient.api.QueryProductDetailsParams javaParams = (com.android.billingclient.api.QueryProductDetailsParams)JNIEnv.GetJavaObject(queryParams.Handle)!;
		List<ProductDetails> productDetails = javaParams.ProductList.Cast<JavaProduct>()
			.Where(product => product.zzb() == ProductType.Inapp && PlayStore.Products.Contains(product.zza()!))
			.Select(product => new ProductDetails(product.zza()!)).ToList();
		return Task.FromResult(new QueryProductDetailsResult(new BillingResult(BillingResponseCode.Ok), productDetails));
	}

	/// <summary>
	/// The purchase sheet shows on the main looper and answers the listener when the user leaves it.
	/// </summary>
	public BillingResult LaunchBillingFlow(Activity activity, BillingFlowParams flowParams) {
		string productId = flowParams.ProductDetailsParamsList[0].ProductDetails.ProductId;
		new Handler(Looper.MainLooper!).Post(() => {
			if (!PlayStore.SheetPays) {
				listener.OnPurchasesUpdated(new BillingResult(BillingResponseCode.UserCancelled), null);
				return;
			}
			string purchaseToken = Guid.NewGuid().ToString("N");
			PlayStore.Purchases.Add(purchaseToken, productId);
			listener.OnPurchasesUpdated(new BillingResult(BillingResponseCode.Ok), new List<Purchase> { new Purchase(purchaseToken) });
		});
		return new BillingResult(BillingResponseCode.Ok);
	}

	public static class ProductType {
		public const string Inapp = "inapp";
	}

	public sealed class Builder {
		IPurchasesUpdatedListener? listener;

		public Builder SetListener(IPurchasesUpdatedListener listener) {
			this.listener = listener;
			return this;
		}

		// The stand-in store has no pending purchases.
		public Builder EnablePendingPurchases() => this;

		public BillingClient Build() => new BillingClient(listener!);
	}
}
