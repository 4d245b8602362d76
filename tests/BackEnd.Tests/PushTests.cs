/*
 * Tests push handling in two parts: PushData reads string extras from a Bundle, and a recording
 * AbsNotificationFactory subclass shows the order in which Notify drives its hooks. The Tray alias
 * exposes the static list of posted notifications and a way to open one. That list is shared
 * between tests, so they read its last entry or compare counts.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Solnetra.Internal.Utils;
using Com.Solnetra.Notification;
using Xunit;
using Tray = com.solnetra.notification.AbsNotificationFactory;

namespace BackEnd.Tests
{
	public class PushTests
	{
		readonly Activity activity = new Activity ();

		/// <summary>
		/// Builds a Bundle of string extras, because every push value here, including badges and
		/// led, is given as text.
		/// </summary>
		static Bundle Push (params (string key, string value) [] values)
		{
			var bundle = new Bundle ();
			foreach (var (key, value) in values)
				bundle.PutString (key, value);
			return bundle;
		}

		class Factory : AbsNotificationFactory
		{
			public readonly List<string> Calls = new List<string> ();

			public override void OnPushReceived (PushData pushData) => Calls.Add ("received " + pushData.Message);

			public override Notification OnGenerateNotification (PushData pushData)
			{
				Calls.Add ("generate " + GetContentFromHtml (pushData.Header));
				var notification = new Notification ();
				AddSound (notification, pushData.Sound);
				AddLED (notification, true, pushData.Led.IntValue ());
				AddCancel (notification);
				return notification;
			}

			/// <summary>
			/// Appends the message and whether the activity passed in equals the factory's Context,
			/// for example "handle 50% offTrue".
			/// </summary>
			public override void OnPushHandle (Activity activity) => Calls.Add ("handle " + PushData.Message + (activity == Context));
		}

		[Fact]
		public void PushDataReadsThePushFromTheBundle ()
		{
			var push = new PushData (activity, Push (("header", "Sale"), ("message", "50% off"), ("sound", "ding"), ("badges", "3"), ("led", "#ff0000"), ("silent", "true")));

			// Badges "3" is expected as the integer 3, and led "#ff0000" as 0xFFFF0000, which is
			// red with opaque alpha.
			Assert.Equal (("Sale", "50% off", "ding", 3, unchecked ((int) 0xFFFF0000)), (push.Header, push.Message, push.Sound, push.Badges, push.Led.IntValue ()));
			Assert.True (push.IsSilent);
			Assert.False (push.IsLockScreen);
			Assert.True (push.IsAppOnForeground);
		}

		[Fact]
		public void ABundleWithNoPushThrowsBadPushBundleException ()
		{
			Assert.Throws<PushData.BadPushBundleException> (() => new PushData (activity, new Bundle ()));
		}

		[Fact]
		public void TheFactoryPostsTheNotificationItGeneratesAndHandlesItsOpening ()
		{
			var factory = new Factory ();
			var push = new PushData (activity, Push (("header", "<b>Big</b> sale"), ("message", "50% off"), ("sound", "ding"), ("led", "#ff0000")));

			factory.Notify (activity, push.Extras, push);

			// GetContentFromHtml strips the markup, so the header "<b>Big</b> sale" is logged as
			// "Big sale", and the receive hook is logged before the generate hook.
			Assert.Equal (new [] { "received 50% off", "generate Big sale" }, factory.Calls);
			var posted = Tray.posted.Last ();
			// ShowLights comes from AddLED with lights enabled, and AutoCancel comes from
			// AddCancel.
			Assert.Equal (("ding", unchecked ((int) 0xFFFF0000), NotificationFlags.ShowLights | NotificationFlags.AutoCancel), (posted.Sound, posted.LedARGB, posted.Flags));
			Tray.open (posted, activity);
			Assert.Equal ("handle 50% offTrue", factory.Calls.Last ());
		}

		[Fact]
		public void ASilentPushIsReceivedButPostsNothing ()
		{
			var factory = new Factory ();
			var count = Tray.posted.Count;
			// A silent value of "1" counts as silent, just as "true" does, so only the receive
			// hook runs.
			var push = new PushData (activity, Push (("message", "sync"), ("silent", "1")));

			factory.Notify (activity, push.Extras, push);

			Assert.Equal (new [] { "received sync" }, factory.Calls);
			Assert.Equal (count, Tray.posted.Count);
		}

		[Fact]
		public void TheLockScreenServiceShowsAndHidesThenRuns ()
		{
			var runs = new List<bool> ();

			// Each runnable records the value A returns at the moment it runs; the test expects
			// true after the first call and false after the second.
			LockScreenService.A (activity, new Java.Lang.Runnable (() => runs.Add (LockScreenService.A (activity))));
			LockScreenService.B (activity, new Java.Lang.Runnable (() => runs.Add (LockScreenService.A (activity))));

			Assert.Equal (new [] { true, false }, runs);
			Assert.Null (new LockScreenService ().OnBind (new Intent ()));
		}
	}
}
