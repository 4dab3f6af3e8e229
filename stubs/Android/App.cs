// Stand-in for Android.App and Android.Content of Mono.Android: Application, Activity (permissions, system
// services, window manager, resources) and Instrumentation, on the stand-in device and main looper.
using System;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Hardware.Display;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Content {
	public abstract class Context {
		public Resources? Resources => new Resources();

		/// <summary>
		/// Only "display" gives a service in this stub, while Android also returns others, such as
		/// the window service, for their names.
		/// </summary>
		public object? GetSystemService(string name) => name == "display" ? new DisplayManager() : null;

		public Permission CheckSelfPermission(string permission) => Device.GrantedPermissions.Contains(permission) ? Permission.Granted : Permission.Denied;
	}
}

namespace Android.Content.PM {
	public enum Permission { Denied = -1, Granted = 0 }

	[Flags]
	public enum ConfigChanges { Orientation = 0x80, ScreenLayout = 0x100, UiMode = 0x200, ScreenSize = 0x400, SmallestScreenSize = 0x800, Density = 0x1000 }
}

namespace Android.Content.Res {
	public sealed class Resources {
		public DisplayMetrics? DisplayMetrics {
			get {
				DisplayMetrics displayMetrics = new DisplayMetrics();
				new Display().GetMetrics(displayMetrics);
				return displayMetrics;
			}
		}
	}
}

namespace Android.App {
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute {
		public string? Theme { get; set; }
		public bool MainLauncher { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public string? Icon { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute { }

	public class Application : Content.Context {
		/// <summary>
		/// The Java reference and ownership are ignored in this stub, whereas Mono.Android binds
		/// the wrapper to that reference.
		/// </summary>
		protected Application(IntPtr javaReference, JniHandleOwnership transfer) { }

		public virtual void OnCreate() { }
	}

	public class Activity : Content.Context {
		public WindowManager? WindowManager => new WindowManager();

		protected internal virtual void OnCreate(Bundle? savedInstanceState) { }

		/// <summary>
		/// The system dialog shows later, on the main looper: it asks the user about each permission, grants what is
		/// allowed, then hands the results to OnRequestPermissionsResult.
		/// </summary>
		public void RequestPermissions(string[] permissions, int requestCode) {
			new Handler(Looper.MainLooper!).Post(() => {
				Permission[] grantResults = permissions.Select(permission => Device.AllowPermission(permission) ? Permission.Granted : Permission.Denied).ToArray();
				for (int i = 0; i < permissions.Length; i++) {
					if (grantResults[i] == Permission.Granted) {
						Device.GrantedPermissions.Add(permissions[i]);
					}
				}
				OnRequestPermissionsResult(requestCode, permissions, grantResults);
			});
		}

		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
	}

	public class Instrumentation {
		public void CallActivityOnCreate(Activity activity, Bundle? icicle) => activity.OnCreate(icicle);
	}
}
