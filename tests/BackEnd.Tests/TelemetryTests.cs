/*
 * Checks that the Google Analytics telemetry service turns tracking calls into tracker hits with
 * the expected hit keys, which are read back from the static Tracker.Sent list. The assembly-wide
 * attribute turns off parallel test runs, so the static lists shared by all the test classes are
 * not written concurrently.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Gms.Analytics;
using Droid.Telementry;
using Fsm.Services;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace BackEnd.Tests
{
	public class TelemetryTests
	{
		readonly ITelemetryService telemetry = DroidGoogleAnalyticsService.GetInstance (new Activity (), "UA-1-1");

		[Fact]
		public void TrackEventSendsOneEventHitWithItsDimensions ()
		{
			// Dimension 1 is expected to appear under the hit key "&cd1", next to the event fields
			// and the tracking id.
			telemetry.TrackEvent ("video", "play", "intro", new Dictionary<TrackingDimensions, object> { [(TrackingDimensions) 1] = "free" });

			var hit = Tracker.Sent.Last ();
			Assert.Equal (("event", "video", "play", "intro", "free", "UA-1-1"), (hit ["&t"], hit ["&ec"], hit ["&ea"], hit ["&el"], hit ["&cd1"], hit ["&tid"]));
		}

		[Fact]
		public void TrackPageSendsAScreenViewWithItsDimensions ()
		{
			telemetry.TrackPage ("Home", new Dictionary<TrackingDimensions, object> { [(TrackingDimensions) 2] = "pro" });

			var hit = Tracker.Sent.Last ();
			Assert.Equal (("screenview", "Home", "pro"), (hit ["&t"], hit ["&cd"], hit ["&cd2"]));
		}

		[Fact]
		public void TrackPageWithoutDimensionsSetsNone ()
		{
			telemetry.TrackPage ("Settings");

			// Skips "&cd" itself, which holds the screen name, so only numbered dimension keys
			// such as "&cd1" can fail the test.
			Assert.DoesNotContain (Tracker.Sent.Last ().Keys, key => key.StartsWith ("&cd") && key != "&cd");
		}
	}
}
