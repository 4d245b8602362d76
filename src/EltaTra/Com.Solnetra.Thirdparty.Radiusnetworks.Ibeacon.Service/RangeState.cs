/*
 * Exposes a Java range-state object to managed code through JNI. A managed instance holds a handle
 * to the Java object, and each member resolves and caches a JNI method ID on first use, then
 * invokes the Java method on that handle. The constructor builds the Java object from a Callback,
 * and the Callback property reads one back. AddIBeacon passes beacons in, and FinalizeIBeacons
 * returns a collection of IBeacon wrappers. Each Java method also has a static n_ entry and a
 * lazily created delegate, so that when a managed subclass overrides a member, calls made from
 * Java reach the managed override.
 */
using Android.Runtime;
using System;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangeState']"
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangeState", DoNotGenerateAcw=true)]
	public class RangeState : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the Java class reference: FindClass fills it on the first read of class_ref
		/// and reuses it afterwards. It hides the base class's field so this type resolves its own
		/// Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangeState", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's own class. When the runtime type
		/// differs, because a managed subclass is in use, the member calls below invoke this
		/// class's Java implementation non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RangeState); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. transfer says whether this wrapper
		/// takes over the passed JNI reference, as with TransferLocalRef, or leaves it with the
		/// caller, as with DoNotTransfer.
		/// </summary>
		protected RangeState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor that takes a Callback. It is resolved once, the first
		/// time an exact RangeState is built.
		/// </summary>
		static IntPtr id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangeState']/constructor[@name='RangeState' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.service.Callback']]"
		[Register (".ctor", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;)V", "")]
		public unsafe RangeState (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.Callback p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument array on the stack, matching the single Callback parameter in
				// the constructor signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the Java object is created from the subclass's own type
				// rather than from RangeState, so its overrides can be reached from Java. The
				// signature string selects the matching constructor.
				if (GetType () != typeof (RangeState)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps with SetHandle in between. The managed peer is
					// therefore registered before the Java constructor body runs with the
					// arguments.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;)V", __args);
					return;
				}

				// Exact RangeState: the constructor ID is looked up once and then reused for every
				// later instance.
				if (id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_ == IntPtr.Zero)
					id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getCallback hook. It is built on the first request and shared
		/// afterwards.
		/// </summary>
		static Delegate cb_getCallback;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute. It supplies the delegate Java
		/// uses when a managed subclass overrides Callback.
		/// </summary>
		static Delegate GetGetCallbackHandler ()
		{
			if (cb_getCallback == null)
				cb_getCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallback);
			return cb_getCallback;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java object without taking over
		/// that reference, reads Callback (possibly an override), and returns a new local reference
		/// to the result for Java.
		/// </summary>
		static IntPtr n_GetCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangeState __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Callback);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCallback, looked up on the first read of Callback.
		/// </summary>
		static IntPtr id_getCallback;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangeState']/method[@name='getCallback' and count(parameter)=0]"
		public virtual global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.Callback Callback {
			[Register ("getCallback", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;", "GetGetCallbackHandler")]
			get {
				if (id_getCallback == IntPtr.Zero)
					id_getCallback = JNIEnv.GetMethodID (class_ref, "getCallback", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;");
				try {

					// For the exact type this is a normal virtual call. For a subclass, a virtual
					// call could land on the Java override that routes back into this managed
					// getter and recurse, so the Java base method is called non-virtually instead.
					// GetObject takes ownership of the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.Callback> (JNIEnv.CallObjectMethod  (Handle, id_getCallback), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.Callback> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCallback", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the addIBeacon hook delegate once and returns the cached one afterwards. It is
		/// named as the connector in AddIBeacon's Register attribute.
		/// </summary>
		static Delegate GetAddIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Handler ()
		{
			if (cb_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ == null)
				cb_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_);
			return cb_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_;
		}

		/// <summary>
		/// Java-to-managed entry for addIBeacon. It wraps both the receiver and the beacon without
		/// taking their references, since Java still owns them, then calls the possibly overridden
		/// AddIBeacon.
		/// </summary>
		static void n_AddIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangeState __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddIBeacon (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for addIBeacon, resolved on the first call.
		/// </summary>
		static IntPtr id_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangeState']/method[@name='addIBeacon' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeacon']]"
		[Register ("addIBeacon", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V", "GetAddIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Handler")]
		public unsafe virtual void AddIBeacon (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon p0)
		{
			if (id_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ == IntPtr.Zero)
				id_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ = JNIEnv.GetMethodID (class_ref, "addIBeacon", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Dispatch follows the same rule as Callback. The call is virtual for the exact
				// type and non-virtual into RangeState's Java method for subclasses, which avoids
				// looping back into a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addIBeacon", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_finalizeIBeacons;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the finalizeIBeacons hook delegate. The connector in
		/// FinalizeIBeacons' Register attribute refers to it.
		/// </summary>
		static Delegate GetFinalizeIBeaconsHandler ()
		{
			if (cb_finalizeIBeacons == null)
				cb_finalizeIBeacons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FinalizeIBeacons);
			return cb_finalizeIBeacons;
		}

		/// <summary>
		/// Entry from Java for finalizeIBeacons. The managed ICollection returned by the possibly
		/// overridden method is converted into a Java collection local reference for the caller.
		/// </summary>
		static IntPtr n_FinalizeIBeacons (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangeState __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon>.ToLocalJniHandle (__this.FinalizeIBeacons ());
		}
		#pragma warning restore 0169

		static IntPtr id_finalizeIBeacons;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangeState']/method[@name='finalizeIBeacons' and count(parameter)=0]"
		[Register ("finalizeIBeacons", "()Ljava/util/Collection;", "GetFinalizeIBeaconsHandler")]
		public virtual global::System.Collections.Generic.ICollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> FinalizeIBeacons ()
		{
			// Method ID for finalizeIBeacons, cached on the first call.
			if (id_finalizeIBeacons == IntPtr.Zero)
				id_finalizeIBeacons = JNIEnv.GetMethodID (class_ref, "finalizeIBeacons", "()Ljava/util/Collection;");
			try {

				// The java.util.Collection returned by Java is wrapped as ICollection<IBeacon>.
				// TransferLocalRef lets that wrapper take over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_finalizeIBeacons), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finalizeIBeacons", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
