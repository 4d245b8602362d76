// Stand-in for the Solnetra SDK's Java side, package com.solnetra.notification. The device's notification tray is a
// plain in-memory list here, and an image a push names is not downloaded: a Bitmap stands for it.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;

namespace com.solnetra.notification
{
	public enum SoundType { DEFAULT, NONE, ALWAYS }

	public enum VibrateType { DEFAULT, NONE, ALWAYS }

	// A push, read from the string values of the bundle it came in.
	public class PushData
	{
		public class BadPushBundleException : Exception
		{
			public BadPushBundleException () : base ("The bundle holds no push") { }
		}

		readonly Bundle bundle;
		readonly bool appOnForeground;

		public PushData (Context context, Bundle bundle)
		{
			if (bundle?.GetString ("message") == null)
				throw new BadPushBundleException ();
			this.bundle = bundle;
			appOnForeground = context is Activity activity && !activity.IsFinishing;
		}

		int number (string key) => int.TryParse (bundle.GetString (key), out var value) ? value : 0;

		bool flag (string key) => bundle.GetString (key) is "1" or "true";

		// "#rrggbb" or "#aarrggbb"
		int? color (string key)
		{
			var text = bundle.GetString (key);
			if (text == null)
				return null;
			var argb = Convert.ToUInt32 (text.TrimStart ('#'), 16);
			return (int) (text.TrimStart ('#').Length == 6 ? argb | 0xFF000000 : argb);
		}

		T kind<T> (string key) where T : struct, Enum => Enum.TryParse<T> (bundle.GetString (key), true, out var value) ? value : default;

		Bitmap image (string key) => bundle.GetString (key) == null ? null : new Bitmap ();

		public string getHeader () => bundle.GetString ("header");
		public string getMessage () => bundle.GetString ("message");
		public string getTicker () => bundle.GetString ("ticker");
		public string getSound () => bundle.GetString ("sound");
		public SoundType getSoundType () => kind<SoundType> ("sound_type");
		public int getBadges () => number ("badges");
		public int? getLed () => color ("led");
		public int getLedOnMS () => number ("led_on_ms");
		public int getLedOffMS () => number ("led_off_ms");
		public bool getVibration () => flag ("vibration");
		public VibrateType getVibrateType () => kind<VibrateType> ("vibrate_type");
		public int getPriority () => number ("priority");
		public int getVisibility () => number ("visibility");
		public string getMessageTag () => bundle.GetString ("message_tag");
		public string getPushHash () => bundle.GetString ("push_hash");
		public int getSmallIcon () => number ("small_icon");
		public int? getIconBackgroundColor () => color ("icon_background_color");
		public Bitmap getLargeIcon () => image ("large_icon");
		public Bitmap getBigPicture () => image ("big_picture");
		public Bundle getExtras () => bundle;
		public bool isLocal () => flag ("local");
		public bool isSilent () => flag ("silent");
		public bool isLockScreen () => flag ("lock_screen");
		public bool isAppOnForeground () => appOnForeground;
	}

	public class AbsNotificationFactory
	{
		// The device's notification tray: what was posted, and by which factory.
		public static readonly List<Notification> posted = new List<Notification> ();
		static readonly Dictionary<Notification, AbsNotificationFactory> postedBy = new Dictionary<Notification, AbsNotificationFactory> ();

		Context context;
		PushData pushData;
		Intent notifyIntent;

		public Context getContext () => context;
		public PushData getPushData () => pushData;
		public Intent getNotifyIntent () => notifyIntent;
		public void setNotifyIntent (Intent intent) => notifyIntent = intent;

		public void notify (Context context, Bundle bundle, PushData pushData)
		{
			this.context = context;
			this.pushData = pushData;
			JavaWorld.Call (this, "onPushReceived", "(Lcom/solnetra/notification/PushData;)V", pushData);
			if (pushData.isSilent ())
				return;
			var notification = (Notification) JavaWorld.Call (this, "onGenerateNotification", "(Lcom/solnetra/notification/PushData;)Landroid/app/Notification;", pushData);
			if (notification == null)
				return;
			posted.Add (notification);
			postedBy [notification] = this;
		}

		// What a user's tap on a posted notification does: the app opens, and the factory that posted it handles the push.
		public static void open (Notification notification, Activity activity) =>
			JavaWorld.Call (postedBy [notification], "onPushHandle", "(Landroid/app/Activity;)V", activity);

		public void addSound (Notification notification, string sound)
		{
			if (string.IsNullOrEmpty (sound))
				notification.Defaults |= NotificationDefaults.Sound;
			else
				notification.Sound = sound;
		}

		public void addLED (Notification notification, bool enabled, int color)
		{
			if (!enabled)
				return;
			notification.LedARGB = color;
			notification.LedOnMS = pushData?.getLedOnMS () ?? 0;
			notification.LedOffMS = pushData?.getLedOffMS () ?? 0;
			notification.Flags |= NotificationFlags.ShowLights;
		}

		public void addVibration (Notification notification, bool vibration)
		{
			if (vibration)
				notification.Defaults |= NotificationDefaults.Vibrate;
		}

		public void addCancel (Notification notification) => notification.Flags |= NotificationFlags.AutoCancel;

		public string getContentFromHtml (string html) => WebUtility.HtmlDecode (Regex.Replace (html, "<[^>]*>", ""));
	}
}

namespace com.solnetra.@internal.utils
{
	// Shows a push over the device's lock screen.
	public class LockScreenService
	{
		// The lock screen's stand-in: whether the SDK's view is shown over it.
		public static bool shown;

		public static bool a (Context context) => shown;

		public static void a (Context context, object runnable)
		{
			shown = true;
			JavaWorld.Call (runnable, "run", "()V");
		}

		public static void b (Context context, object runnable)
		{
			shown = false;
			JavaWorld.Call (runnable, "run", "()V");
		}

		// A started service: nothing binds to it.
		public object onBind (Intent intent) => null;
	}
}
