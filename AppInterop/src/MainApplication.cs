/*
 * Android application class that only hands the JNI handle to its base and builds the app through
 * AppFactory.CreateMauiApp.
 */
using System;
using Android.App;
using Android.Runtime;
using Microsoft.Maui;
using Microsoft.Maui.Hosting;

namespace App.Interop;

[Application]
public class MainApplication : MauiApplication
{
	public MainApplication(IntPtr handle, JniHandleOwnership ownership)
		: base(handle, ownership)
	{
	}

	protected override MauiApp CreateMauiApp()
	{
		return AppFactory.CreateMauiApp();
	}
}
