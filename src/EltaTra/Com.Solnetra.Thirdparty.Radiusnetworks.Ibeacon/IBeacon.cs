/*
 * Managed proxy for the Java class IBeacon, built from a string and two ints, with one virtual int
 * property, Rssi, read from getRssi(). The constructor marshals its arguments into a stack JValue
 * array. It creates the Java object either through the cached constructor ID or, for a managed
 * subclass, through that subclass's own Java type. GetGetRssiHandler and n_GetRssi let Java calls
 * to getRssi reach an override of Rssi in a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']"
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon", DoNotGenerateAcw=true)]
	public class IBeacon : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeacon); }
		}

		protected IBeacon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/constructor[@name='IBeacon' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;II)V", "")]
		public unsafe IBeacon (string p0, int p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a local Java reference before the try, so the finally frees it on
			// every exit: the subclass path's early return, a normal end or a throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots in constructor order: the string reference, then p1, then p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A managed subclass is created as its own Java type, using the same signature and
				// arguments.
				if (GetType () != typeof (IBeacon)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;II)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_II == IntPtr.Zero)
					id_ctor_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;II)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_II, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getRssi;
#pragma warning disable 0169
		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRssi);
			return cb_getRssi;
		}

		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			// Java's call is routed to the managed object's Rssi, which for a subclass may be an
			// override.
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rssi;
		}
#pragma warning restore 0169

		static IntPtr id_getRssi;
		public virtual unsafe int Rssi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='getRssi' and count(parameter)=0]"
			[Register ("getRssi", "()I", "GetGetRssiHandler")]
			get {
				if (id_getRssi == IntPtr.Zero)
					id_getRssi = JNIEnv.GetMethodID (class_ref, "getRssi", "()I");
				try {

					// When this object is exactly IBeacon, a virtual call runs the Java object's
					// getRssi. For a managed subclass, a nonvirtual call on ThresholdClass runs
					// the Java base method, so base.Rssi inside an override does not call back
					// into that override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRssi);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRssi", "()I"));
				} finally {
				}
			}
		}
	}
}
