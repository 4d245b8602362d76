// Stand-in for the Solnetra SDK's Java side, packages com.solnetra.thirdparty.radiusnetworks.ibeacon[.service|.simulator].
// No Bluetooth here: the scanner's stand-in is the BeaconSimulator set on the manager, read at each scan cycle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Runtime;

namespace com.solnetra.thirdparty.radiusnetworks.ibeacon.simulator
{
	/// <summary>
	/// The library's interface declares getBeacons; this one declares nothing, so the manager looks
	/// that method up by name on whatever object was set as simulator.
	/// </summary>
	public interface BeaconSimulator { }
}

namespace com.solnetra.thirdparty.radiusnetworks.ibeacon
{
	/// <summary>
	/// Empty here, unlike the library, whose consumer interface declares onIBeaconServiceConnect
	/// and the service binding methods; likewise RangeNotifier and MonitorNotifier below declare
	/// none of the library's callbacks, which the manager calls by name.
	/// </summary>
	public interface IBeaconConsumer { }

	public interface RangeNotifier { }

	public interface MonitorNotifier
	{
		const int INSIDE = 1;
		const int OUTSIDE = 0;
	}

	public class IBeacon
	{
		public readonly string proximityUuid;
		public readonly int major, minor;
		public int rssi;

		public IBeacon (string proximityUuid, int major, int minor)
		{
			this.proximityUuid = proximityUuid;
			this.major = major;
			this.minor = minor;
		}

		protected IBeacon (IBeacon beacon) : this (beacon.proximityUuid, beacon.major, beacon.minor) { rssi = beacon.rssi; }

		public int getRssi () => rssi;
	}

	public class Region
	{
		public readonly string uniqueId, proximityUuid;
		readonly int? major, minor;

		public Region (string uniqueId, string proximityUuid, int? major, int? minor)
		{
			this.uniqueId = uniqueId;
			this.proximityUuid = proximityUuid;
			this.major = major;
			this.minor = minor;
		}

		// A null field matches any beacon.
		public bool matchesIBeacon (IBeacon beacon) =>
			(proximityUuid == null || string.Equals (proximityUuid, beacon.proximityUuid, StringComparison.OrdinalIgnoreCase)) &&
			(major == null || major == beacon.major) && (minor == null || minor == beacon.minor);
	}

	public class IBeaconManager
	{
		public class ConsumerInfo
		{
			public bool isConnected, isInBackground;
		}

		public static IBeaconManager client;
		public static bool debug;
		static object beaconSimulator;

		public object monitorNotifier, rangeNotifier;
		object dataRequestNotifier;
		readonly object gate = new object ();
		readonly Dictionary<object, ConsumerInfo> consumers = new Dictionary<object, ConsumerInfo> ();
		readonly List<Region> monitoredRegions = new List<Region> (), rangedRegions = new List<Region> ();
		readonly Dictionary<Region, bool> inside = new Dictionary<Region, bool> ();
		long foregroundScanPeriod = 1100, foregroundBetweenScanPeriod = 0, backgroundScanPeriod = 10000, backgroundBetweenScanPeriod = 300000;
		Timer scanner;

		public IBeaconManager (Context context) { }

		public static IBeaconManager getInstanceForApplication (Context context)
		{
			lock (typeof (IBeaconManager))
				return client ??= new IBeaconManager (context);
		}

		public static object getBeaconSimulator () => beaconSimulator;
		public static void setBeaconSimulator (object simulator) => beaconSimulator = simulator;
		public static void setDebug (bool value) => debug = value;

		/// <summary>
		/// True only when a simulator is set; the library instead checks that Bluetooth LE is
		/// supported and turned on.
		/// </summary>
		public bool checkAvailability () => beaconSimulator != null;

