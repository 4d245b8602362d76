// Runs each job of the library on input it makes, and prints what came back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Com.Solnetra.Internal.Utils;
using Com.Solnetra.Notification;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Simulator;
using Com.Solnetra.Inapp;
using Droid.Telementry;
using Fsm.Services;
using InAppServer = com.solnetra.inapp.InAppFacade;
using NotificationTray = com.solnetra.notification.AbsNotificationFactory;

// One Activity is the app context for every call below; a stub Context gives itself as its
// ApplicationContext, so code that asks for the application context gets this same object.
var context = new Activity ();

Console.WriteLine ("== Telemetry: an event and a page view, each with a custom dimension");
var telemetry = DroidGoogleAnalyticsService.GetInstance (context, "UA-1-1");
telemetry.TrackEvent ("video", "play", "intro", new Dictionary<TrackingDimensions, object> { [(TrackingDimensions) 1] = "free" });
telemetry.TrackPage ("Home", new Dictionary<TrackingDimensions, object> { [(TrackingDimensions) 2] = "pro" });

Console.WriteLine ("== In-app: events posted, with and without a callback");
// The string and the int become a Java String and a Java Integer through the implicit conversions
// of Java.Lang.Object.
var attributes = new Dictionary<string, Java.Lang.Object> { ["sku"] = "A1", ["qty"] = 2 };
InAppFacade.PostEvent (context, "purchase", attributes, new PostEventCallback ());
InAppFacade.PostEvent (context, "", attributes, new PostEventCallback ());
InAppFacade.PostEvent (context, "open", null);
// InAppServer aliases the Java-side class, whose namespace is lower case, so its static fields are
// read directly instead of through the InAppFacade binding; each entry is a key with a collection
// of values.
foreach (var posted in InAppServer.serverEvents)
	Console.WriteLine ($"server holds {posted.Key} {string.Join (", ", posted.Value)}");

Console.WriteLine ("== In-app: JavaScript interfaces for the pages, and updates");
// One name is registered, then given an object, then removed; the print after each step shows what
// the Java-side map holds under that name, and the count shows how many entries remain.
InAppFacade.RegisterJavascriptInterface ("com.example.Cart", "cart");
Console.WriteLine ($"registered: cart = {InAppServer.javascriptInterfaces ["cart"]}");
InAppFacade.AddJavascriptInterface (new Java.Lang.Object (), "cart");
Console.WriteLine ($"added: cart = {InAppServer.javascriptInterfaces ["cart"]}");
InAppFacade.RemoveJavascriptInterface ("cart");
Console.WriteLine ($"removed: {InAppServer.javascriptInterfaces.Count} interfaces");
// The resource is put in the Java-side serverResources before CheckForUpdates, so the resources
// printed next can be compared with what the server side held.
InAppServer.serverResources.Add ("sale.html");
InAppFacade.CheckForUpdates (context);
Console.WriteLine ($"in-app resources: {string.Join (", ", InAppServer.resources)}");

Console.WriteLine ("== In-app: a page's bridge, subclassed");
// A page Activity kept apart from the app context; its IsFinishing is set only by Finish, so the
// print below shows whether CloseInApp finished this page.
var page = new Activity ();
var bridge = new LoggingBridge (page, new WebView (page));
bridge.SendTags ("{\"level\": \"3\"}");
// LoggingBridge overrides PostEvent, so this prints a line first and then runs the base bridge's
// PostEvent.
bridge.PostEvent ("level_up");
bridge.CloseInApp ();
Console.WriteLine ($"tags: {string.Join (", ", InAppServer.serverTags)}; last event: {InAppServer.serverEvents [^1].Key}; page finishing: {page.IsFinishing}");
Console.WriteLine ($"in-app fragment made: {new InAppFragment ().Handle != IntPtr.Zero}");

Console.WriteLine ("== Push: a push read from its bundle, and a bundle with none");
var bundle = new Bundle ();
foreach (var (key, value) in new [] { ("header", "<b>Sale</b> today"), ("message", "50% off"), ("sound", "ding"), ("badges", "3"), ("led", "#ff0000"), ("vibration", "1") })
	bundle.PutString (key, value);
