namespace App.Interop;

/// <summary>
/// Each mode is an in-app product whose id is the name in lower case.
/// </summary>
internal enum ShareMode {
	Audio,
	Video
}