		public void bind (object consumer)
		{
			lock (gate)
				consumers [consumer] = new ConsumerInfo { isConnected = true };
			// Called at once on the binding thread, before bind returns; in the library this
			// callback comes later, once its scanning service has connected.
			JavaWorld.Call (consumer, "onIBeaconServiceConnect", "()V");
			setScanPeriods ();
		}

		public void unBind (object consumer)
		{
			lock (gate)
				consumers.Remove (consumer);
			setScanPeriods ();
		}

		public bool isBound (object consumer)
		{
			lock (gate)
				return consumers.TryGetValue (consumer, out var info) && info.isConnected;
		}

		public bool setBackgroundMode (object consumer, bool backgroundMode)
		{
			lock (gate) {
				if (!consumers.TryGetValue (consumer, out var info))
					return false;
				info.isInBackground = backgroundMode;
			}
			setScanPeriods ();
			return true;
		}

		public void setForegroundScanPeriod (long period) => foregroundScanPeriod = period;
		public void setForegroundBetweenScanPeriod (long period) => foregroundBetweenScanPeriod = period;
		public void setBackgroundScanPeriod (long period) => backgroundScanPeriod = period;
		public void setBackgroundBetweenScanPeriod (long period) => backgroundBetweenScanPeriod = period;

		public void setScanPeriods () => updateScanPeriods ();

		// While a consumer is bound, a scan cycle runs each scan period and the wait between scans: the background
		// periods when every consumer is in the background, else the foreground ones.
		public void updateScanPeriods ()
		{
			lock (gate) {
				scanner?.Dispose ();
				scanner = null;
				if (consumers.Count == 0)
					return;
				var background = consumers.Values.All (c => c.isInBackground);
				var scan = background ? backgroundScanPeriod : foregroundScanPeriod;
				var between = background ? backgroundBetweenScanPeriod : foregroundBetweenScanPeriod;
				scanner = new Timer (_ => scanCycle (), null, scan, Math.Max (1, scan + between));
			}
		}

		void scanCycle ()
		{
			if (!Monitor.TryEnter (this))
				return;
			try {
				var beacons = beaconSimulator == null ? new List<IBeacon> ()
					: ((IEnumerable) JavaWorld.Call (beaconSimulator, "getBeacons", "()Ljava/util/List;")).Cast<IBeacon> ().ToList ();
				Region [] ranged, monitored;
				lock (gate) {
					ranged = rangedRegions.ToArray ();
					monitored = monitoredRegions.ToArray ();
				}
				foreach (var region in ranged)
					if (rangeNotifier != null)
						JavaWorld.Call (rangeNotifier, "didRangeBeaconsInRegion", "(Ljava/util/Collection;Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V",
							beacons.Where (region.matchesIBeacon).ToList (), region);
				foreach (var region in monitored) {
					var now = beacons.Any (region.matchesIBeacon);
					var known = inside.TryGetValue (region, out var was);
					if (known && was == now)
						continue;
					inside [region] = now;
					if (monitorNotifier == null)
						continue;
					if (now)
						JavaWorld.Call (monitorNotifier, "didEnterRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", region);
					else if (known)
						JavaWorld.Call (monitorNotifier, "didExitRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", region);
					JavaWorld.Call (monitorNotifier, "didDetermineStateForRegion", "(ILcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V",
						now ? MonitorNotifier.INSIDE : MonitorNotifier.OUTSIDE, region);
				}
			} finally {
				Monitor.Exit (this);
			}
		}

		public void setMonitorNotifier (object notifier) => monitorNotifier = notifier;
		public void setRangeNotifier (object notifier) => rangeNotifier = notifier;
		public object getMonitoringNotifier () => monitorNotifier;
		public object getRangingNotifier () => rangeNotifier;
		public object getDataRequestNotifier () => dataRequestNotifier;
		public void setDataRequestNotifier (object notifier) => dataRequestNotifier = notifier;

