// Runs each job of the library on input it makes, and prints what came back.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Webkit;
using Com.Solnetra.Inapp;
using Droid.Telementry;
using Fsm.Services;
using InAppServer = com.solnetra.inapp.InAppFacade;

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
