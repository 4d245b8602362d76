/*
 * Wraps a Java RangedIBeacon, a subtype of IBeacon, together with its nested Measurement class,
 * through JNI. Integer values go in through AddMeasurement and the protected AddRangeMeasurement.
 * CommitMeasurements and NoMeasurementsAvailable forward to the Java methods of those names, and
 * Tracked is a read/write flag backed by a Java getter and setter. The sample-expiration setting
 * is reachable both as a static Java long field and through a static Java method. Instance members
 * cache their JNI IDs on first use, call the Java implementation non-virtually for managed
 * subclasses, and expose static n_ entries with lazy delegates so Java can reach managed
 * overrides.
 */
using Android.Runtime;
using System;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangedIBeacon']"
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon", DoNotGenerateAcw=true)]
	public class RangedIBeacon : global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon {

		/// <summary>
		/// Field ID for the static Java long field (signature J). It is shared by the getter and
		/// the setter and resolved by whichever runs first.
		/// </summary>
		static IntPtr DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangedIBeacon']/field[@name='DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS']"
		[Register ("DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS")]
		public static long DefaultSampleExpirationMilliseconds {
			get {
				if (DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId == IntPtr.Zero)
					DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS", "J");
				// Reads the Java value on every access. Nothing is cached on the managed side, so
				// writes made from Java or through the setter show up at once.
				return JNIEnv.GetStaticLongField (class_ref, DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId);
			}
			set {
				if (DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId == IntPtr.Zero)
					DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS", "J");
				try {
					// Writes directly into the Java static field. Because the field is static, the
					// value belongs to the class rather than to any single beacon.
					JNIEnv.SetStaticField (class_ref, DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Hides IBeacon's class handle, so class_ref and the static members above resolve
		/// RangedIBeacon's own Java class instead of the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks RangedIBeacon as the threshold. For a managed subclass, instance calls below go
		/// non-virtually into this Java class's methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RangedIBeacon); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper owns the given JNI
		/// reference.
		/// </summary>
		protected RangedIBeacon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the isTracked hook. It is declared apart from its handler, but only
		/// GetIsTrackedHandler creates it.
		/// </summary>
		static Delegate cb_isTracked;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangedIBeacon']/method[@name='isTracked' and count(parameter)=0]"
		public virtual unsafe bool Tracked {
			[Register ("isTracked", "()Z", "GetIsTrackedHandler")]
			get {
				if (id_isTracked == IntPtr.Zero)
					id_isTracked = JNIEnv.GetMethodID (class_ref, "isTracked", "()Z");
				try {
					// Virtual call for the exact type. For a subclass, the Java base method is
					// called non-virtually, which keeps a managed override from being re-entered
					// through Java.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isTracked);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTracked", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangedIBeacon']/method[@name='setTracked' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTracked", "(Z)V", "GetSetTracked_ZHandler")]
			set {
				// The setter resolves and caches its own method ID for setTracked, separate from
				// the getter's isTracked ID.
				if (id_setTracked_Z == IntPtr.Zero)
					id_setTracked_Z = JNIEnv.GetMethodID (class_ref, "setTracked", "(Z)V");
				try {
					// The bool is passed as a JNI boolean in a one-element argument array.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTracked_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTracked", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_setTracked_Z;
		static IntPtr id_isTracked;
		/// <summary>
		/// Builds a new Java RangedIBeacon from an existing IBeacon, which is passed as the single
		/// constructor argument.
		/// </summary>
		[Register (".ctor", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V", "")]
		public unsafe RangedIBeacon (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when Java created the object and is only attaching this
			// managed peer, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass is created from its own Java type, so that Java-side calls
				// reach its overrides.
				if (GetType () != typeof (RangedIBeacon)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V", __args);
					return;
				}

				// Exact RangedIBeacon: the cached constructor ID is used. The instance is
				// allocated first and the constructor runs after the handle is set.
				if (id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ == IntPtr.Zero)
					id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Constructor method ID, filled the first time an exact RangedIBeacon is built.
		/// </summary>
		static IntPtr id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_;
		#pragma warning disable 0169
		static Delegate GetIsTrackedHandler ()
		{
			if (cb_isTracked == null)
				cb_isTracked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTracked);
			return cb_isTracked;
		}

		/// <summary>
		/// Java-side entry for isTracked. It looks up the managed peer without owning the reference
		/// and returns its Tracked value, which may be an override.
		/// </summary>
		static bool n_IsTracked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Tracked;
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetSetTracked_ZHandler ()
		{
			if (cb_setTracked_Z == null)
				cb_setTracked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTracked_Z);
			return cb_setTracked_Z;
		}

		/// <summary>
		/// Java-side entry for setTracked. It assigns through the managed property so that a
		/// subclass's setter override runs.
		/// </summary>
		static void n_SetTracked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tracked = p0;
		}
		#pragma warning restore 0169

		static Delegate cb_addMeasurement_Ljava_lang_Integer_;
		static IntPtr id_setTracked_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the addMeasurement hook delegate and returns the cached instance on later
		/// requests.
		/// </summary>
		static Delegate GetAddMeasurement_Ljava_lang_Integer_Handler ()
		{
			if (cb_addMeasurement_Ljava_lang_Integer_ == null)
				cb_addMeasurement_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMeasurement_Ljava_lang_Integer_);
			return cb_addMeasurement_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the Java Integer argument without taking its reference, then calls AddMeasurement,
		/// which may be overridden.
		/// </summary>
		static void n_AddMeasurement_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddMeasurement (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_addMeasurement_Ljava_lang_Integer_;
		[Register ("addMeasurement", "(Ljava/lang/Integer;)V", "GetAddMeasurement_Ljava_lang_Integer_Handler")]
		public unsafe virtual void AddMeasurement (global::Java.Lang.Integer p0)
		{
			// Method ID for addMeasurement. The parameter is a boxed java.lang.Integer rather than
			// an int, as the signature string shows.
			if (id_addMeasurement_Ljava_lang_Integer_ == IntPtr.Zero)
				id_addMeasurement_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "addMeasurement", "(Ljava/lang/Integer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Integer wrapper is passed by its Java handle. The exact type is called
				// virtually, and a subclass calls RangedIBeacon's Java method non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addMeasurement_Ljava_lang_Integer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMeasurement", "(Ljava/lang/Integer;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_addRangeMeasurement_Ljava_lang_Integer_;
		static IntPtr id_addRangeMeasurement_Ljava_lang_Integer_;
		#pragma warning disable 0169
		static Delegate GetAddRangeMeasurement_Ljava_lang_Integer_Handler ()
		{
			if (cb_addRangeMeasurement_Ljava_lang_Integer_ == null)
				cb_addRangeMeasurement_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddRangeMeasurement_Ljava_lang_Integer_);
			return cb_addRangeMeasurement_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java-side entry for addRangeMeasurement. It forwards the wrapped Integer to the managed
		/// method so that a subclass override runs.
		/// </summary>
		static void n_AddRangeMeasurement_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddRangeMeasurement (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangedIBeacon']/method[@name='addRangeMeasurement' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("addRangeMeasurement", "(Ljava/lang/Integer;)V", "GetAddRangeMeasurement_Ljava_lang_Integer_Handler")]
		protected unsafe virtual void AddRangeMeasurement (global::Java.Lang.Integer p0)
		{
			// AddRangeMeasurement is protected, so only subclasses call it from managed code,
			// although Java can still reach it through the hook above.
			if (id_addRangeMeasurement_Ljava_lang_Integer_ == IntPtr.Zero)
				id_addRangeMeasurement_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "addRangeMeasurement", "(Ljava/lang/Integer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addRangeMeasurement_Ljava_lang_Integer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addRangeMeasurement", "(Ljava/lang/Integer;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_commitMeasurements;
		static IntPtr id_commitMeasurements;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the commitMeasurements hook delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetCommitMeasurementsHandler ()
		{
			if (cb_commitMeasurements == null)
				cb_commitMeasurements = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CommitMeasurements);
			return cb_commitMeasurements;
		}

		/// <summary>
		/// Java-side entry for commitMeasurements. It resolves the peer without owning the
		/// reference and calls the managed method.
		/// </summary>
		static void n_CommitMeasurements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CommitMeasurements ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangedIBeacon']/method[@name='commitMeasurements' and count(parameter)=0]"
		[Register ("commitMeasurements", "()V", "GetCommitMeasurementsHandler")]
		public virtual void CommitMeasurements ()
		{
			if (id_commitMeasurements == IntPtr.Zero)
				id_commitMeasurements = JNIEnv.GetMethodID (class_ref, "commitMeasurements", "()V");
			try {
				// This method takes no arguments, so no argument array is built. Dispatch follows
				// the same exact-type or subclass rule.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_commitMeasurements);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "commitMeasurements", "()V"));
			} finally {
			}
		}

		static Delegate cb_noMeasurementsAvailable;
		static IntPtr id_noMeasurementsAvailable;
		#pragma warning disable 0169
		static Delegate GetNoMeasurementsAvailableHandler ()
		{
			if (cb_noMeasurementsAvailable == null)
				cb_noMeasurementsAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NoMeasurementsAvailable);
			return cb_noMeasurementsAvailable;
		}

		/// <summary>
		/// Java-side entry for noMeasurementsAvailable. It returns the managed result, which may be
		/// an override, to Java as a boolean.
		/// </summary>
		static bool n_NoMeasurementsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NoMeasurementsAvailable ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangedIBeacon']/method[@name='noMeasurementsAvailable' and count(parameter)=0]"
		[Register ("noMeasurementsAvailable", "()Z", "GetNoMeasurementsAvailableHandler")]
		public virtual bool NoMeasurementsAvailable ()
		{
			if (id_noMeasurementsAvailable == IntPtr.Zero)
				id_noMeasurementsAvailable = JNIEnv.GetMethodID (class_ref, "noMeasurementsAvailable", "()Z");
			try {
				// The Java boolean result is returned unchanged, with the same virtual or
				// non-virtual choice as the other members.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_noMeasurementsAvailable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "noMeasurementsAvailable", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Static method ID. Static calls need no dispatch check, because there is no instance
		/// whose override could be re-entered.
		/// </summary>
		static IntPtr id_setSampleExpirationMilliseconds_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangedIBeacon']/method[@name='setSampleExpirationMilliseconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setSampleExpirationMilliseconds", "(J)V", "")]
		public unsafe static void SetSampleExpirationMilliseconds (long p0)
		{
			if (id_setSampleExpirationMilliseconds_J == IntPtr.Zero)
				id_setSampleExpirationMilliseconds_J = JNIEnv.GetStaticMethodID (class_ref, "setSampleExpirationMilliseconds", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Called on the class reference rather than on an instance handle, so no object is
				// involved.
				JNIEnv.CallStaticVoidMethod (class_ref, id_setSampleExpirationMilliseconds_J, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangedIBeacon.Measurement']"
		[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon$Measurement", DoNotGenerateAcw=true)]
		public class Measurement : global::Java.Lang.Object, global::Java.Lang.IComparable {

			/// <summary>
			/// Handle for the nested class. It hides the outer field so Measurement resolves
			/// RangedIBeacon$Measurement, the Java binary name of the nested class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon$Measurement", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold for Measurement. A managed subclass calls compareTo non-virtually through
			/// this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Measurement); }
			}

			/// <summary>
			/// Wraps an existing Java Measurement, with ownership of the reference decided by
			/// transfer.
			/// </summary>
			protected Measurement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_compareTo_Ljava_lang_Object_;
			#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the compareTo hook delegate used for Java's Comparable calls.
			/// </summary>
			static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
			{
				if (cb_compareTo_Ljava_lang_Object_ == null)
					cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljava_lang_Object_);
				return cb_compareTo_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java-side entry for compareTo. It wraps the argument as a plain Java.Lang.Object
			/// without taking its reference and returns the managed CompareTo result, whose sign
			/// gives the ordering.
			/// </summary>
			static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon.Measurement __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon.Measurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.CompareTo (p0);
				return __ret;
			}
			#pragma warning restore 0169

			static IntPtr id_compareTo_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangedIBeacon.Measurement']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
			public unsafe virtual int CompareTo (global::Java.Lang.Object p0)
			{
				// Method ID for compareTo, resolved on the first call.
				if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
					id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The argument is passed as any Java object, because the raw Comparable
					// signature takes Object. The int result is returned as Java gives it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_compareTo_Ljava_lang_Object_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Ljava/lang/Object;)I"), __args);
				} finally {
				}
			}

		}
	}
}
