/*
 * Each window that MAUI asks for starts on a new MainPage.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace App.Interop;

internal class App : Application {
	protected override Window CreateWindow(IActivationState? activationState) {
		return new Window(new MainPage());
	}
}
