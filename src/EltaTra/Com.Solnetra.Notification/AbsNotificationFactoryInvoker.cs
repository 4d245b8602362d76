/*
 * Gives a concrete managed type for Java objects of the abstract factory class that have no C#
 * subclass, so such objects can still be wrapped and called from C#. Each of the three abstract
 * callbacks is implemented as a virtual JNI call on the wrapped object. ThresholdType is reset, so
 * the inherited accessors also call Java virtually.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Notification
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']"
    [global::Android.Runtime.Register("com/solnetra/notification/AbsNotificationFactory", DoNotGenerateAcw=true)]
    internal class AbsNotificationFactoryInvoker : global::Com.Solnetra.Notification.AbsNotificationFactory {

        /// <summary>
        /// Only wraps an existing Java handle; this type has no constructor that creates a Java
        /// object.
        /// </summary>
        public AbsNotificationFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Returning this type makes GetType() == ThresholdType true in the base accessors.
        /// NotifyIntent and PushData therefore use a plain virtual call, not the non-virtual path
        /// meant for managed subclasses.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (AbsNotificationFactoryInvoker); }
        }

        static IntPtr id_onGenerateNotification_Lcom_solnetra_notification_PushData_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='onGenerateNotification' and count(parameter)=1 and parameter[1][@type='com.solnetra.notification.PushData']]"
        [Register ("onGenerateNotification", "(Lcom/solnetra/notification/PushData;)Landroid/app/Notification;", "GetOnGenerateNotification_Lcom_solnetra_notification_PushData_Handler")]
        public override unsafe global::Android.App.Notification OnGenerateNotification (global::Com.Solnetra.Notification.PushData p0)
        {
            // These overrides go from C# into Java, the reverse of the base class connectors. A
            // virtual call runs the Java object's own onGenerateNotification, and the wrapper
            // takes ownership of the returned Notification's local reference.
            if (id_onGenerateNotification_Lcom_solnetra_notification_PushData_ == IntPtr.Zero)
                id_onGenerateNotification_Lcom_solnetra_notification_PushData_ = JNIEnv.GetMethodID (class_ref, "onGenerateNotification", "(Lcom/solnetra/notification/PushData;)Landroid/app/Notification;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::Android.App.Notification __ret = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod (Handle, id_onGenerateNotification_Lcom_solnetra_notification_PushData_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
            }
        }

        static IntPtr id_onPushHandle_Landroid_app_Activity_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='onPushHandle' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register ("onPushHandle", "(Landroid/app/Activity;)V", "GetOnPushHandle_Landroid_app_Activity_Handler")]
        public override unsafe void OnPushHandle (global::Android.App.Activity p0)
        {
            // The method ID is cached after the first call, and the Activity is passed as the
            // single JValue argument.
            if (id_onPushHandle_Landroid_app_Activity_ == IntPtr.Zero)
                id_onPushHandle_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onPushHandle", "(Landroid/app/Activity;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (Handle, id_onPushHandle_Landroid_app_Activity_, __args);
            } finally {
            }
        }

        static IntPtr id_onPushReceived_Lcom_solnetra_notification_PushData_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='onPushReceived' and count(parameter)=1 and parameter[1][@type='com.solnetra.notification.PushData']]"
        [Register ("onPushReceived", "(Lcom/solnetra/notification/PushData;)V", "GetOnPushReceived_Lcom_solnetra_notification_PushData_Handler")]
        public override unsafe void OnPushReceived (global::Com.Solnetra.Notification.PushData p0)
        {
            // Same virtual-call pattern for onPushReceived, with nothing returned.
            if (id_onPushReceived_Lcom_solnetra_notification_PushData_ == IntPtr.Zero)
                id_onPushReceived_Lcom_solnetra_notification_PushData_ = JNIEnv.GetMethodID (class_ref, "onPushReceived", "(Lcom/solnetra/notification/PushData;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (Handle, id_onPushReceived_Lcom_solnetra_notification_PushData_, __args);
            } finally {
            }
        }
    }
}
