/*
 * Binds the Java callback interface IBeaconConsumer, whose one method, OnIBeaconServiceConnect,
 * takes no arguments and returns nothing. A managed implementation, such as the tests' Listener,
 * is reached from Java through the handler that GetOnIBeaconServiceConnectHandler supplies. A Java
 * object implementing the interface is wrapped in IBeaconConsumerInvoker, which forwards the call
 * over JNI.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='IBeaconConsumer']"
	[Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer", "", "Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumerInvoker")]
	public partial interface IBeaconConsumer : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='IBeaconConsumer']/method[@name='onIBeaconServiceConnect' and count(parameter)=0]"
		[Register ("onIBeaconServiceConnect", "()V", "GetOnIBeaconServiceConnectHandler:Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumerInvoker, EltaTra")]
		void OnIBeaconServiceConnect ();
	}

	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer", DoNotGenerateAcw=true)]
	internal class IBeaconConsumerInvoker : global::Java.Lang.Object, IBeaconConsumer {

		/// <summary>
		/// Looked up once at type initialization; Validate checks incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeaconConsumerInvoker); }
		}

		public static IBeaconConsumer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBeaconConsumer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects with InvalidCastException any handle whose object is not an IBeaconConsumer,
			// before the base class takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeaconConsumer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases this invoker's global class reference once; zeroing it keeps a later
			// Dispose from freeing it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeaconConsumerInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// Method IDs are resolved against the concrete class of the wrapped object, held as a
			// global reference for the invoker's lifetime.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onIBeaconServiceConnect;
#pragma warning disable 0169
		static Delegate GetOnIBeaconServiceConnectHandler ()
		{
			// One delegate is created lazily and reused for every registration request.
			if (cb_onIBeaconServiceConnect == null)
				cb_onIBeaconServiceConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnIBeaconServiceConnect);
			return cb_onIBeaconServiceConnect;
		}

		static void n_OnIBeaconServiceConnect (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller's object is found or wrapped without taking over its reference, and
			// the managed implementation is called.
			IBeaconConsumer __this = global::Java.Lang.Object.GetObject<IBeaconConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnIBeaconServiceConnect ();
		}
#pragma warning restore 0169

		IntPtr id_onIBeaconServiceConnect;
		public unsafe void OnIBeaconServiceConnect ()
		{
			// The ID is cached per invoker after the first call; the virtual call runs the Java
			// object's own implementation.
			if (id_onIBeaconServiceConnect == IntPtr.Zero)
				id_onIBeaconServiceConnect = JNIEnv.GetMethodID (class_ref, "onIBeaconServiceConnect", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onIBeaconServiceConnect);
		}

	}

}
