/*
 * Exposes a Java beacon-scanning manager class to C# through JNI. Managed code can use it to bind
 * consumers, start and stop monitoring or ranging of regions, install notifiers, and tune scan and
 * between-scan periods on the Java object. Each member looks up its JNI class, field or method ID
 * the first time it is used and caches it in a static IntPtr. It then packs arguments into JValue
 * slots and calls into Java. Virtual members are paired with static n_ callbacks and cached
 * delegates, so Java can reach an override in a managed subclass. A ThresholdType check sends that
 * subclass's own calls to the Java base implementation. A nested type wraps two boolean instance
 * fields of a Java inner class.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']"
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager", DoNotGenerateAcw=true)]
	public class IBeaconManager : global::Java.Lang.Object {
		
		/// <summary>
		/// The default amount of time that the scanner spends between background scan cycles, 300000L.
		/// </summary>
		[Register ("DEFAULT_BACKGROUND_BETWEEN_SCAN_PERIOD")]
		public const long DefaultBackgroundBetweenScanPeriod = (long) 300000;

		/// <summary>
		/// The default amount of time that the scanner spends scanning for beacons in the background, 10000L.
		/// </summary>
		[Register ("DEFAULT_BACKGROUND_SCAN_PERIOD")]
		public const long DefaultBackgroundScanPeriod = (long) 10000;

		/// <summary>
		/// The default amount of time that the scanner spends between foreground scan cycles, 0L.
		/// </summary>
		[Register ("DEFAULT_FOREGROUND_BETWEEN_SCAN_PERIOD")]
		public const long DefaultForegroundBetweenScanPeriod = (long) 0;

		/// <summary>
		/// The default amount of time that the scanner spends scanning for beacons in the foreground, 1100L.
		/// </summary>
		[Register ("DEFAULT_FOREGROUND_SCAN_PERIOD")]
		public const long DefaultForegroundScanPeriod = (long) 1100;
		/// <summary>
		/// Cached JNI ID of the static field behind Client. IntPtr.Zero means it has not been
		/// looked up yet. Whichever accessor of Client runs first fills it, and later calls reuse
		/// it.
		/// </summary>
		static IntPtr client_jfieldId;
		
		/// <summary>
		/// Reads and writes the Java static field directly, without running any Java method. Any
		/// logic Java keeps around assignments to that field is therefore skipped. The field is
		/// shared by the whole Java class, not by one instance.
		/// </summary>
		[Register ("client")]
		protected static global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager Client {
			get {
				// Both the getter and the setter carry this check, because either one may be the
				// first to run in the process.
				if (client_jfieldId == IntPtr.Zero)
					client_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "client", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager;");
				// GetStaticObjectField returns a new local reference that the caller owns.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, client_jfieldId);
				// TransferLocalRef hands that local reference to the wrapper, which takes it over.
				// Without it, each read would leave a local reference behind in the current JNI
				// frame.
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (client_jfieldId == IntPtr.Zero)
					client_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "client", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager;");
				// The setter creates its own local reference for the value. It deletes that
				// reference in finally because SetStaticField only stores the object in the field
				// and does not take ownership of the reference passed in.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, client_jfieldId, __ret);
				} finally {
					// Runs even if SetStaticField throws, so a failed assignment still releases
					// the temporary reference.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
		}

		/// <summary>
		/// Cached ID of the static boolean field; "Z" is the JNI type code for a Java boolean.
		/// </summary>
		static IntPtr debug_jfieldId;
		
		/// <summary>
		/// Reads and writes the static boolean field directly. SetDebug further down instead calls
		/// the Java setDebug method, so the two can behave differently if that method does more
		/// than assign the field.
		/// </summary>
		[Register ("debug")]
		public static bool Debug {
			get {
				if (debug_jfieldId == IntPtr.Zero)
					debug_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "debug", "Z");
				// No reference handling is needed here, because a boolean crosses JNI as a plain
				// value.
				return JNIEnv.GetStaticBooleanField (class_ref, debug_jfieldId);
			} set {
				if (debug_jfieldId == IntPtr.Zero)
					debug_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "debug", "Z");
				try {
					// The bool is passed by value, so nothing has to be released afterwards; the
					// finally block is empty.
					JNIEnv.SetStaticField (class_ref, debug_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of an instance field. It is resolved against class_ref but read through each
		/// object's own Handle.
		/// </summary>
		static IntPtr monitorNotifier_jfieldId;
		
		/// <summary>
		/// Accesses the Java instance field directly through this object's Handle. By contrast,
		/// MonitoringNotifier and SetMonitorNotifier go through Java methods. The Java type named
		/// in the field signature is surfaced here as the managed IMonitorNotifier interface.
		/// </summary>
		[Register ("monitorNotifier")]
		protected global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier MonitorNotifier {
			get {
				if (monitorNotifier_jfieldId == IntPtr.Zero)
					monitorNotifier_jfieldId = JNIEnv.GetFieldID (class_ref, "monitorNotifier", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;");
				// GetObjectField yields a local reference, which the next line hands to the
				// returned wrapper.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, monitorNotifier_jfieldId);
				// A field holding Java null comes back as a null managed reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (monitorNotifier_jfieldId == IntPtr.Zero)
					monitorNotifier_jfieldId = JNIEnv.GetFieldID (class_ref, "monitorNotifier", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;");
				// As with Client, a temporary local reference is made for the assignment and
				// released in finally.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the reference in this instance's field only; other IBeaconManager
					// objects are unaffected.
					JNIEnv.SetField (Handle, monitorNotifier_jfieldId, __ret);
				} finally {
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
		}

		/// <summary>
		/// Cached ID of the instance field behind RangeNotifier, resolved the first time either
		/// accessor runs.
		/// </summary>
		static IntPtr rangeNotifier_jfieldId;
		
		/// <summary>
		/// Mirrors MonitorNotifier for the range notifier field. The Java methods RangingNotifier
		/// and SetRangeNotifier are the method-based route to the same kind of object.
		/// </summary>
		[Register ("rangeNotifier")]
		protected global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier RangeNotifier {
			get {
				if (rangeNotifier_jfieldId == IntPtr.Zero)
					rangeNotifier_jfieldId = JNIEnv.GetFieldID (class_ref, "rangeNotifier", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;");
				// Reads through Handle, so this wrapper must already be attached to a live Java
				// object.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, rangeNotifier_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (rangeNotifier_jfieldId == IntPtr.Zero)
					rangeNotifier_jfieldId = JNIEnv.GetFieldID (class_ref, "rangeNotifier", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;");
				// Same pattern as the other object setters: a local reference is created here and
				// deleted in the finally block below.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, rangeNotifier_jfieldId, __ret);
				} finally {
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
		}
		
		/// <summary>
		/// Holds the Java class reference once FindClass has found it. It is passed by ref, so the
		/// lookup runs only while the handle is still zero, and later calls return the stored
		/// value.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID lookup in this class resolves against this reference.
		/// ConsumerInfo below keeps a separate one for its own Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that nonvirtual calls target when a managed subclass calls one of the
		/// wrapped methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance method. They are equal only for a plain
		/// IBeaconManager wrapper; any managed subclass takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IBeaconManager); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. transfer tells the base class
		/// whether to take over javaReference or to make its own reference to it.
		/// </summary>
		protected IBeaconManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes a Context. It is filled only on the path
		/// for an exact IBeaconManager instance.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/constructor[@name='IBeaconManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe IBeaconManager (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle at this point means a Java object already exists and this managed
			// peer is being attached to it. In that case a second Java instance must not be
			// created, so the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack-allocated JValue holds the Context argument for the Java constructor.
				// It lives only for the duration of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs its own Java peer class, found from the managed type,
				// rather than the base Java class. Otherwise Java calls to its overridden methods
				// would never reach the subclass.
				if (GetType () != typeof (IBeaconManager)) {
					// StartCreateInstance creates the Java object. SetHandle then binds it to this
					// wrapper and takes over the returned local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor only after SetHandle has
					// registered this peer. Callbacks that arrive during construction can
					// therefore find the managed object.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					// Returning here keeps the base-class path below from creating a second Java
					// object.
					return;
				}

				// The constructor ID is looked up only for the exact type, because the subclass
				// path above identifies its constructor by signature string instead.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// Same two-step creation as the subclass path, but against class_ref and the
				// cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static getter; it is separate from the setter's ID because the two Java
		/// methods have different signatures.
		/// </summary>
		static IntPtr id_getBeaconSimulator;
		/// <summary>
		/// Cached ID of the static setter, filled the first time the setter runs.
		/// </summary>
		static IntPtr id_setBeaconSimulator_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_simulator_BeaconSimulator_;
		/// <summary>
		/// A static property backed by a Java static getter and setter. There is no instance and no
		/// Threshold dispatch; both accessors call the Java static methods on class_ref directly.
		/// </summary>
		public static unsafe global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Simulator.IBeaconSimulator BeaconSimulator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getBeaconSimulator' and count(parameter)=0]"
			[Register ("getBeaconSimulator", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/simulator/BeaconSimulator;", "GetGetBeaconSimulatorHandler")]
			get {
				if (id_getBeaconSimulator == IntPtr.Zero)
					id_getBeaconSimulator = JNIEnv.GetStaticMethodID (class_ref, "getBeaconSimulator", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/simulator/BeaconSimulator;");
				try {
					// The static call returns a local reference, and the wrapper created here
					// takes it over.
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Simulator.IBeaconSimulator> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBeaconSimulator), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setBeaconSimulator' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.simulator.BeaconSimulator']]"
			[Register ("setBeaconSimulator", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/simulator/BeaconSimulator;)V", "GetSetBeaconSimulator_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_simulator_BeaconSimulator_Handler")]
			set {
				if (id_setBeaconSimulator_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_simulator_BeaconSimulator_ == IntPtr.Zero)
					id_setBeaconSimulator_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_simulator_BeaconSimulator_ = JNIEnv.GetStaticMethodID (class_ref, "setBeaconSimulator", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/simulator/BeaconSimulator;)V");
				try {
					// A one-slot argument array for the single simulator parameter of the setter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Runs the Java static setter, so any logic it contains applies, unlike the
					// direct field access used by Client and Debug.
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setBeaconSimulator_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_simulator_BeaconSimulator_, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for getDataRequestNotifier once a managed subclass
		/// overrides the getter. It is created by the handler method below.
		/// </summary>
		static Delegate cb_getDataRequestNotifier;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this handler. Keeping the delegate in a static
		/// field means it is built once and stays strongly referenced, so it is not collected while
		/// Java can still call through it.
		/// </summary>
		static Delegate GetGetDataRequestNotifierHandler ()
		{
			if (cb_getDataRequestNotifier == null)
				cb_getDataRequestNotifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataRequestNotifier);
			return cb_getDataRequestNotifier;
		}

		/// <summary>
		/// The entry point Java uses to read DataRequestNotifier from a managed subclass.
		/// native__this is owned by the JNI caller, hence DoNotTransfer. The result becomes a new
		/// local reference, which Java takes over on return.
		/// </summary>
		static IntPtr n_GetDataRequestNotifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataRequestNotifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed setter callback of DataRequestNotifier.
		/// </summary>
		static Delegate cb_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_;
#pragma warning disable 0169
		/// <summary>
		/// The setter's Register attribute names this handler; it creates and caches the delegate
		/// in the same way as the getter handler.
		/// </summary>
		static Delegate GetSetDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_Handler ()
		{
			if (cb_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ == null)
				cb_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_);
			return cb_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_;
		}

		/// <summary>
		/// Java calls this when setDataRequestNotifier is invoked on the Java peer of a managed
		/// subclass. The call is forwarded to the managed setter, so an override of it runs.
		/// </summary>
		static void n_SetDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer too, because the JNI frame still owns
			// native_p0 and frees it when the callback returns.
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DataRequestNotifier = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual-call path of the getter, cached after its first lookup.
		/// </summary>
		static IntPtr id_getDataRequestNotifier;
		/// <summary>
		/// Method ID for the virtual-call path of the setter; the nonvirtual path looks up its own
		/// ID each time.
		/// </summary>
		static IntPtr id_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_;
		/// <summary>
		/// Protected, so only this class and subclasses can use it from C#. Because it is virtual,
		/// Java can still reach a subclass override through the callbacks above.
		/// </summary>
		protected virtual unsafe global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier DataRequestNotifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getDataRequestNotifier' and count(parameter)=0]"
			[Register ("getDataRequestNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;", "GetGetDataRequestNotifierHandler")]
			get {
				if (id_getDataRequestNotifier == IntPtr.Zero)
					id_getDataRequestNotifier = JNIEnv.GetMethodID (class_ref, "getDataRequestNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;");
				try {

					// For the exact type, an ordinary virtual Java call is made. For a subclass,
					// the nonvirtual call runs the base Java implementation. A virtual call there
					// would dispatch to the subclass's Java peer and back into the managed
					// override, and would recurse whenever that override calls base. The
					// nonvirtual method ID is looked up again on each such call, not cached.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (JNIEnv.CallObjectMethod  (Handle, id_getDataRequestNotifier), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataRequestNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setDataRequestNotifier' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.RangeNotifier']]"
			[Register ("setDataRequestNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;)V", "GetSetDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_Handler")]
			set {
				if (id_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ == IntPtr.Zero)
					id_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ = JNIEnv.GetMethodID (class_ref, "setDataRequestNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;)V");
				try {
					// Both branches below pass the same single-slot argument array, which holds
					// the notifier's Java reference.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch rule as the getter: the virtual call for the exact type, and
					// the base Java method for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataRequestNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the callback Java uses when a managed subclass overrides
		/// MonitoredRegions.
		/// </summary>
		static Delegate cb_getMonitoredRegions;
#pragma warning disable 0169
		/// <summary>
		/// Named by the MonitoredRegions getter's Register attribute; it creates the delegate once
		/// and then returns the cached one.
		/// </summary>
		static Delegate GetGetMonitoredRegionsHandler ()
		{
			if (cb_getMonitoredRegions == null)
				cb_getMonitoredRegions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMonitoredRegions);
			return cb_getMonitoredRegions;
		}

		/// <summary>
		/// Called from Java to get the region collection from a managed override. It converts the
		/// managed result back into a Java collection reference.
		/// </summary>
		static IntPtr n_GetMonitoredRegions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection<Region>.ToLocalJniHandle turns the override's ICollection<Region>
			// into a local reference to a Java collection, and Java takes over that reference on
			// return.
			return Android.Runtime.JavaCollection<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region>.ToLocalJniHandle (__this.MonitoredRegions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the getter, whose JNI signature returns a plain Java Collection.
		/// </summary>
		static IntPtr id_getMonitoredRegions;
		/// <summary>
		/// Read-only, because only a Java getter is bound. The Java Collection is exposed as a
		/// managed ICollection&lt;Region&gt; whose elements are wrapped as Region.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> MonitoredRegions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getMonitoredRegions' and count(parameter)=0]"
			[Register ("getMonitoredRegions", "()Ljava/util/Collection;", "GetGetMonitoredRegionsHandler")]
			get {
				if (id_getMonitoredRegions == IntPtr.Zero)
					id_getMonitoredRegions = JNIEnv.GetMethodID (class_ref, "getMonitoredRegions", "()Ljava/util/Collection;");
				try {

					// FromJniHandle wraps the returned Java collection. TransferLocalRef passes
					// ownership of the local reference to that wrapper.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaCollection<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMonitoredRegions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaCollection<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonitoredRegions", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of MonitoringNotifier.
		/// </summary>
		static Delegate cb_getMonitoringNotifier;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute; it creates and caches the delegate on first
		/// use.
		/// </summary>
		static Delegate GetGetMonitoringNotifierHandler ()
		{
			if (cb_getMonitoringNotifier == null)
				cb_getMonitoringNotifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMonitoringNotifier);
			return cb_getMonitoringNotifier;
		}

		/// <summary>
		/// Forwards a Java call for the monitoring notifier to the managed getter, which may be a
		/// subclass override, and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_GetMonitoringNotifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MonitoringNotifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getter ID. This property has no setter; a new notifier is installed through
		/// SetMonitorNotifier instead.
		/// </summary>
		static IntPtr id_getMonitoringNotifier;
		/// <summary>
		/// Read-only access through the Java getter method. It complements the protected
		/// MonitorNotifier property, which reads the underlying field directly.
		/// </summary>
		public virtual unsafe global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier MonitoringNotifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getMonitoringNotifier' and count(parameter)=0]"
			[Register ("getMonitoringNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;", "GetGetMonitoringNotifierHandler")]
			get {
				if (id_getMonitoringNotifier == IntPtr.Zero)
					id_getMonitoringNotifier = JNIEnv.GetMethodID (class_ref, "getMonitoringNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;");
				try {

					// The usual exact-type check: a virtual call for IBeaconManager itself, and a
					// nonvirtual call to the base Java method for subclasses.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier> (JNIEnv.CallObjectMethod  (Handle, id_getMonitoringNotifier), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonitoringNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the RangedRegions callback used by managed overrides.
		/// </summary>
		static Delegate cb_getRangedRegions;
#pragma warning disable 0169
		/// <summary>
		/// Named by the RangedRegions getter's Register attribute; the delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetGetRangedRegionsHandler ()
		{
			if (cb_getRangedRegions == null)
				cb_getRangedRegions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRangedRegions);
			return cb_getRangedRegions;
		}

		/// <summary>
		/// Same conversion as the MonitoredRegions callback, applied to the ranged region
		/// collection.
		/// </summary>
		static IntPtr n_GetRangedRegions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's managed collection becomes a Java collection local reference that the
			// Java caller takes over.
			return Android.Runtime.JavaCollection<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region>.ToLocalJniHandle (__this.RangedRegions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the getter that returns the ranged regions as a Java Collection.
		/// </summary>
		static IntPtr id_getRangedRegions;
		/// <summary>
		/// Read-only, like MonitoredRegions. The Java Collection is wrapped as
		/// ICollection&lt;Region&gt;, and the wrapper takes over the returned reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> RangedRegions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getRangedRegions' and count(parameter)=0]"
			[Register ("getRangedRegions", "()Ljava/util/Collection;", "GetGetRangedRegionsHandler")]
			get {
				if (id_getRangedRegions == IntPtr.Zero)
					id_getRangedRegions = JNIEnv.GetMethodID (class_ref, "getRangedRegions", "()Ljava/util/Collection;");
				try {

					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaCollection<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRangedRegions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaCollection<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRangedRegions", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the RangingNotifier callback.
		/// </summary>
		static Delegate cb_getRangingNotifier;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute; it creates the delegate the first time it is
		/// requested.
		/// </summary>
		static Delegate GetGetRangingNotifierHandler ()
		{
			if (cb_getRangingNotifier == null)
				cb_getRangingNotifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRangingNotifier);
			return cb_getRangingNotifier;
		}

		/// <summary>
		/// Returns the managed getter's notifier to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetRangingNotifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RangingNotifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter ID only. The matching setter is the separate SetRangeNotifier method.
		/// </summary>
		static IntPtr id_getRangingNotifier;
		/// <summary>
		/// Read-only access through the Java getter. The protected RangeNotifier property reaches
		/// the underlying field directly.
		/// </summary>
		public virtual unsafe global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier RangingNotifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getRangingNotifier' and count(parameter)=0]"
			[Register ("getRangingNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;", "GetGetRangingNotifierHandler")]
			get {
				if (id_getRangingNotifier == IntPtr.Zero)
					id_getRangingNotifier = JNIEnv.GetMethodID (class_ref, "getRangingNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (JNIEnv.CallObjectMethod  (Handle, id_getRangingNotifier), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRangingNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of Bind.
		/// </summary>
		static Delegate cb_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
#pragma warning disable 0169
		/// <summary>
		/// Named by Bind's Register attribute; it builds the delegate once and returns the cached
		/// one on later calls.
		/// </summary>
		static Delegate GetBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Handler ()
		{
			if (cb_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ == null)
				cb_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_);
			return cb_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
		}

		/// <summary>
		/// Wraps both the Java manager and the consumer argument without taking ownership, then
		/// calls the managed Bind. A subclass override therefore runs when Java calls bind on the
		/// subclass's peer.
		/// </summary>
		static void n_Bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Bind (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual path of Bind, resolved the first time Bind is called on any
		/// instance.
		/// </summary>
		static IntPtr id_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeaconConsumer']]"
		[Register ("bind", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)V", "GetBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Handler")]
		public virtual unsafe void Bind (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0)
		{
			if (id_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ == IntPtr.Zero)
				id_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ = JNIEnv.GetMethodID (class_ref, "bind", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch rule as the properties: an exact type calls the Java method
				// virtually, and a subclass calls the base Java implementation so that its own
				// override is not re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the CheckAvailability callback; its signature returns bool straight
		/// back to Java.
		/// </summary>
		static Delegate cb_checkAvailability;
#pragma warning disable 0169
		/// <summary>
		/// Named by CheckAvailability's Register attribute; the delegate is created once and
		/// reused.
		/// </summary>
		static Delegate GetCheckAvailabilityHandler ()
		{
			if (cb_checkAvailability == null)
				cb_checkAvailability = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckAvailability);
			return cb_checkAvailability;
		}

		/// <summary>
		/// Forwards Java's call to the managed CheckAvailability, which may be an override, and
		/// returns the result unchanged.
		/// </summary>
		static bool n_CheckAvailability (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckAvailability ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of a no-argument Java method returning boolean, as the signature ()Z shows.
		/// </summary>
		static IntPtr id_checkAvailability;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='checkAvailability' and count(parameter)=0]"
		[Register ("checkAvailability", "()Z", "GetCheckAvailabilityHandler")]
		public virtual bool CheckAvailability ()
		{
			if (id_checkAvailability == IntPtr.Zero)
				id_checkAvailability = JNIEnv.GetMethodID (class_ref, "checkAvailability", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_checkAvailability);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkAvailability", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static factory method, resolved on the first call.
		/// </summary>
		static IntPtr id_getInstanceForApplication_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getInstanceForApplication' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstanceForApplication", "(Landroid/content/Context;)Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager;", "")]
		public unsafe static global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager GetInstanceForApplication (global::Android.Content.Context p0)
		{
			if (id_getInstanceForApplication_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstanceForApplication_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstanceForApplication", "(Landroid/content/Context;)Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned local reference is handed to GetObject, which produces the managed
				// wrapper and takes over the reference.
				global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstanceForApplication_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the IsBound callback, which receives one consumer argument and
		/// returns a bool.
		/// </summary>
		static Delegate cb_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
#pragma warning disable 0169
		/// <summary>
		/// Named by IsBound's Register attribute; it creates the delegate once.
		/// </summary>
		static Delegate GetIsBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Handler ()
		{
			if (cb_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ == null)
				cb_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_);
			return cb_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
		}

		/// <summary>
		/// Wraps the manager and the consumer with DoNotTransfer and then calls the managed
		/// IsBound, so a subclass override decides the answer Java receives.
		/// </summary>
		static bool n_IsBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsBound (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual path of IsBound.
		/// </summary>
		static IntPtr id_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='isBound' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeaconConsumer']]"
		[Register ("isBound", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)Z", "GetIsBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Handler")]
		public virtual unsafe bool IsBound (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0)
		{
			if (id_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ == IntPtr.Zero)
				id_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ = JNIEnv.GetMethodID (class_ref, "isBound", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBound", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed call of SetBackgroundBetweenScanPeriod.
		/// </summary>
		static Delegate cb_setBackgroundBetweenScanPeriod_J;
#pragma warning disable 0169
		/// <summary>
		/// Named by the method's Register attribute. The long parameter passes through the delegate
		/// as a plain value.
		/// </summary>
		static Delegate GetSetBackgroundBetweenScanPeriod_JHandler ()
		{
			if (cb_setBackgroundBetweenScanPeriod_J == null)
				cb_setBackgroundBetweenScanPeriod_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetBackgroundBetweenScanPeriod_J);
			return cb_setBackgroundBetweenScanPeriod_J;
		}

		/// <summary>
		/// Forwards the long value from Java to the managed method, where an override can intercept
		/// it.
		/// </summary>
		static void n_SetBackgroundBetweenScanPeriod_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundBetweenScanPeriod (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for a Java method taking one long, as the signature (J)V shows.
		/// </summary>
		static IntPtr id_setBackgroundBetweenScanPeriod_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setBackgroundBetweenScanPeriod' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setBackgroundBetweenScanPeriod", "(J)V", "GetSetBackgroundBetweenScanPeriod_JHandler")]
		public virtual unsafe void SetBackgroundBetweenScanPeriod (long p0)
		{
			if (id_setBackgroundBetweenScanPeriod_J == IntPtr.Zero)
				id_setBackgroundBetweenScanPeriod_J = JNIEnv.GetMethodID (class_ref, "setBackgroundBetweenScanPeriod", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackgroundBetweenScanPeriod_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundBetweenScanPeriod", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the SetBackgroundMode callback, which takes a consumer and a flag
		/// and returns a bool.
		/// </summary>
		static Delegate cb_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named by SetBackgroundMode's Register attribute; the delegate is created on the first
		/// request.
		/// </summary>
		static Delegate GetSetBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ZHandler ()
		{
			if (cb_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z == null)
				cb_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_SetBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z);
			return cb_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z;
		}

		/// <summary>
		/// The callback's parameter names differ from the public method's (consumer and
		/// backgroundMode versus p0 and p1), but they map in order. The boolean result is returned
		/// to Java as is.
		/// </summary>
		static bool n_SetBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer, bool backgroundMode)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetBackgroundMode (consumer, backgroundMode);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the two-argument method; its signature orders the consumer before the
		/// boolean and returns a boolean.
		/// </summary>
		static IntPtr id_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setBackgroundMode' and count(parameter)=2 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeaconConsumer'] and parameter[2][@type='boolean']]"
		[Register ("setBackgroundMode", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;Z)Z", "GetSetBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ZHandler")]
		public virtual unsafe bool SetBackgroundMode (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0, bool p1)
		{
			if (id_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z == IntPtr.Zero)
				id_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z = JNIEnv.GetMethodID (class_ref, "setBackgroundMode", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;Z)Z");
			try {
				// Two argument slots, filled in signature order. Swapping them would no longer
				// match (L...IBeaconConsumer;Z)Z.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				bool __ret;
				// The same exact-type dispatch as elsewhere, with the boolean result captured for
				// the shared return.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundMode", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;Z)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the SetBackgroundScanPeriod callback.
		/// </summary>
		static Delegate cb_setBackgroundScanPeriod_J;
#pragma warning disable 0169
		/// <summary>
		/// Named by the method's Register attribute; it builds and caches the delegate.
		/// </summary>
		static Delegate GetSetBackgroundScanPeriod_JHandler ()
		{
			if (cb_setBackgroundScanPeriod_J == null)
				cb_setBackgroundScanPeriod_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetBackgroundScanPeriod_J);
			return cb_setBackgroundScanPeriod_J;
		}

		/// <summary>
		/// Forwards Java's long argument to the managed method.
		/// </summary>
		static void n_SetBackgroundScanPeriod_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundScanPeriod (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java method taking one long.
		/// </summary>
		static IntPtr id_setBackgroundScanPeriod_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setBackgroundScanPeriod' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setBackgroundScanPeriod", "(J)V", "GetSetBackgroundScanPeriod_JHandler")]
		public virtual unsafe void SetBackgroundScanPeriod (long p0)
		{
			if (id_setBackgroundScanPeriod_J == IntPtr.Zero)
				id_setBackgroundScanPeriod_J = JNIEnv.GetMethodID (class_ref, "setBackgroundScanPeriod", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackgroundScanPeriod_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundScanPeriod", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static setDebug method.
		/// </summary>
		static IntPtr id_setDebug_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setDebug' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDebug", "(Z)V", "")]
		public unsafe static void SetDebug (bool p0)
		{
			if (id_setDebug_Z == IntPtr.Zero)
				id_setDebug_Z = JNIEnv.GetStaticMethodID (class_ref, "setDebug", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setDebug_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the SetForegroundBetweenScanPeriod callback.
		/// </summary>
		static Delegate cb_setForegroundBetweenScanPeriod_J;
#pragma warning disable 0169
		/// <summary>
		/// Named by the method's Register attribute; the delegate is created once.
		/// </summary>
		static Delegate GetSetForegroundBetweenScanPeriod_JHandler ()
		{
			if (cb_setForegroundBetweenScanPeriod_J == null)
				cb_setForegroundBetweenScanPeriod_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetForegroundBetweenScanPeriod_J);
			return cb_setForegroundBetweenScanPeriod_J;
		}

		/// <summary>
		/// Forwards Java's long argument to the managed method, or to a subclass override of it.
		/// </summary>
		static void n_SetForegroundBetweenScanPeriod_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetForegroundBetweenScanPeriod (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the foreground between-scan setter.
		/// </summary>
		static IntPtr id_setForegroundBetweenScanPeriod_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setForegroundBetweenScanPeriod' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setForegroundBetweenScanPeriod", "(J)V", "GetSetForegroundBetweenScanPeriod_JHandler")]
		public virtual unsafe void SetForegroundBetweenScanPeriod (long p0)
		{
			if (id_setForegroundBetweenScanPeriod_J == IntPtr.Zero)
				id_setForegroundBetweenScanPeriod_J = JNIEnv.GetMethodID (class_ref, "setForegroundBetweenScanPeriod", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setForegroundBetweenScanPeriod_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForegroundBetweenScanPeriod", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the SetForegroundScanPeriod callback.
		/// </summary>
		static Delegate cb_setForegroundScanPeriod_J;
#pragma warning disable 0169
		/// <summary>
		/// Named by the method's Register attribute and cached on first use.
		/// </summary>
		static Delegate GetSetForegroundScanPeriod_JHandler ()
		{
			if (cb_setForegroundScanPeriod_J == null)
				cb_setForegroundScanPeriod_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetForegroundScanPeriod_J);
			return cb_setForegroundScanPeriod_J;
		}

		/// <summary>
		/// Passes Java's long argument on to the managed method.
		/// </summary>
		static void n_SetForegroundScanPeriod_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetForegroundScanPeriod (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the foreground scan period setter.
		/// </summary>
		static IntPtr id_setForegroundScanPeriod_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setForegroundScanPeriod' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setForegroundScanPeriod", "(J)V", "GetSetForegroundScanPeriod_JHandler")]
		public virtual unsafe void SetForegroundScanPeriod (long p0)
		{
			if (id_setForegroundScanPeriod_J == IntPtr.Zero)
				id_setForegroundScanPeriod_J = JNIEnv.GetMethodID (class_ref, "setForegroundScanPeriod", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setForegroundScanPeriod_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForegroundScanPeriod", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of SetMonitorNotifier.
		/// </summary>
		static Delegate cb_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_;
#pragma warning disable 0169
		/// <summary>
		/// Named by SetMonitorNotifier's Register attribute; it creates the delegate once.
		/// </summary>
		static Delegate GetSetMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_Handler ()
		{
			if (cb_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_ == null)
				cb_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_);
			return cb_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_;
		}

		/// <summary>
		/// Wraps the notifier argument without taking ownership and hands it to the managed setter.
		/// </summary>
		static void n_SetMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMonitorNotifier (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java setter method for the monitor notifier.
		/// </summary>
		static IntPtr id_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setMonitorNotifier' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.MonitorNotifier']]"
		[Register ("setMonitorNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;)V", "GetSetMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_Handler")]
		public virtual unsafe void SetMonitorNotifier (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier p0)
		{
			if (id_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_ == IntPtr.Zero)
				id_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_ = JNIEnv.GetMethodID (class_ref, "setMonitorNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMonitorNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the SetRangeNotifier callback.
		/// </summary>
		static Delegate cb_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_;
#pragma warning disable 0169
		/// <summary>
		/// Named by SetRangeNotifier's Register attribute and cached after its first use.
		/// </summary>
		static Delegate GetSetRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_Handler ()
		{
			if (cb_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ == null)
				cb_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_);
			return cb_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_;
		}

		/// <summary>
		/// Wraps the incoming range notifier with DoNotTransfer and forwards it to the managed
		/// method.
		/// </summary>
		static void n_SetRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRangeNotifier (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java setter for the range notifier.
		/// </summary>
		static IntPtr id_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setRangeNotifier' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.RangeNotifier']]"
		[Register ("setRangeNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;)V", "GetSetRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_Handler")]
		public virtual unsafe void SetRangeNotifier (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier p0)
		{
			if (id_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ == IntPtr.Zero)
				id_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ = JNIEnv.GetMethodID (class_ref, "setRangeNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRangeNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the callback of SetScanPeriods, which takes no arguments.
		/// </summary>
		static Delegate cb_setScanPeriods;
#pragma warning disable 0169
		/// <summary>
		/// Named by SetScanPeriods' Register attribute; the delegate has no parameters besides the
		/// JNI environment and this.
		/// </summary>
		static Delegate GetSetScanPeriodsHandler ()
		{
			if (cb_setScanPeriods == null)
				cb_setScanPeriods = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetScanPeriods);
			return cb_setScanPeriods;
		}

		/// <summary>
		/// Forwards a Java call of setScanPeriods to the managed method, or to a subclass override
		/// of it.
		/// </summary>
		static void n_SetScanPeriods (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScanPeriods ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of a Java method with no arguments and no result, as the signature ()V shows.
		/// </summary>
		static IntPtr id_setScanPeriods;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setScanPeriods' and count(parameter)=0]"
		[Register ("setScanPeriods", "()V", "GetSetScanPeriodsHandler")]
		public virtual void SetScanPeriods ()
		{
			if (id_setScanPeriods == IntPtr.Zero)
				id_setScanPeriods = JNIEnv.GetMethodID (class_ref, "setScanPeriods", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setScanPeriods);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanPeriods", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the StartMonitoringBeaconsInRegion callback.
		/// </summary>
		static Delegate cb_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the method's Register attribute and cached on first use.
		/// </summary>
		static Delegate GetStartMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		/// <summary>
		/// Wraps the Region argument without ownership and forwards it to the managed method.
		/// </summary>
		static void n_StartMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartMonitoringBeaconsInRegion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java method that takes one Region.
		/// </summary>
		static IntPtr id_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='startMonitoringBeaconsInRegion' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[Register ("startMonitoringBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetStartMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler")]
		public virtual unsafe void StartMonitoringBeaconsInRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0)
		{
			if (id_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "startMonitoringBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startMonitoringBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the StartRangingBeaconsInRegion callback.
		/// </summary>
		static Delegate cb_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the method's Register attribute; the delegate is created only once.
		/// </summary>
		static Delegate GetStartRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		/// <summary>
		/// Forwards the Region from Java to the managed method, so an override can intercept it.
		/// </summary>
		static void n_StartRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartRangingBeaconsInRegion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java method that starts ranging for one Region.
		/// </summary>
		static IntPtr id_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='startRangingBeaconsInRegion' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[Register ("startRangingBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetStartRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler")]
		public virtual unsafe void StartRangingBeaconsInRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0)
		{
			if (id_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "startRangingBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRangingBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the StopMonitoringBeaconsInRegion callback.
		/// </summary>
		static Delegate cb_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the method's Register attribute and cached in the field above.
		/// </summary>
		static Delegate GetStopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		/// <summary>
		/// Wraps the Region argument and calls the managed stop method.
		/// </summary>
		static void n_StopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopMonitoringBeaconsInRegion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java method that stops monitoring one Region.
		/// </summary>
		static IntPtr id_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='stopMonitoringBeaconsInRegion' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[Register ("stopMonitoringBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetStopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler")]
		public virtual unsafe void StopMonitoringBeaconsInRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0)
		{
			if (id_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "stopMonitoringBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopMonitoringBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the StopRangingBeaconsInRegion callback.
		/// </summary>
		static Delegate cb_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the method's Register attribute; it creates the delegate once.
		/// </summary>
		static Delegate GetStopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		/// <summary>
		/// Forwards Java's Region argument to the managed stop method.
		/// </summary>
		static void n_StopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopRangingBeaconsInRegion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java method that stops ranging one Region.
		/// </summary>
		static IntPtr id_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='stopRangingBeaconsInRegion' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[Register ("stopRangingBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetStopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler")]
		public virtual unsafe void StopRangingBeaconsInRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0)
		{
			if (id_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "stopRangingBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRangingBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the UnBind callback.
		/// </summary>
		static Delegate cb_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
#pragma warning disable 0169
		/// <summary>
		/// Named by UnBind's Register attribute and cached after its first creation.
		/// </summary>
		static Delegate GetUnBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Handler ()
		{
			if (cb_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ == null)
				cb_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_);
			return cb_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
		}

		/// <summary>
		/// Wraps the consumer with DoNotTransfer and calls the managed UnBind, which may be a
		/// subclass override.
		/// </summary>
		static void n_UnBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer consumer = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			__this.UnBind (consumer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java unBind method.
		/// </summary>
		static IntPtr id_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='unBind' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeaconConsumer']]"
		[Register ("unBind", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)V", "GetUnBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Handler")]
		public virtual unsafe void UnBind (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0)
		{
			if (id_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ == IntPtr.Zero)
				id_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ = JNIEnv.GetMethodID (class_ref, "unBind", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unBind", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the UpdateScanPeriods callback, which takes no arguments.
		/// </summary>
		static Delegate cb_updateScanPeriods;
#pragma warning disable 0169
		/// <summary>
		/// Named by UpdateScanPeriods' Register attribute; the delegate is created once and reused.
		/// </summary>
		static Delegate GetUpdateScanPeriodsHandler ()
		{
			if (cb_updateScanPeriods == null)
				cb_updateScanPeriods = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateScanPeriods);
			return cb_updateScanPeriods;
		}

		/// <summary>
		/// Forwards Java's call to the managed UpdateScanPeriods.
		/// </summary>
		static void n_UpdateScanPeriods (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateScanPeriods ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java method with no arguments and no result.
		/// </summary>
		static IntPtr id_updateScanPeriods;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='updateScanPeriods' and count(parameter)=0]"
		[Register ("updateScanPeriods", "()V", "GetUpdateScanPeriodsHandler")]
		public virtual void UpdateScanPeriods ()
		{
			if (id_updateScanPeriods == IntPtr.Zero)
				id_updateScanPeriods = JNIEnv.GetMethodID (class_ref, "updateScanPeriods", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateScanPeriods);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateScanPeriods", "()V"));
			} finally {
			}
		}
		
		/// <summary>
		/// Wraps a Java inner class; the $ in its JNI name is how Java names nested classes.
		/// DoNotGenerateAcw means the Java class already exists, so no Java callable wrapper is
		/// produced for this type.
		/// </summary>
		[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager$ConsumerInfo", DoNotGenerateAcw=true)]
		public class ConsumerInfo : global::Java.Lang.Object {
			
			/// <summary>
			/// Cached ID of the isConnected instance field, resolved against the nested class's own
			/// class_ref.
			/// </summary>
			static IntPtr isConnected_jfieldId;
			
			/// <summary>
			/// Reads and writes the Java boolean field through this object's Handle. No Java method
			/// runs, and no reference handling is needed.
			/// </summary>
			[Register ("isConnected")]
			public bool IsConnected {
				get {
					if (isConnected_jfieldId == IntPtr.Zero)
						isConnected_jfieldId = JNIEnv.GetFieldID (class_ref, "isConnected", "Z");
					return JNIEnv.GetBooleanField (Handle, isConnected_jfieldId);
				} set {
					if (isConnected_jfieldId == IntPtr.Zero)
						isConnected_jfieldId = JNIEnv.GetFieldID (class_ref, "isConnected", "Z");
					try {
						JNIEnv.SetField (Handle, isConnected_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID of the isInBackground instance field.
			/// </summary>
			static IntPtr isInBackground_jfieldId;
			
			/// <summary>
			/// Direct field access like IsConnected. Changing it writes the Java field without
			/// going through any Java logic.
			/// </summary>
			[Register ("isInBackground")]
			public bool IsInBackground {
				get {
					if (isInBackground_jfieldId == IntPtr.Zero)
						isInBackground_jfieldId = JNIEnv.GetFieldID (class_ref, "isInBackground", "Z");
					return JNIEnv.GetBooleanField (Handle, isInBackground_jfieldId);
				} set {
					if (isInBackground_jfieldId == IntPtr.Zero)
						isInBackground_jfieldId = JNIEnv.GetFieldID (class_ref, "isInBackground", "Z");
					try {
						JNIEnv.SetField (Handle, isInBackground_jfieldId, value);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Hides the outer class's java_class_handle, so this nested type caches its own Java
			/// class reference. class_ref used inside ConsumerInfo resolves to the nested Java
			/// class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Used by both field lookups above. It must name the inner class, or GetFieldID would
			/// search the outer class for these fields.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager$ConsumerInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// The nested class's own threshold class, used for nonvirtual dispatch of calls made
			/// from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() to tell a plain ConsumerInfo wrapper from a managed
			/// subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ConsumerInfo); }
			}

			/// <summary>
			/// The only constructor, and it wraps an existing Java object. Instances therefore come
			/// from Java references rather than from creating a new Java object in C#.
			/// </summary>
			protected ConsumerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
