/*
 * Builds two billing products and a query from them through the bound builders, then reads the
 * values back through Zza and Zzb.
 */
using System.Collections.Generic;
using Com.Android.Billingclient.Api;
using Xunit;

namespace App.Interop.Tests;

public class BindingTests {
	[Fact]
	public void QueryProductDetailsParams_Builders_RunThroughTheJavaVM() {
		QueryProductDetailsParams.Product audio = QueryProductDetailsParams.Product.NewBuilder().SetProductId("audio")!.SetProductType("inapp")!.Build()!;
		QueryProductDetailsParams.Product video = QueryProductDetailsParams.Product.NewBuilder().SetProductId("video")!.SetProductType("inapp")!.Build()!;
		Assert.Equal(("audio", "inapp"), (audio.Zza(), audio.Zzb()));
		Assert.Equal(("video", "inapp"), (video.Zza(), video.Zzb()));

		QueryProductDetailsParams queryParams = QueryProductDetailsParams.NewBuilder().SetProductList(new List<QueryProductDetailsParams.Product?> { audio, video })!.Build()!;
		// Both products are of type inapp, and the built query is expected to report that type
		// through Zzb.
		Assert.Equal("inapp", queryParams.Zzb());
	}
}
