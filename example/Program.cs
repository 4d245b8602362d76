// Runs each job of the library on input it makes, and prints what came back.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Com.Solnetra.Internal.Utils;
using Com.Solnetra.Notification;
using Com.Solnetra.Inapp;
using Droid.Telementry;
using Fsm.Services;
using InAppServer = com.solnetra.inapp.InAppFacade;
using NotificationTray = com.solnetra.notification.AbsNotificationFactory;

var context = new Activity ();

Console.WriteLine ("== Telemetry: an event and a page view, each with a custom dimension");
var telemetry = DroidGoogleAnalyticsService.GetInstance (context, "UA-1-1");
telemetry.TrackEvent ("video", "play", "intro", new Dictionary<TrackingDimensions, object> { [(TrackingDimensions) 1] = "free" });
telemetry.TrackPage ("Home", new Dictionary<TrackingDimensions, object> { [(TrackingDimensions) 2] = "pro" });

Console.WriteLine ("== In-app: events posted, with and without a callback");
var attributes = new Dictionary<string, Java.Lang.Object> { ["sku"] = "A1", ["qty"] = 2 };
InAppFacade.PostEvent (context, "purchase", attributes, new PostEventCallback ());
InAppFacade.PostEvent (context, "", attributes, new PostEventCallback ());
InAppFacade.PostEvent (context, "open", null);
foreach (var posted in InAppServer.serverEvents)
	Console.WriteLine ($"server holds {posted.Key} {string.Join (", ", posted.Value)}");

Console.WriteLine ("== In-app: JavaScript interfaces for the pages, and updates");
InAppFacade.RegisterJavascriptInterface ("com.example.Cart", "cart");
Console.WriteLine ($"registered: cart = {InAppServer.javascriptInterfaces ["cart"]}");
InAppFacade.AddJavascriptInterface (new Java.Lang.Object (), "cart");
Console.WriteLine ($"added: cart = {InAppServer.javascriptInterfaces ["cart"]}");
InAppFacade.RemoveJavascriptInterface ("cart");
Console.WriteLine ($"removed: {InAppServer.javascriptInterfaces.Count} interfaces");
InAppServer.serverResources.Add ("sale.html");
InAppFacade.CheckForUpdates (context);
Console.WriteLine ($"in-app resources: {string.Join (", ", InAppServer.resources)}");

Console.WriteLine ("== In-app: a page's bridge, subclassed");
var page = new Activity ();
var bridge = new LoggingBridge (page, new WebView (page));
bridge.SendTags ("{\"level\": \"3\"}");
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
try {
	new PushData (context, new Bundle ());
} catch (PushData.BadPushBundleException e) {
	Console.WriteLine ("empty bundle: BadPushBundleException: " + e.Message);
}

Console.WriteLine ("== Push: a notification factory");
var factory = new SaleNotificationFactory { NotifyIntent = new Intent () };
factory.Notify (context, bundle, push);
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

	public override void PostEvent (string eventName)
	{
		Console.WriteLine ("bridge subclass: PostEvent " + eventName);
		base.PostEvent (eventName);
	}
}
