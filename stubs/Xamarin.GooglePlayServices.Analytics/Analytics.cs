// Stand-in for Google Play Services analytics (Android.Gms.Analytics): a tracker keeps each hit it is sent,
// as its builders set the fields, and prints it; nothing goes over a network.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.Gms.Analytics
{
	public sealed class GoogleAnalytics
	{
		static readonly GoogleAnalytics instance = new GoogleAnalytics ();

		public static GoogleAnalytics GetInstance (Context context) => instance;

		/// <summary>
		/// Does nothing here; the real method sets how often queued hits are dispatched.
		/// </summary>
		public void SetLocalDispatchPeriod (int seconds) { }

		public Tracker NewTracker (string trackingId) => new Tracker (trackingId);
	}

	public sealed class Tracker
	{
		// Every hit sent, for a caller to read.
		public static readonly List<IDictionary<string, string>> Sent = new List<IDictionary<string, string>> ();

		readonly string trackingId;
		string screenName;

		internal Tracker (string trackingId) { this.trackingId = trackingId; }

		/// <summary>
		/// These three do nothing here; the real ones turn on uncaught-exception reporting,
		/// advertising ID collection and automatic screen tracking per activity.
		/// </summary>
		public void EnableExceptionReporting (bool enabled) { }
		public void EnableAdvertisingIdCollection (bool enabled) { }
		public void EnableAutoActivityTracking (bool enabled) { }

		public void SetScreenName (string name) => screenName = name;

		public void Send (IDictionary<string, string> hit)
		{
			var sent = new Dictionary<string, string> (hit) { ["&tid"] = trackingId };
			if (screenName != null)
				sent ["&cd"] = screenName;
			Sent.Add (sent);
			Console.WriteLine ("GA hit: " + string.Join (", ", sent.Select (field => field.Key + "=" + field.Value)));
		}
	}

	public static class HitBuilders
	{
		public class HitBuilder
		{
			protected readonly Dictionary<string, string> Fields = new Dictionary<string, string> ();

			protected HitBuilder (string hitType) { Fields ["&t"] = hitType; }

			public HitBuilder SetCustomDimension (int index, string dimension)
			{
				Fields ["&cd" + index] = dimension;
				return this;
			}

			public IDictionary<string, string> Build () => new Dictionary<string, string> (Fields);
		}

		public class EventBuilder : HitBuilder
		{
			public EventBuilder () : base ("event") { }
			public EventBuilder SetCategory (string category) { Fields ["&ec"] = category; return this; }
			public EventBuilder SetAction (string action) { Fields ["&ea"] = action; return this; }
			public EventBuilder SetLabel (string label) { Fields ["&el"] = label; return this; }
		}

		public class ScreenViewBuilder : HitBuilder
		{
			public ScreenViewBuilder () : base ("screenview") { }
		}

		public class ExceptionBuilder : HitBuilder
		{
			public ExceptionBuilder () : base ("exception") { }
			public ExceptionBuilder SetDescription (string description) { Fields ["&exd"] = description; return this; }
			public ExceptionBuilder SetFatal (bool fatal) { Fields ["&exf"] = fatal ? "1" : "0"; return this; }
		}
	}
}
