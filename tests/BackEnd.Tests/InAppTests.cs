/*
 * Tests the in-app facade and its JavaScript bridge through the static state exposed by the Server
 * alias, where posted events, tags, JavaScript interfaces and resources build up across tests.
 * Nothing here clears that state, so assertions read the last entry or compare against a count
 * taken beforehand.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Webkit;
using Com.Solnetra.Inapp;
using Xunit;
using Server = com.solnetra.inapp.InAppFacade;

namespace BackEnd.Tests
{
	public class InAppTests
	{
		readonly Activity activity = new Activity ();

		/// <summary>
		/// Records each callback answer as a string, so a test can assert the exact sequence; error
		/// answers carry the "error: " prefix.
		/// </summary>
		class Callback : Java.Lang.Object, InAppFacade.IPostEventCallback
		{
			public readonly List<string> Calls = new List<string> ();
			public void OnSuccess () => Calls.Add ("success");
			public void OnError (string message) => Calls.Add ("error: " + message);
		}

		class CountingBridge : InAppJSBridge
		{
			public int Posted;
			public CountingBridge (Activity activity, WebView webView) : base (activity, webView) { }

			/// <summary>
			/// Counts calls before delegating, so a test can confirm the bridge method ran once and
			/// still reached the base implementation that records the event.
			/// </summary>
			public override void PostEvent (string eventName)
			{
				Posted++;
				base.PostEvent (eventName);
			}
		}

		[Fact]
		public void PostEventRecordsTheEventWithItsAttributesAndAnswersTheCallback ()
		{
			var callback = new Callback ();

			InAppFacade.PostEvent (activity, "purchase", new Dictionary<string, Java.Lang.Object> { ["sku"] = "A1", ["qty"] = 2 }, callback);

			Assert.Equal (new [] { "success" }, callback.Calls);
			var posted = Server.serverEvents.Last ();
			Assert.Equal ("purchase", posted.Key);
			// The attributes are expected back as an object-keyed dictionary equal to the one
			// passed in, for example sku A1 and qty 2.
			Assert.Equal (new Dictionary<object, object> { ["sku"] = "A1", ["qty"] = 2 }, posted.Value);

			// The overload without a callback takes null attributes and is still expected to
			// record the event.
			InAppFacade.PostEvent (activity, "open", null);
			Assert.Equal ("open", Server.serverEvents.Last ().Key);
		}

		[Fact]
		public void PostEventWithoutANameAnswersOnError ()
		{
			var callback = new Callback ();
			var count = Server.serverEvents.Count;

			InAppFacade.PostEvent (activity, "", new Dictionary<string, Java.Lang.Object> (), callback);

			Assert.StartsWith ("error: ", Assert.Single (callback.Calls));
			// An unchanged count shows that the empty name was rejected before anything was
			// recorded.
			Assert.Equal (count, Server.serverEvents.Count);
		}

		[Fact]
		public void JavascriptInterfacesAndUpdatesReachThePages ()
		{
			var jsObject = new Java.Lang.Object ();

			InAppFacade.RegisterJavascriptInterface ("com.example.Cart", "cart");
			Assert.Equal ("com.example.Cart", Server.javascriptInterfaces ["cart"]);
			// Adding an object under the same name replaces the registered class name, and removal
			// deletes the key.
			InAppFacade.AddJavascriptInterface (jsObject, "cart");
			Assert.Same (jsObject, Server.javascriptInterfaces ["cart"]);
			InAppFacade.RemoveJavascriptInterface ("cart");
			Assert.False (Server.javascriptInterfaces.ContainsKey ("cart"));

			Server.serverResources.Add ("sale.html");
			InAppFacade.CheckForUpdates (activity);
			Assert.Contains ("sale.html", Server.resources);
		}

		[Fact]
		public void TheBridgeSendsTagsPostsEventsAndClosesThePage ()
		{
			var bridge = new CountingBridge (activity, new WebView (activity));

			bridge.SendTags ("{\"level\": \"3\"}");
			bridge.PostEvent ("level_up");
			bridge.CloseInApp ();

			Assert.Equal ("3", Server.serverTags ["level"]);
			Assert.Equal (1, bridge.Posted);
			Assert.Equal ("level_up", Server.serverEvents.Last ().Key);
			Assert.True (activity.IsFinishing);
		}
	}
}
