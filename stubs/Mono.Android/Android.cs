// Stand-in for the Android host classes of Xamarin.Android (Mono.Android) that the bindings and the SDK's Java
// side use: plain objects, each its own Java object, holding in memory what the device would.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	public class Context : Java.Lang.Object
	{
		public Context () { }
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// The app runs in one process: its context is the application context.
		public virtual Context ApplicationContext => this;
	}

	public class Intent : Java.Lang.Object { }
}

namespace Android.App
{
	public class Activity : Android.Content.Context
	{
		public bool IsFinishing { get; private set; }
		public void Finish () => IsFinishing = true;
	}

	public class Fragment : Java.Lang.Object
	{
		protected Fragment (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	public abstract class Service : Android.Content.Context
	{
		protected Service (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public abstract Android.OS.IBinder OnBind (Android.Content.Intent intent);
	}

	[Flags]
	public enum NotificationFlags { ShowLights = 1, AutoCancel = 16 }

	[Flags]
	public enum NotificationDefaults { Sound = 1, Vibrate = 2 }

	public class Notification : Java.Lang.Object
	{
		public string Sound { get; set; }
		public int LedARGB { get; set; }
		public int LedOnMS { get; set; }
		public int LedOffMS { get; set; }
		public NotificationFlags Flags { get; set; }
		public NotificationDefaults Defaults { get; set; }
	}
}

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, string> values = new Dictionary<string, string> ();
		public void PutString (string key, string value) => values [key] = value;
		public string GetString (string key) => values.TryGetValue (key, out var value) ? value : null;
	}

	public interface IBinder : IJavaObject { }
}

namespace Android.Graphics
{
	public sealed class Bitmap : Java.Lang.Object { }
}

namespace Android.Webkit
{
	public class WebView : Java.Lang.Object
	{
		public WebView (Android.Content.Context context) { }
	}
}
