// Stand-in for the Solnetra SDK's Java side, package com.solnetra.inapp. The in-app server it talks to is a plain
// in-memory record here: the events and tags posted to it, and the in-app resources it serves.
using System.Collections.Generic;
using System.Text.Json;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Webkit;

namespace com.solnetra.inapp
{
	public class InAppFacade
	{
		public interface PostEventCallback { }

		// The in-app server's stand-in.
		public static readonly List<KeyValuePair<string, IDictionary<object, object>>> serverEvents = new List<KeyValuePair<string, IDictionary<object, object>>> ();
		public static readonly Dictionary<string, string> serverTags = new Dictionary<string, string> ();
		public static readonly List<string> serverResources = new List<string> ();

		// What the app keeps: the in-app resources last downloaded, and the JavaScript interfaces given to in-app pages.
		public static readonly List<string> resources = new List<string> ();
		public static readonly Dictionary<string, object> javascriptInterfaces = new Dictionary<string, object> ();

		public static void postEvent (Activity activity, string eventName, IDictionary<object, object> attributes) => postEvent (activity, eventName, attributes, null);

		public static void postEvent (Activity activity, string eventName, IDictionary<object, object> attributes, object callback)
		{
			if (string.IsNullOrEmpty (eventName)) {
				if (callback != null)
					JavaWorld.Call (callback, "onError", "(Ljava/lang/String;)V", "The event has no name");
				return;
			}
			serverEvents.Add (new KeyValuePair<string, IDictionary<object, object>> (eventName, attributes ?? new Dictionary<object, object> ()));
			if (callback != null)
				JavaWorld.Call (callback, "onSuccess", "()V");
		}

		// A class the page's script can use, created for each in-app page.
		public static void registerJavascriptInterface (string className, string name) => javascriptInterfaces [name] = className;

		public static void addJavascriptInterface (object jsObject, string name) => javascriptInterfaces [name] = jsObject;

		public static void removeJavascriptInterface (string name) => javascriptInterfaces.Remove (name);

		public static void checkForUpdates (Context context)
		{
			resources.Clear ();
			resources.AddRange (serverResources);
		}
	}

	// What an in-app page's script calls.
	public class InAppJSBridge
	{
		readonly Activity activity;

		public InAppJSBridge (Activity activity, WebView webView) { this.activity = activity; }

		public void closeInApp () => activity.Finish ();

		public void postEvent (string eventName) => InAppFacade.postEvent (activity, eventName, null);

		public void sendTags (string tags)
		{
			foreach (var tag in JsonDocument.Parse (tags).RootElement.EnumerateObject ())
				InAppFacade.serverTags [tag.Name] = tag.Value.ToString ();
		}
	}

	public class InAppFragment
	{
		public interface PreparationCallback { }
	}
}
