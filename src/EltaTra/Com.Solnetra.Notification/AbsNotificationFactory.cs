/*
 * Lets C# code use and subclass a Java notification factory class through JNI. Each member looks
 * up a Java class or method ID once and caches it in a static field. It then calls into Java on
 * this object's Handle, passing arguments as JValue arrays and wrapping any returned reference as
 * a managed object. Calls also go the other way. Java calls for NotifyIntent, PushData and the
 * three abstract callbacks reach static n_ methods, which find the managed peer and run its C#
 * property or override. A subclass must supply OnGenerateNotification, OnPushHandle and
 * OnPushReceived.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Notification
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']"
    [global::Android.Runtime.Register("com/solnetra/notification/AbsNotificationFactory", DoNotGenerateAcw=true)]
    public abstract class AbsNotificationFactory : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI reference to the Java class. It stays zero until class_ref first resolves it;
        /// after that, FindClass reuses it through the ref argument.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup and the base-type constructor path go through this property, so
        /// the Java class is resolved lazily on first use.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/solnetra/notification/AbsNotificationFactory", ref java_class_handle);
            }
        }

        /// <summary>
        /// Works with ThresholdType to choose how the virtual accessors call Java. A call made from
        /// a managed subclass is sent non-virtually to this Java class, so the Java implementation
        /// runs instead of bouncing back into the managed override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The accessors compare this with GetType(). An exact match means the object is a plain
        /// wrapper, and a normal virtual JNI call is enough. AbsNotificationFactoryInvoker
        /// overrides this with its own type so that its instances take that virtual path.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (AbsNotificationFactory); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument says whether this peer
        /// takes over the JNI reference, and no new Java instance is created.
        /// </summary>
        protected AbsNotificationFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method ID of the Java no-argument constructor, looked up on first use.
        /// </summary>
        static IntPtr id_ctor;
        [Register (".ctor", "()V", "")]
        public AbsNotificationFactory ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means the Java object came first and is now being paired with
            // this managed peer, so a second Java instance must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, the Java instance is created from the runtime type with
                // the ()V signature, so calls Java makes on the new object can reach that
                // subclass's overrides.
                if (GetType () != typeof (AbsNotificationFactory)) {
                    // SetHandle takes over the local reference from StartCreateInstance before
                    // FinishCreateInstance runs the Java constructor, so Handle is already valid
                    // while construction runs.
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", global::System.Array.Empty<JValue> ()),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", global::System.Array.Empty<JValue> ());
                    return;
                }

                // Otherwise the constructor ID is resolved once and an instance of the Java class
                // itself is built.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, global::System.Array.Empty<JValue> ()),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, global::System.Array.Empty<JValue> ());
            } finally {
            }
        }

        static IntPtr id_getContext;
        /// <summary>
        /// Protected and read-only, so it is meant for subclasses. Each read makes a virtual Java
        /// getContext call with no threshold check, and GetObject takes ownership of the returned
        /// local reference.
        /// </summary>
        protected global::Android.Content.Context Context {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='getContext' and count(parameter)=0]"
            [Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
            get {
                if (id_getContext == IntPtr.Zero)
                    id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
                try {
                    return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached connector for the NotifyIntent getter. The getter's Register attribute names
        /// GetGetNotifyIntentHandler, and that is how the runtime binds Java getNotifyIntent to
        /// n_GetNotifyIntent.
        /// </summary>
        static Delegate cb_getNotifyIntent;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate only on the first request and hands back the same instance
        /// afterwards, wrapped by JNINativeWrapper so native code can call it.
        /// </summary>
        static Delegate GetGetNotifyIntentHandler ()
        {
            if (cb_getNotifyIntent == null)
                cb_getNotifyIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotifyIntent);
            return cb_getNotifyIntent;
        }

        /// <summary>
        /// Entry point when Java calls getNotifyIntent. It finds the managed peer for native__this
        /// without taking Java's reference, reads the C# property (which a subclass may override)
        /// and returns a fresh local reference for Java to own; a null Intent becomes a zero
        /// handle.
        /// </summary>
        static IntPtr n_GetNotifyIntent (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.AbsNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.AbsNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NotifyIntent);
        }
#pragma warning restore 0169

        static Delegate cb_setNotifyIntent_Landroid_content_Intent_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy connector pattern as the getter, here for setNotifyIntent and its one Intent
        /// argument.
        /// </summary>
        static Delegate GetSetNotifyIntent_Landroid_content_Intent_Handler ()
        {
            if (cb_setNotifyIntent_Landroid_content_Intent_ == null)
                cb_setNotifyIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotifyIntent_Landroid_content_Intent_);
            return cb_setNotifyIntent_Landroid_content_Intent_;
        }

        /// <summary>
        /// Java-side setNotifyIntent lands here. Both incoming references stay owned by Java
        /// (DoNotTransfer), and a zero native_p0 becomes a null Intent that is still assigned.
        /// </summary>
        static void n_SetNotifyIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solnetra.Notification.AbsNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.AbsNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.NotifyIntent = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs for the two accessors, filled on first use. The non-virtual branch looks its
        /// ID up on ThresholdClass on every call instead of using these fields.
        /// </summary>
        static IntPtr id_getNotifyIntent;
        static IntPtr id_setNotifyIntent_Landroid_content_Intent_;
        /// <summary>
        /// Virtual with connectors on both accessors. Java callers therefore see any C# override,
        /// while the base accessors forward to the Java implementation.
        /// </summary>
        public virtual unsafe global::Android.Content.Intent NotifyIntent {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='getNotifyIntent' and count(parameter)=0]"
            [Register ("getNotifyIntent", "()Landroid/content/Intent;", "GetGetNotifyIntentHandler")]
            get {
                if (id_getNotifyIntent == IntPtr.Zero)
                    id_getNotifyIntent = JNIEnv.GetMethodID (class_ref, "getNotifyIntent", "()Landroid/content/Intent;");
                try {
                    // A plain wrapper makes a virtual call, so any Java override runs. A managed
                    // subclass that overrides this property and calls base must not dispatch
                    // virtually, because that would reenter n_GetNotifyIntent and the override
                    // again. Instead the Java class's own method is called non-virtually.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_getNotifyIntent), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNotifyIntent", "()Landroid/content/Intent;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='setNotifyIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
            [Register ("setNotifyIntent", "(Landroid/content/Intent;)V", "GetSetNotifyIntent_Landroid_content_Intent_Handler")]
            set {
                if (id_setNotifyIntent_Landroid_content_Intent_ == IntPtr.Zero)
                    id_setNotifyIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "setNotifyIntent", "(Landroid/content/Intent;)V");
                try {
                    // One stack slot holds the Intent argument; it only has to live for the
                    // duration of this JNI call.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);

                    // Same dispatch rule as the getter: virtual for a plain wrapper, non-virtual
                    // on ThresholdClass from a managed subclass.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setNotifyIntent_Landroid_content_Intent_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNotifyIntent", "(Landroid/content/Intent;)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for getPushData, so a Java read of the push data is answered by the managed
        /// PushData property through n_GetPushData.
        /// </summary>
        static Delegate cb_getPushData;
#pragma warning disable 0169
        static Delegate GetGetPushDataHandler ()
        {
            if (cb_getPushData == null)
                cb_getPushData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushData);
            return cb_getPushData;
        }

        /// <summary>
        /// Returns the property value as a new local reference; a null PushData comes back as a
        /// zero handle.
        /// </summary>
        static IntPtr n_GetPushData (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.AbsNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.AbsNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PushData);
        }
#pragma warning restore 0169

        static IntPtr id_getPushData;
        /// <summary>
        /// Read-only from C#, but virtual and connected, so the value Java sees from getPushData is
        /// whatever a subclass override returns. It dispatches by the same ThresholdType rule as
        /// NotifyIntent.
        /// </summary>
        public virtual global::Com.Solnetra.Notification.PushData PushData {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='getPushData' and count(parameter)=0]"
            [Register ("getPushData", "()Lcom/solnetra/notification/PushData;", "GetGetPushDataHandler")]
            get {
                if (id_getPushData == IntPtr.Zero)
                    id_getPushData = JNIEnv.GetMethodID (class_ref, "getPushData", "()Lcom/solnetra/notification/PushData;");
                try {
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (JNIEnv.CallObjectMethod (Handle, id_getPushData), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPushData", "()Lcom/solnetra/notification/PushData;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// The protected helpers from here on have an empty connector in Register. They only call
        /// from C# into Java, and Java callers never reach a C# version of them.
        /// </summary>
        static IntPtr id_addCancel_Landroid_app_Notification_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='addCancel' and count(parameter)=1 and parameter[1][@type='android.app.Notification']]"
        [Register ("addCancel", "(Landroid/app/Notification;)V", "")]
        protected unsafe void AddCancel (global::Android.App.Notification p0)
        {
            // Resolves the ID once, then makes a virtual Java call with the Notification as its
            // single argument. There is no threshold check because this member cannot be
            // overridden.
            if (id_addCancel_Landroid_app_Notification_ == IntPtr.Zero)
                id_addCancel_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "addCancel", "(Landroid/app/Notification;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (Handle, id_addCancel_Landroid_app_Notification_, __args);
            } finally {
            }
        }

        static IntPtr id_addLED_Landroid_app_Notification_ZI;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='addLED' and count(parameter)=3 and parameter[1][@type='android.app.Notification'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
        [Register ("addLED", "(Landroid/app/Notification;ZI)V", "")]
        protected unsafe void AddLED (global::Android.App.Notification p0, bool p1, int p2)
        {
            if (id_addLED_Landroid_app_Notification_ZI == IntPtr.Zero)
                id_addLED_Landroid_app_Notification_ZI = JNIEnv.GetMethodID (class_ref, "addLED", "(Landroid/app/Notification;ZI)V");
            try {
                // Arguments go into the slots in the order of the ZI signature: the Notification,
                // then the boolean, then the int.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                JNIEnv.CallVoidMethod (Handle, id_addLED_Landroid_app_Notification_ZI, __args);
            } finally {
            }
        }

        static IntPtr id_addSound_Landroid_app_Notification_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='addSound' and count(parameter)=2 and parameter[1][@type='android.app.Notification'] and parameter[2][@type='java.lang.String']]"
        [Register ("addSound", "(Landroid/app/Notification;Ljava/lang/String;)V", "")]
        protected unsafe void AddSound (global::Android.App.Notification p0, string p1)
        {
            if (id_addSound_Landroid_app_Notification_Ljava_lang_String_ == IntPtr.Zero)
                id_addSound_Landroid_app_Notification_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addSound", "(Landroid/app/Notification;Ljava/lang/String;)V");
            // The C# string becomes a Java string local reference, and a null string passes as
            // Java null. The finally block deletes the reference even if the Java call throws, so
            // repeated calls do not build up local references.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                JNIEnv.CallVoidMethod (Handle, id_addSound_Landroid_app_Notification_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        static IntPtr id_addVibration_Landroid_app_Notification_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='addVibration' and count(parameter)=2 and parameter[1][@type='android.app.Notification'] and parameter[2][@type='boolean']]"
        [Register ("addVibration", "(Landroid/app/Notification;Z)V", "")]
        protected unsafe void AddVibration (global::Android.App.Notification p0, bool p1)
        {
            // Two slots, Notification then boolean, matching the Z signature; the call is virtual
            // like the other helpers.
            if (id_addVibration_Landroid_app_Notification_Z == IntPtr.Zero)
                id_addVibration_Landroid_app_Notification_Z = JNIEnv.GetMethodID (class_ref, "addVibration", "(Landroid/app/Notification;Z)V");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (Handle, id_addVibration_Landroid_app_Notification_Z, __args);
            } finally {
            }
        }

        static IntPtr id_getContentFromHtml_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='getContentFromHtml' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getContentFromHtml", "(Ljava/lang/String;)Ljava/lang/CharSequence;", "")]
        protected unsafe global::Java.Lang.ICharSequence GetContentFromHtmlFormatted (string p0)
        {
            // Returns the Java CharSequence as it comes back; GetContentFromHtml below is the
            // string form of the same call.
            if (id_getContentFromHtml_Ljava_lang_String_ == IntPtr.Zero)
                id_getContentFromHtml_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getContentFromHtml", "(Ljava/lang/String;)Ljava/lang/CharSequence;");
            // Same local-reference handling as AddSound: the Java string is created before the
            // call and deleted in finally.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                global::Java.Lang.ICharSequence __ret = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getContentFromHtml_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Converts the CharSequence with ToString, so only its text survives. A null result from
        /// Java stays null instead of throwing.
        /// </summary>
        protected string GetContentFromHtml (string p0)
        {
            global::Java.Lang.ICharSequence __result = GetContentFromHtmlFormatted (p0);
            return __result == null ? null : __result.ToString ();
        }

        static IntPtr id_notify_Landroid_content_Context_Landroid_os_Bundle_Lcom_solnetra_notification_PushData_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='notify' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='com.solnetra.notification.PushData']]"
        [Register ("notify", "(Landroid/content/Context;Landroid/os/Bundle;Lcom/solnetra/notification/PushData;)V", "")]
        public unsafe void Notify (global::Android.Content.Context p0, global::Android.OS.Bundle p1, global::Com.Solnetra.Notification.PushData p2)
        {
            // The public entry into Java notify, taking context, bundle and push data in that
            // order. It is a virtual call, so the runtime Java class's version runs.
            if (id_notify_Landroid_content_Context_Landroid_os_Bundle_Lcom_solnetra_notification_PushData_ == IntPtr.Zero)
                id_notify_Landroid_content_Context_Landroid_os_Bundle_Lcom_solnetra_notification_PushData_ = JNIEnv.GetMethodID (class_ref, "notify", "(Landroid/content/Context;Landroid/os/Bundle;Lcom/solnetra/notification/PushData;)V");
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                JNIEnv.CallVoidMethod (Handle, id_notify_Landroid_content_Context_Landroid_os_Bundle_Lcom_solnetra_notification_PushData_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached connector through which Java calls onGenerateNotification on a managed subclass.
        /// </summary>
        static Delegate cb_onGenerateNotification_Lcom_solnetra_notification_PushData_;
#pragma warning disable 0169
        static Delegate GetOnGenerateNotification_Lcom_solnetra_notification_PushData_Handler ()
        {
            if (cb_onGenerateNotification_Lcom_solnetra_notification_PushData_ == null)
                cb_onGenerateNotification_Lcom_solnetra_notification_PushData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGenerateNotification_Lcom_solnetra_notification_PushData_);
            return cb_onGenerateNotification_Lcom_solnetra_notification_PushData_;
        }

        /// <summary>
        /// Java asks the managed subclass for a Notification here. The PushData argument is wrapped
        /// without taking ownership, the abstract method runs, and its result goes back as a new
        /// local reference, or a zero handle when it returns null.
        /// </summary>
        static IntPtr n_OnGenerateNotification_Lcom_solnetra_notification_PushData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solnetra.Notification.AbsNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.AbsNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solnetra.Notification.PushData p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnGenerateNotification (p0));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='onGenerateNotification' and count(parameter)=1 and parameter[1][@type='com.solnetra.notification.PushData']]"
        [Register ("onGenerateNotification", "(Lcom/solnetra/notification/PushData;)Landroid/app/Notification;", "GetOnGenerateNotification_Lcom_solnetra_notification_PushData_Handler")]
        public abstract global::Android.App.Notification OnGenerateNotification (global::Com.Solnetra.Notification.PushData p0);

        static Delegate cb_onPushHandle_Landroid_app_Activity_;
#pragma warning disable 0169
        static Delegate GetOnPushHandle_Landroid_app_Activity_Handler ()
        {
            if (cb_onPushHandle_Landroid_app_Activity_ == null)
                cb_onPushHandle_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPushHandle_Landroid_app_Activity_);
            return cb_onPushHandle_Landroid_app_Activity_;
        }

        /// <summary>
        /// Forwards a Java onPushHandle call, with its Activity wrapped but still owned by Java, to
        /// the managed override.
        /// </summary>
        static void n_OnPushHandle_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solnetra.Notification.AbsNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.AbsNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPushHandle (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='onPushHandle' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register ("onPushHandle", "(Landroid/app/Activity;)V", "GetOnPushHandle_Landroid_app_Activity_Handler")]
        public abstract void OnPushHandle (global::Android.App.Activity p0);

        static Delegate cb_onPushReceived_Lcom_solnetra_notification_PushData_;
#pragma warning disable 0169
        static Delegate GetOnPushReceived_Lcom_solnetra_notification_PushData_Handler ()
        {
            if (cb_onPushReceived_Lcom_solnetra_notification_PushData_ == null)
                cb_onPushReceived_Lcom_solnetra_notification_PushData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPushReceived_Lcom_solnetra_notification_PushData_);
            return cb_onPushReceived_Lcom_solnetra_notification_PushData_;
        }

        /// <summary>
        /// Forwards a Java onPushReceived call to the managed override; the PushData reference
        /// remains Java's.
        /// </summary>
        static void n_OnPushReceived_Lcom_solnetra_notification_PushData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solnetra.Notification.AbsNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.AbsNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solnetra.Notification.PushData p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPushReceived (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='onPushReceived' and count(parameter)=1 and parameter[1][@type='com.solnetra.notification.PushData']]"
        [Register ("onPushReceived", "(Lcom/solnetra/notification/PushData;)V", "GetOnPushReceived_Lcom_solnetra_notification_PushData_Handler")]
        public abstract void OnPushReceived (global::Com.Solnetra.Notification.PushData p0);
    }
}