		/// <summary>
		/// No bound-service check here; the library throws RemoteException when the manager is not
		/// yet bound.
		/// </summary>
		public void startRangingBeaconsInRegion (Region region)
		{
			lock (gate)
				rangedRegions.Add (region);
		}

		public void stopRangingBeaconsInRegion (Region region)
		{
			lock (gate)
				rangedRegions.Remove (region);
		}

		public void startMonitoringBeaconsInRegion (Region region)
		{
			lock (gate)
				monitoredRegions.Add (region);
		}

		public void stopMonitoringBeaconsInRegion (Region region)
		{
			lock (gate)
				monitoredRegions.Remove (region);
			lock (this)
				inside.Remove (region);
		}

		public List<Region> getMonitoredRegions ()
		{
			lock (gate)
				return monitoredRegions.ToList ();
		}

		public List<Region> getRangedRegions ()
		{
			lock (gate)
				return rangedRegions.ToList ();
		}
	}
}

namespace com.solnetra.thirdparty.radiusnetworks.ibeacon.service
{
	// Where a ranging result is delivered.
	public class Callback { }

	// The beacons seen in the current ranging cycle, each with its RSSI samples.
	public class RangeState
	{
		readonly Callback callback;
		readonly Dictionary<(string, int, int), RangedIBeacon> rangedIBeacons = new Dictionary<(string, int, int), RangedIBeacon> ();

		public RangeState (Callback callback) { this.callback = callback; }

		public Callback getCallback () => callback;

		public void addIBeacon (IBeacon beacon)
		{
			var key = (beacon.proximityUuid, beacon.major, beacon.minor);
			if (!rangedIBeacons.TryGetValue (key, out var ranged))
				rangedIBeacons [key] = ranged = new RangedIBeacon (beacon);
			ranged.addMeasurement (beacon.rssi);
		}

		// The beacons tracked in this cycle, their RSSI committed; the next cycle begins with none tracked,
		// and a beacon with no samples left is dropped.
		public List<IBeacon> finalizeIBeacons ()
		{
			var tracked = new List<IBeacon> ();
			foreach (var (key, ranged) in rangedIBeacons.ToList ()) {
				if (ranged.isTracked ()) {
					ranged.commitMeasurements ();
					tracked.Add (ranged);
				}
				if (ranged.noMeasurementsAvailable ())
					rangedIBeacons.Remove (key);
				else
					ranged.setTracked (false);
			}
			return tracked;
		}
	}

	public class RangedIBeacon : IBeacon
	{
		public static long DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS = 20000;
		static long sampleExpirationMilliseconds = DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS;

		bool tracked = true;
		readonly List<Measurement> measurements = new List<Measurement> ();

		public RangedIBeacon (IBeacon beacon) : base (beacon) { }

		public static void setSampleExpirationMilliseconds (long milliseconds) => sampleExpirationMilliseconds = milliseconds;

		public bool isTracked () => tracked;
		public void setTracked (bool value) => tracked = value;

		public void addMeasurement (int? rssi)
		{
			tracked = true;
			addRangeMeasurement (rssi);
		}

		public void addRangeMeasurement (int? rssi)
		{
			if (rssi != null)
				measurements.Add (new Measurement (rssi));
		}

		// The beacon's RSSI becomes the mean of the samples younger than the sample expiration.
		public void commitMeasurements ()
		{
			if (!noMeasurementsAvailable ())
				rssi = (int) Math.Round (measurements.Average (m => m.rssi));
		}

		public bool noMeasurementsAvailable ()
		{
			var oldest = Environment.TickCount64 - sampleExpirationMilliseconds;
			measurements.RemoveAll (m => m.timestamp <= oldest);
			return measurements.Count == 0;
		}

		public class Measurement
		{
			public readonly int rssi;
			public readonly long timestamp = Environment.TickCount64;

			public Measurement (int? rssi) { this.rssi = rssi.Value; }

			public int compareTo (object another) => rssi.CompareTo (((Measurement) another).rssi);
		}
	}
}
