namespace App.Interop;

internal static class AppDataStore {
	internal static class ScreenState {
		/// <summary>
		/// The banner's height in dp, published by AdViewHandler.
		/// </summary>
		public static int BannerHeight;
	}
}
