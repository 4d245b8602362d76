/*
 * Managed proxy for the Java class com/solnetra/notification/SoundType. It adds no members of its
 * own: it has only the class lookup and the constructor the binding runtime uses to wrap a Java
 * instance that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Notification
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.notification']/class[@name='SoundType']"
    [global::Android.Runtime.Register ("com/solnetra/notification/SoundType", DoNotGenerateAcw=true)]
    public sealed class SoundType : global::Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass keeps the class reference in java_class_handle, so only the first read
                // of class_ref does the lookup.
                return JNIEnv.FindClass ("com/solnetra/notification/SoundType", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SoundType); }
        }

        /// <summary>
        /// The constructor is internal and the class sealed, so outside code cannot create one;
        /// instances come only from wrapping Java references.
        /// </summary>
        internal SoundType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
