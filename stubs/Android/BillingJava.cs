// Stand-in for the Java side of Google Play Billing's com.android.billingclient.api.QueryProductDetailsParams, its
// Builder, Product and Product.Builder: the Java classes that the binding calls through the stand-in Java VM, with
// their Java method names. A java.util.List argument is a List<object?>.
using System.Collections.Generic;

namespace com.android.billingclient.api;

public sealed class QueryProductDetailsParams {
	QueryProductDetailsParams(List<object?> productList) {
		ProductList = productList;
	}

	/// <summary>
	/// Stand-in only: the products, as the billing stand-in reads them.
	/// </summary>
	public List<object?> ProductList { get; }

	public static Builder newBuilder() => new Builder();

	public string? zzb() => ((Product)ProductList[0]!).zzb();

	public sealed class Builder {
		List<object?> productList = new();

		public Builder setProductList(List<object?> productList) {
			this.productList = new List<object?>(productList);
			return this;
		}

		public QueryProductDetailsParams build() => new QueryProductDetailsParams(productList);
	}

	public sealed class Product {
		readonly string? productId;
		readonly string? productType;

		Product(string? productId, string? productType) {
			this.productId = productId;
			this.productType = productType;
		}

		public static Builder newBuilder() => new Builder();

		public string? zza() => productId;

		public string? zzb() => productType;

		public sealed class Builder {
			string? productId;
			string? productType;

			public Builder setProductId(string? productId) {
				this.productId = productId;
				return this;
			}

			public Builder setProductType(string? productType) {
				this.productType = productType;
				return this;
			}

			public Product build() => new Product(productId, productType);
		}
	}
}
