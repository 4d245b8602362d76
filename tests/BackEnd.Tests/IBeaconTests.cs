/*
 * xUnit tests for the iBeacon bindings. A Simulator supplies the beacons the manager sees, and a
 * Listener queues each consumer and notifier call so a test can wait for them in order. The tests
 * cover ranging and monitoring end to end, binding and background mode, per-cycle tracking in
 * RangeState, averaging and expiry of RangedIBeacon samples, and the ordering of measurements.
 * IBeaconManager.BeaconSimulator and the sample expiration are set through static members, so a
 * value one test sets stays for the next unless it is reset, as the expiration is in a finally
 * block.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Runtime;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Simulator;
using Xunit;

namespace BackEnd.Tests
{
	public class IBeaconTests
	{
		/// <summary>
		/// Two identifier strings given to IBeacon and Region: U for the beacons the ranged regions
		/// should match, V for the one beacon monitored on its own.
		/// </summary>
		const string U = "2f234454-cf6d-4a0f-adf2-f4911ba9ffa6", V = "e2c56db5-dffb-48d2-b060-d0f5a71096e0";

		readonly IBeaconManager manager = IBeaconManager.GetInstanceForApplication (new Activity ());

		class Simulator : Java.Lang.Object, IBeaconSimulator
		{
			/// <summary>
			/// volatile, so a list swapped in by the test is seen by a reader on another thread.
			/// </summary>
			public volatile IList<IBeacon> Current = new List<IBeacon> ();
			public IList<IBeacon> Beacons => Current;
		}

		// Consumer and notifiers: what the manager calls, in order.
		class Listener : Java.Lang.Object, IBeaconConsumer, IRangeNotifier, IMonitorNotifier
		{
			/// <summary>
			/// Each entry records which callback ran, its region if any, and what it reported: the
			/// beacons for a range call, the state for a state call.
			/// </summary>
			readonly BlockingCollection<(string call, Region region, object found)> calls = new BlockingCollection<(string, Region, object)> ();

			public void OnIBeaconServiceConnect () => calls.Add (("connect", null, null));
			public void DidRangeBeaconsInRegion (ICollection<IBeacon> beacons, Region region) => calls.Add (("range", region, beacons));
			public void DidEnterRegion (Region region) => calls.Add (("enter", region, null));
			public void DidExitRegion (Region region) => calls.Add (("exit", region, null));
			public void DidDetermineStateForRegion (int state, Region region) => calls.Add (("state", region, state));

			public object Next (string call, Region region = null)
			{
				// Takes calls in arrival order and discards those that do not match, until one
				// matches or nothing arrives within 5 seconds, which throws TimeoutException.
				// Discarded calls are gone, so a test that waits for a later call first cannot
				// then wait for an earlier one.
				while (calls.TryTake (out var next, TimeSpan.FromSeconds (5)))
					if (next.call == call && (region == null || next.region == region))
						return next.found;
				throw new TimeoutException ("no " + call);
			}
		}

		[Fact]
		public void RangingReportsTheMatchingBeaconsAndMonitoringTheRegionsEnteredAndLeft ()
		{
			IBeacon [] ones = { new IBeacon (U, 1, 1), new IBeacon (U, 1, 2), new IBeacon (U, 1, 3) };
			var v = new IBeacon (V, 2, 1);
			// The simulator reports five beacons: the three in ones, a (U, 2, 1) beacon, and v.
			var simulator = new Simulator { Current = ones.Append (new IBeacon (U, 2, 1)).Append (v).ToList () };
			var listener = new Listener ();
			var uMajor1 = new Region ("u-major-1", U, new Java.Lang.Integer (1), null);
			var any = new Region ("any", null, null, null);
			var vRegion = new Region ("v", V, null, null);
			IBeaconManager.BeaconSimulator = simulator;
			// A scan period of 10 with no pause between scans keeps cycles coming, so each
			// expected call should arrive well within Next's 5-second wait.
			manager.SetForegroundScanPeriod (10);
			manager.SetForegroundBetweenScanPeriod (0);
			manager.SetRangeNotifier (listener);
			manager.SetMonitorNotifier (listener);
			manager.StartRangingBeaconsInRegion (uMajor1);
			manager.StartRangingBeaconsInRegion (any);
			manager.StartMonitoringBeaconsInRegion (vRegion);

			manager.Bind (listener);
			try {
				// The connect call records null as its result, so Assert.Null only checks that the
				// call arrived.
				Assert.Null (listener.Next ("connect"));
				// uMajor1 pairs U with Integer 1, so of the five beacons only the three in ones
				// are expected.
				Assert.Equal (ones, (ICollection<IBeacon>) listener.Next ("range", uMajor1));
				// any has null for everything after its name and is expected to match all five
				// beacons.
				Assert.Equal (5, ((ICollection<IBeacon>) listener.Next ("range", any)).Count);
				listener.Next ("enter", vRegion);
				Assert.Equal (MonitorNotifier.Inside, listener.Next ("state", vRegion));
				// Removing v from what the simulator reports should make vRegion report an exit
				// and then the Outside state.
				simulator.Current = ones;
				listener.Next ("exit", vRegion);
				Assert.Equal (MonitorNotifier.Outside, listener.Next ("state", vRegion));
				// The manager is expected to list regions in the order they were started.
				Assert.Equal (new [] { vRegion }, manager.MonitoredRegions);
				Assert.Equal (new [] { uMajor1, any }, manager.RangedRegions);
				Assert.Same (listener, manager.RangingNotifier);
			} finally {
				// Unbinds and stops every region even when an assertion fails, so the manager is
				// left with nothing ranged or monitored.
				manager.UnBind (listener);
				manager.StopRangingBeaconsInRegion (uMajor1);
				manager.StopRangingBeaconsInRegion (any);
				manager.StopMonitoringBeaconsInRegion (vRegion);
			}
			Assert.Empty (manager.MonitoredRegions);
		}

		[Fact]
		public void OnlyABoundConsumerIsBoundAndTakesABackgroundMode ()
		{
			var listener = new Listener ();

			manager.Bind (listener);
			Assert.True (manager.IsBound (listener));
			// SetBackgroundMode returns true only while the consumer is bound; after UnBind the
			// same call returns false.
			Assert.True (manager.SetBackgroundMode (listener, true));
			manager.UnBind (listener);

			Assert.False (manager.IsBound (listener));
			Assert.False (manager.SetBackgroundMode (listener, true));
			// With no simulator set, CheckAvailability is expected to report false.
			IBeaconManager.BeaconSimulator = null;
			Assert.False (manager.CheckAvailability ());
			IBeaconManager.SetDebug (true);
			Assert.True (IBeaconManager.Debug);
		}

		[Fact]
		public void RangeStateTracksTheBeaconsSeenInEachCycle ()
		{
			var callback = new Callback ();
			var state = new RangeState (callback);

			state.AddIBeacon (new IBeacon (U, 1, 1));
			// Adding the same beacon twice yields one entry. The first FinalizeIBeacons returns it
			// with Tracked false, and a second returns nothing because nothing was added in
			// between.
			state.AddIBeacon (new IBeacon (U, 1, 1));

			var tracked = (RangedIBeacon) Assert.Single (state.FinalizeIBeacons ());
			Assert.False (tracked.Tracked);
			Assert.Empty (state.FinalizeIBeacons ());
			Assert.Same (callback, state.Callback);
		}

		[Fact]
		public void ARangedBeaconCommitsTheMeanOfItsSamplesAndDropsExpiredOnes ()
		{
			var beacon = new RangedIBeacon (new IBeacon (U, 1, 1));

			// Samples of -60 and -70 are expected to commit as their mean: (-60 + -70) / 2 = -65.
			beacon.AddMeasurement (new Java.Lang.Integer (-60));
			beacon.AddMeasurement (new Java.Lang.Integer (-70));
			beacon.CommitMeasurements ();

			Assert.Equal (-65, beacon.Rssi);
			// With a 1 ms expiration, 20 ms of sleep ages both samples out. The static setting
			// goes back to its default in the finally block.
			RangedIBeacon.SetSampleExpirationMilliseconds (1);
			try {
				Thread.Sleep (20);
				Assert.True (beacon.NoMeasurementsAvailable ());
			} finally {
				RangedIBeacon.SetSampleExpirationMilliseconds (RangedIBeacon.DefaultSampleExpirationMilliseconds);
			}
		}

		[Fact]
		public void MeasurementsAreOrderedByRssi ()
		{
			// Builds the Java-side Measurement, then wraps its handle in the binding's proxy
			// without taking over the reference.
			RangedIBeacon.Measurement Measure (int rssi) => Java.Lang.Object.GetObject<RangedIBeacon.Measurement> (
				JavaWorld.ToHandle (new com.solnetra.thirdparty.radiusnetworks.ibeacon.service.RangedIBeacon.Measurement (rssi)), JniHandleOwnership.DoNotTransfer);

			// A lower value compares as smaller (-70 before -60), and equal values compare as 0.
			Assert.True (Measure (-70).CompareTo (Measure (-60)) < 0);
			Assert.Equal (0, Measure (-60).CompareTo (Measure (-60)));
		}
	}
}
