/*
 * Bridges the Java MonitorNotifier interface and managed code in both directions. MonitorNotifier
 * exposes the interface's INSIDE and OUTSIDE constants, IMonitorNotifier declares the three region
 * callbacks, and IMonitorNotifierInvoker wraps a Java object that implements the interface.
 * Managed calls go through the invoker's public methods. Each one looks up a JNI method ID on the
 * object's class and then calls into Java. Java calls arrive at the static n_ methods, which the
 * runtime reaches through the handler named in each Register attribute, and they forward to the
 * managed implementation. Each invoker holds a global reference to its object's Java class from
 * construction until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon {
	/// <summary>
	/// Carries the constants of the Java interface under the same Java name. DoNotGenerateAcw means
	/// no Java-side wrapper class is produced for it, and the internal constructor keeps code
	/// outside this assembly from deriving from it.
	/// </summary>
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier", DoNotGenerateAcw=true)]
	public abstract class MonitorNotifier : Java.Lang.Object {

		internal MonitorNotifier ()
		{
		}

		/// <summary>
		/// Mirror the int values of the Java INSIDE and OUTSIDE fields as compile-time constants,
		/// so reading them needs no JNI field lookup.
		/// </summary>
		[Register ("INSIDE")]
		public const int Inside = 1;

		[Register ("OUTSIDE")]
		public const int Outside = 0;
	}

	/// <summary>
	/// Lets the same constants be reached through this name, with a compiler warning at each use.
	/// The private constructor stops any other type from deriving from it or creating it.
	/// </summary>
	[Obsolete ("Use the 'MonitorNotifier' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier", DoNotGenerateAcw=true)]
	public abstract class MonitorNotifierConsts : MonitorNotifier {

		private MonitorNotifierConsts ()
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='MonitorNotifier']"
	[Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier", "", "Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifierInvoker")]
	public partial interface IMonitorNotifier : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='MonitorNotifier']/method[@name='didDetermineStateForRegion' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[Register ("didDetermineStateForRegion", "(ILcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetDidDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler:Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifierInvoker, EltaTra")]
		void DidDetermineStateForRegion (int p0, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='MonitorNotifier']/method[@name='didEnterRegion' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[Register ("didEnterRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetDidEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler:Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifierInvoker, EltaTra")]
		void DidEnterRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='MonitorNotifier']/method[@name='didExitRegion' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[Register ("didExitRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetDidExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler:Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifierInvoker, EltaTra")]
		void DidExitRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0);
	}

	/// <summary>
	/// Managed proxy for a Java object that implements MonitorNotifier. The Register attribute on
	/// IMonitorNotifier names this type, so the runtime builds one when such an object reaches
	/// managed code without an existing managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier", DoNotGenerateAcw=true)]
	internal class IMonitorNotifierInvoker : Java.Lang.Object, IMonitorNotifier {

		/// <summary>
		/// Resolved once, when the type is first used. Only Validate uses it, to check that a
		/// handle really implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, used for every method
		/// ID lookup. This instance owns it and releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hand the object's class and this invoker type to the Java.Lang.Object base for its own
		/// work with the wrapped handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMonitorNotifierInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a handle, reusing an existing one or creating a new one.
		/// The transfer argument tells whether the caller's reference is handed over.
		/// </summary>
		public static IMonitorNotifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMonitorNotifier> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong type is rejected before
		/// the base class takes it. The exception message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.solnetra.thirdparty.radiusnetworks.ibeacon.MonitorNotifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference once. Zeroing it afterwards makes a repeated Dispose
			// skip the delete rather than free the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMonitorNotifierInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only within the current JNI
			// frame. It is promoted to a global reference for the lifetime of this instance, and
			// the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for calls from Java. The static field creates it only once and keeps it
		/// reachable, so it is not collected while Java can still call it.
		/// </summary>
		static Delegate cb_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IMonitorNotifier.DidDetermineStateForRegion, so the
		/// runtime finds it by name when it binds the Java method to managed code.
		/// </summary>
		static Delegate GetDidDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DidDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		/// <summary>
		/// Entry point for Java calls. Both handles are borrowed from the JNI call, hence
		/// DoNotTransfer, and are mapped to their managed peers before the call is forwarded. The
		/// int argument passes through unchanged.
		/// </summary>
		static void n_DidDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IMonitorNotifier __this = global::Java.Lang.Object.GetObject<IMonitorNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidDetermineStateForRegion (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID, looked up on the first call and reused afterwards. It is kept per instance
		/// because it comes from this object's own class_ref.
		/// </summary>
		IntPtr id_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		public unsafe void DidDetermineStateForRegion (int p0, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1)
		{
			// The JNI signature (ILcom/.../Region;)V means one int, then one Region, and a void
			// return. It must match the Java method exactly or the lookup fails.
			if (id_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "didDetermineStateForRegion", "(ILcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			// Arguments go in a stack-allocated array in parameter order: slot 0 holds the int and
			// slot 1 holds the Region.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
		}

		/// <summary>
		/// Same caching scheme as the state callback, here for a delegate that takes one Region
		/// handle.
		/// </summary>
		static Delegate cb_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on IMonitorNotifier.DidEnterRegion.
		/// </summary>
		static Delegate GetDidEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		/// <summary>
		/// Maps the borrowed Region handle to its managed peer and forwards the call to the managed
		/// implementation.
		/// </summary>
		static void n_DidEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMonitorNotifier __this = global::Java.Lang.Object.GetObject<IMonitorNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidEnterRegion (p0);
		}
#pragma warning restore 0169

		IntPtr id_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		/// <summary>
		/// Resolves the method ID on first use, then calls Java with the Region as its only
		/// argument.
		/// </summary>
		public unsafe void DidEnterRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0)
		{
			if (id_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "didEnterRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
		}

		/// <summary>
		/// Cached delegate for the exit callback, kept in a static field for the same reason as the
		/// other two.
		/// </summary>
		static Delegate cb_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on IMonitorNotifier.DidExitRegion.
		/// </summary>
		static Delegate GetDidExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		/// <summary>
		/// Maps the borrowed this and Region handles, both with DoNotTransfer, and forwards to the
		/// managed implementation.
		/// </summary>
		static void n_DidExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMonitorNotifier __this = global::Java.Lang.Object.GetObject<IMonitorNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidExitRegion (p0);
		}
#pragma warning restore 0169

		IntPtr id_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		/// <summary>
		/// Same lazy lookup and one-slot argument array as DidEnterRegion, but aimed at
		/// didExitRegion.
		/// </summary>
		public unsafe void DidExitRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0)
		{
			if (id_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "didExitRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
		}

	}

}
