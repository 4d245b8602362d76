/*
 * Bridges the Java RangeNotifier interface, whose single callback delivers a collection of IBeacon
 * objects for a Region, to and from managed code. IRangeNotifier declares the callback, and
 * IRangeNotifierInvoker wraps a Java object that implements it. The invoker uses the same handle
 * validation, class reference and cached method ID scheme as the monitor bridge. Unlike the region
 * callbacks, the collection argument has to be converted between a Java collection and an
 * ICollection in each direction.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='RangeNotifier']"
	[Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier", "", "Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifierInvoker")]
	public partial interface IRangeNotifier : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='RangeNotifier']/method[@name='didRangeBeaconsInRegion' and count(parameter)=2 and parameter[1][@type='java.util.Collection&lt;com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeacon&gt;'] and parameter[2][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[Register ("didRangeBeaconsInRegion", "(Ljava/util/Collection;Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetDidRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler:Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifierInvoker, EltaTra")]
		void DidRangeBeaconsInRegion (global::System.Collections.Generic.ICollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> p0, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1);
	}

	/// <summary>
	/// Managed proxy that the runtime builds for a Java RangeNotifier, as named in the Register
	/// attribute on IRangeNotifier.
	/// </summary>
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier", DoNotGenerateAcw=true)]
	internal class IRangeNotifierInvoker : Java.Lang.Object, IRangeNotifier {

		/// <summary>
		/// Looked up once per type and used only by Validate for its instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier");

		/// <summary>
		/// Global reference to the wrapped object's class. The constructor creates it, GetMethodID
		/// uses it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRangeNotifierInvoker); }
		}

		public static IRangeNotifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRangeNotifier> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a handle that is not a RangeNotifier
		/// throws InvalidCastException before any wrapping happens.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.solnetra.thirdparty.radiusnetworks.ibeacon.RangeNotifier"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a second Dispose from deleting the global
		/// reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the class's local reference to a global one and frees the local one, so the
		/// class stays valid after the current JNI frame ends.
		/// </summary>
		public IRangeNotifierInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache that creates the Java-to-managed delegate once and keeps it alive.
		/// </summary>
		static Delegate cb_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
#pragma warning disable 0169
		static Delegate GetDidRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		/// <summary>
		/// Java-side entry point. It wraps each borrowed handle without taking ownership, then
		/// forwards to the managed implementation.
		/// </summary>
		static void n_DidRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRangeNotifier __this = global::Java.Lang.Object.GetObject<IRangeNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java collection as an ICollection of IBeacon.
			// DoNotTransfer is used because the reference belongs to the JNI call.
			global::System.Collections.Generic.ICollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> p0 = global::Android.Runtime.JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidRangeBeaconsInRegion (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved from class_ref on the first call and reused for later calls on this instance.
		/// </summary>
		IntPtr id_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		public unsafe void DidRangeBeaconsInRegion (global::System.Collections.Generic.ICollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> p0, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1)
		{
			if (id_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "didRangeBeaconsInRegion", "(Ljava/util/Collection;Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			// ToLocalJniHandle turns p0 into a local reference to a Java collection. The reference
			// is owned here, so it must be deleted after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
			// Deleted only after CallVoidMethod returns, because Java reads the collection during
			// the call. Skipping this would keep the local reference until the JNI frame ends.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
