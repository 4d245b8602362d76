// Runs each job of the library on input it makes, and prints what came back.
using System;
using System.Collections.Generic;
using Android.App;
using Droid.Telementry;
using Fsm.Services;

var context = new Activity ();

Console.WriteLine ("== Telemetry: an event and a page view, each with a custom dimension");
var telemetry = DroidGoogleAnalyticsService.GetInstance (context, "UA-1-1");
telemetry.TrackEvent ("video", "play", "intro", new Dictionary<TrackingDimensions, object> { [(TrackingDimensions) 1] = "free" });
telemetry.TrackPage ("Home", new Dictionary<TrackingDimensions, object> { [(TrackingDimensions) 2] = "pro" });
