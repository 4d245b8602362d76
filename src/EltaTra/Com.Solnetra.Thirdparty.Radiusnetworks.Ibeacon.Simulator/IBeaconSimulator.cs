/*
 * Binds the Java interface BeaconSimulator, whose one read-only property, Beacons, maps to
 * getBeacons() and returns a list of IBeacon. Calls run in both directions.
 * IBeaconSimulatorInvoker wraps a Java object that implements the interface and calls getBeacons
 * on it through JNI. GetGetBeaconsHandler and n_GetBeacons let Java call into a managed
 * implementation, such as the tests' Simulator. The Register attribute on the interface names the
 * invoker as the type used to wrap such Java objects.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Simulator {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.simulator']/interface[@name='BeaconSimulator']"
	[Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/simulator/BeaconSimulator", "", "Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Simulator.IBeaconSimulatorInvoker")]
	public partial interface IBeaconSimulator : IJavaObject {

		global::System.Collections.Generic.IList<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> Beacons {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.simulator']/interface[@name='BeaconSimulator']/method[@name='getBeacons' and count(parameter)=0]"
			[Register ("getBeacons", "()Ljava/util/List;", "GetGetBeaconsHandler:Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Simulator.IBeaconSimulatorInvoker, EltaTra")] get;
		}
	}

	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/simulator/BeaconSimulator", DoNotGenerateAcw=true)]
	internal class IBeaconSimulatorInvoker : global::Java.Lang.Object, IBeaconSimulator {

		/// <summary>
		/// Resolved once when the type initializes, and used only by Validate to check incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/simulator/BeaconSimulator");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeaconSimulatorInvoker); }
		}

		public static IBeaconSimulator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBeaconSimulator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle to an object that does not implement BeaconSimulator throws
			// InvalidCastException naming both Java types. It throws before the base constructor
			// takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.solnetra.thirdparty.radiusnetworks.ibeacon.simulator.BeaconSimulator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference taken in the constructor and then zeroes it, so a
			// repeated Dispose deletes nothing twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeaconSimulatorInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// class_ref is the wrapped object's own runtime class, not the interface. The local
			// reference is promoted to a global one so it outlives the current JNI frame, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getBeacons;
#pragma warning disable 0169
		static Delegate GetGetBeaconsHandler ()
		{
			// The delegate is built on the first request and kept in a static field, so the same
			// one is returned later and stays reachable while native code may call it.
			if (cb_getBeacons == null)
				cb_getBeacons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBeacons);
			return cb_getBeacons;
		}

		static IntPtr n_GetBeacons (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or wraps the managed object behind the Java caller without taking over its
			// reference. It then converts that object's managed list into a local JNI list
			// reference returned to Java.
			IBeaconSimulator __this = global::Java.Lang.Object.GetObject<IBeaconSimulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon>.ToLocalJniHandle (__this.Beacons);
		}
#pragma warning restore 0169

		IntPtr id_getBeacons;
		public unsafe global::System.Collections.Generic.IList<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> Beacons {
			get {
				// The getBeacons ID is resolved on first use against the wrapped object's class
				// and cached per invoker. FromJniHandle takes ownership of the local list
				// reference the call returns.
				if (id_getBeacons == IntPtr.Zero)
					id_getBeacons = JNIEnv.GetMethodID (class_ref, "getBeacons", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getBeacons), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}
