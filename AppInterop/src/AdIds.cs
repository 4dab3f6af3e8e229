using System.Collections.Generic;

namespace App.Interop;

/// <summary>
/// The app's hidden-string table, holding only the entries that its callers read: 13 is Google's published sample
/// ad unit id for adaptive banners, 14 a test device id.
/// </summary>
internal static class AdIds {
	public static readonly Dictionary<int, string> UT = new Dictionary<int, string> {
		[13] = "ca-app-pub-3940256099942544/9214589741",
		[14] = "33BE2250B43518CCDA7DE426D04EE231"
	};
}
