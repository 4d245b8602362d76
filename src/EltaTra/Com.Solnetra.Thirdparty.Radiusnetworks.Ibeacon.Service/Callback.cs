/*
 * Managed proxy for the Java class ibeacon/service/Callback, with a public no-argument constructor
 * that creates a fresh Java instance. Construction takes one of two paths. For Callback itself, it
 * looks up the Java <init>()V method once, keeps it in a static field, and calls it on class_ref.
 * For a managed subclass, it asks the runtime to create an instance of the subclass's own Java
 * type from the same signature. The ThresholdClass and ThresholdType overrides tell the runtime
 * which Java class and managed type this proxy stands for.
 */
using Android.Runtime;
using System;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='Callback']"
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback", DoNotGenerateAcw=true)]
	public class Callback : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Callback); }
		}

		protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='Callback']/constructor[@name='Callback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Callback ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction already bound a Java instance to this object, no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (Callback)) {
					// A managed subclass needs an instance of its generated Java type, not of
					// Callback, so creation goes by GetType() and signature.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is shared by all Callback instances and resolved on the first
				// construction only.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
