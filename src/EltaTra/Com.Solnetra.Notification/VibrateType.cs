/*
 * Wraps the Java class com/solnetra/notification/VibrateType as a managed object that has no
 * members of its own. Like SoundType, it only resolves its Java class and takes a Java reference
 * handed in by the runtime.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Notification
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.notification']/class[@name='VibrateType']"
    [global::Android.Runtime.Register ("com/solnetra/notification/VibrateType", DoNotGenerateAcw=true)]
    public sealed class VibrateType : global::Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // The first read stores the found class in java_class_handle; later reads return
                // that stored reference.
                return JNIEnv.FindClass ("com/solnetra/notification/VibrateType", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (VibrateType); }
        }

        /// <summary>
        /// Reachable only from this assembly and the runtime, which passes an existing reference
        /// and says whether ownership moves with it.
        /// </summary>
        internal VibrateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
