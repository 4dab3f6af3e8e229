// Stand-in for MAUI's Android half: MauiApplication and MauiAppCompatActivity (Microsoft.Maui), and Essentials'
// MainThread and Platform (Microsoft.Maui.ApplicationModel), on the stand-in Android host.
using System;
using System.Linq;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;

namespace Microsoft.Maui {
	public abstract class MauiApplication : global::Android.App.Application, IPlatformApplication {
		protected MauiApplication(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership) { }

		public IServiceProvider Services { get; private set; } = null!;

		public IApplication Application { get; private set; } = null!;

		protected abstract MauiApp CreateMauiApp();

		public override void OnCreate() {
			MauiApp mauiApp = CreateMauiApp();
			Services = mauiApp.Services;
			Application = Services.GetRequiredService<IApplication>();
			IPlatformApplication.Current = this;
			base.OnCreate();
		}
	}

	public class MauiAppCompatActivity : global::Android.App.Activity {
		protected internal override void OnCreate(Bundle? savedInstanceState) {
			base.OnCreate(savedInstanceState);
			IPlatformApplication platformApplication = IPlatformApplication.Current!;
			MauiContext mauiContext = new MauiContext(platformApplication.Services);
			IWindow window = platformApplication.Application.CreateWindow(new ActivationState(mauiContext));
			// What Android's page fragment does later: the platform views of the views whose handler the app
			// registered. MAUI's own controls have no Android drawing here.
			new Handler(Looper.MainLooper!).Post(() => {
				foreach (IView view in ((IVisualTreeElement)window).GetVisualTreeDescendants().OfType<IView>()) {
					Type? handlerType = mauiContext.Handlers.GetHandlerType(view.GetType());
					if (handlerType != null && !handlerType.Assembly.GetName().Name!.StartsWith("Microsoft.Maui")) {
						view.ToPlatform(mauiContext);
					}
				}
			});
		}
	}
}

namespace Microsoft.Maui.ApplicationModel {
	public static class MainThread {
		public static bool IsMainThread => Looper.MyLooper() == Looper.MainLooper;

		public static void BeginInvokeOnMainThread(Action action) {
			if (IsMainThread) {
				action();
			} else {
				new Handler(Looper.MainLooper!).Post(action);
			}
		}
	}

	public static class Platform {
		// Essentials completes its own pending permission requests here; the app makes none through Essentials.
		public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
	}
}