var push = new PushData (context, bundle);
Console.WriteLine ($"header {push.Header}, message {push.Message}, sound {push.Sound} ({push.SoundType}), badges {push.Badges}, LED {push.Led.IntValue ():X8}, vibration {push.Vibration}, silent {push.IsSilent}, app on foreground {push.IsAppOnForeground}");
// Only BadPushBundleException is caught, so any other exception from the empty bundle would end
// the program.
try {
	new PushData (context, new Bundle ());
} catch (PushData.BadPushBundleException e) {
	Console.WriteLine ("empty bundle: BadPushBundleException: " + e.Message);
}

Console.WriteLine ("== Push: a notification factory");
var factory = new SaleNotificationFactory { NotifyIntent = new Intent () };
factory.Notify (context, bundle, push);
// posted is a static list on the Java-side factory class, and [^1] takes the last notification in
// it.
var notification = NotificationTray.posted [^1];
Console.WriteLine ($"posted: sound {notification.Sound}, LED {notification.LedARGB:X8}, flags {notification.Flags}, defaults {notification.Defaults}; notify intent kept: {factory.NotifyIntent != null}");
NotificationTray.open (notification, context);
var silent = new Bundle ();
silent.PutString ("message", "sync");
silent.PutString ("silent", "true");
factory.Notify (context, silent, new PushData (context, silent));
Console.WriteLine ($"after a silent push, notifications posted: {NotificationTray.posted.Count}");

Console.WriteLine ("== Lock screen");
LockScreenService.A (context, new Java.Lang.Runnable (() => Console.WriteLine ($"runnable after A: shown {LockScreenService.A (context)}")));
LockScreenService.B (context, new Java.Lang.Runnable (() => Console.WriteLine ($"runnable after B: shown {LockScreenService.A (context)}")));
Console.WriteLine ($"OnBind: {new LockScreenService ().OnBind (new Intent ())?.ToString () ?? "null"}");

Console.WriteLine ("== iBeacon: a consumer bound to the manager, ranging and monitoring the simulator's beacons");
const string U = "2f234454-cf6d-4a0f-adf2-f4911ba9ffa6", V = "e2c56db5-dffb-48d2-b060-d0f5a71096e0";
var simulator = new Simulator ();
// Three beacons carry U and one carries V, so dropping the last one leaves the V region with no
// beacon.
simulator.Current = new List<IBeacon> { new IBeacon (U, 1, 1), new IBeacon (U, 1, 2), new IBeacon (U, 1, 3), new IBeacon (V, 2, 1) };
var manager = IBeaconManager.GetInstanceForApplication (context);
var listener = new BeaconListener ();
IBeaconManager.BeaconSimulator = simulator;
IBeaconManager.SetDebug (true);
Console.WriteLine ($"scanner available: {manager.CheckAvailability ()}, debug: {IBeaconManager.Debug}");
// A 100 ms scan period with 0 between scans, so each 250 ms wait below is longer than two periods.
manager.SetForegroundScanPeriod (100);
manager.SetForegroundBetweenScanPeriod (0);
manager.SetRangeNotifier (listener);
manager.SetMonitorNotifier (listener);
var uRegion = new Region ("u-major-1", U, new Java.Lang.Integer (1), null);
var vRegion = new Region ("v", V, null, null);
// Regions and notifiers are set up before Bind, so the counts printed next are what the manager
// holds before any service connection.
manager.StartRangingBeaconsInRegion (uRegion);
manager.StartMonitoringBeaconsInRegion (vRegion);
Console.WriteLine ($"ranged regions: {manager.RangedRegions.Count}, monitored regions: {manager.MonitoredRegions.Count}");
manager.Bind (listener);
Console.WriteLine ($"bound: {manager.IsBound (listener)}");
Thread.Sleep (250);
Console.WriteLine ("the V beacon leaves");
// A new list of the first three is assigned whole, dropping the only V beacon, so a reader of the
// volatile field gets either the old list or the new one.
simulator.Current = simulator.Current.Take (3).ToList ();
Thread.Sleep (250);
manager.UnBind (listener);
Console.WriteLine ($"bound after UnBind: {manager.IsBound (listener)}; background mode taken: {manager.SetBackgroundMode (listener, true)}");
manager.StopRangingBeaconsInRegion (uRegion);
manager.StopMonitoringBeaconsInRegion (vRegion);

Console.WriteLine ("== iBeacon: the ranging state");
// The first beacon is added twice and the second once, so the count shows how a repeated beacon is
// counted.
var state = new RangeState (new Callback ());
state.AddIBeacon (simulator.Current [0]);
state.AddIBeacon (simulator.Current [0]);
state.AddIBeacon (simulator.Current [1]);
// Interpolation runs left to right, so the second FinalizeIBeacons call shows what remains after
// the first one has finalized this cycle.
Console.WriteLine ($"tracked this cycle: {state.FinalizeIBeacons ().Count}, next cycle: {state.FinalizeIBeacons ().Count}, callback kept: {state.Callback != null}");
// Two samples, -60 and -70, are added and committed; the printed Rssi is the value the commit
// derives from them.
var ranged = new RangedIBeacon (simulator.Current [0]);
ranged.AddMeasurement (new Java.Lang.Integer (-60));
ranged.AddMeasurement (new Java.Lang.Integer (-70));
ranged.CommitMeasurements ();
Console.WriteLine ($"samples -60 and -70 commit RSSI {ranged.Rssi}; tracked {ranged.Tracked}; default sample expiration {RangedIBeacon.DefaultSampleExpirationMilliseconds} ms");
// With a 1 ms expiration, the 20 ms sleep leaves both samples past the limit; the static setting
// is restored afterwards so nothing later inherits it.
RangedIBeacon.SetSampleExpirationMilliseconds (1);
Thread.Sleep (20);
Console.WriteLine ($"with every sample expired, no measurements available: {ranged.NoMeasurementsAvailable ()}");
RangedIBeacon.SetSampleExpirationMilliseconds (RangedIBeacon.DefaultSampleExpirationMilliseconds);

class Simulator : Java.Lang.Object, IBeaconSimulator
{
	/// <summary>
	/// Volatile, so a list swapped in by the main thread is seen by other threads reading Beacons;
	/// Beacons is null until Current is first set.
	/// </summary>
	public volatile IList<IBeacon> Current;
	public IList<IBeacon> Beacons => Current;
}

/// <summary>
/// One object is the consumer, the range notifier and the monitor notifier, so all their callbacks
/// print to the same console stream.
/// </summary>
class BeaconListener : Java.Lang.Object, IBeaconConsumer, IRangeNotifier, IMonitorNotifier
{
	public void OnIBeaconServiceConnect () => Console.WriteLine ("consumer: OnIBeaconServiceConnect");
	public void DidRangeBeaconsInRegion (ICollection<IBeacon> beacons, Region region) => Console.WriteLine ($"range notifier: {beacons.Count} beacons in the region");
	public void DidEnterRegion (Region region) => Console.WriteLine ("monitor notifier: DidEnterRegion");
	public void DidExitRegion (Region region) => Console.WriteLine ("monitor notifier: DidExitRegion");
	public void DidDetermineStateForRegion (int state, Region region) => Console.WriteLine ($"monitor notifier: state {(state == MonitorNotifier.Inside ? "INSIDE" : "OUTSIDE")}");
}

class SaleNotificationFactory : AbsNotificationFactory
{
	public override void OnPushReceived (PushData pushData) => Console.WriteLine ("factory: OnPushReceived " + pushData.Message);

	public override Notification OnGenerateNotification (PushData pushData)
	{
		Console.WriteLine ("factory: OnGenerateNotification " + GetContentFromHtml (pushData.Header));
		var notification = new Notification ();
		AddSound (notification, pushData.Sound);
		AddLED (notification, true, pushData.Led.IntValue ());
		AddVibration (notification, pushData.Vibration);
		AddCancel (notification);
		return notification;
	}

	/// <summary>
	/// PushData and Context here are the factory's own members, not the parameter; the comparison
	/// shows whether the activity passed in is the same object as the factory's Context.
	/// </summary>
	public override void OnPushHandle (Activity activity) => Console.WriteLine ($"factory: OnPushHandle {PushData.Message}, in the app's context: {activity == Context}");
}

class PostEventCallback : Java.Lang.Object, InAppFacade.IPostEventCallback
{
	public void OnSuccess () => Console.WriteLine ("callback: OnSuccess");
	public void OnError (string message) => Console.WriteLine ("callback: OnError " + message);
}

class LoggingBridge : InAppJSBridge
{
	public LoggingBridge (Activity activity, WebView webView) : base (activity, webView) { }

	/// <summary>
	/// Prints before calling the base, so the base bridge still does its work after the line
	/// appears.
	/// </summary>
	public override void PostEvent (string eventName)
	{
		Console.WriteLine ("bridge subclass: PostEvent " + eventName);
		base.PostEvent (eventName);
	}
}
