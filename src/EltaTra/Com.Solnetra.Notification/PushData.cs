/*
 * Wraps a Java class so managed code can create it from an Android Context and Bundle and read its
 * values through read-only properties that call the Java getters over JNI. Each getter looks up
 * its JNI method ID once, then calls the Java method virtually when the object's exact type is
 * PushData and non-virtually against PushData's Java class otherwise. Paired handler and n_
 * callback methods let Java reach a managed subclass's overrides. class_ref, ThresholdClass and
 * ThresholdType supply the Java class and managed type this dispatch depends on, and a nested
 * exception type wraps a Java exception class.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Java.Lang;

namespace Com.Solnetra.Notification
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.notification']/class[@name='PushData']"
    [global::Android.Runtime.Register("com/solnetra/notification/PushData", DoNotGenerateAcw=true)]
    public class PushData : global::Java.Lang.Object, global::Java.IO.ISerializable
    {

        /// <summary>
        /// Wraps an existing Java object reference without running any Java constructor; transfer
        /// tells the base whether this wrapper takes over the reference or leaves it with the
        /// caller.
        /// </summary>
        protected PushData (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// JNI method ID of the Java constructor taking (Context, Bundle); zero until the first
        /// direct construction of a plain PushData looks it up, then shared by every later
        /// instance.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_os_Bundle_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.notification']/class[@name='PushData']/constructor[@name='PushData' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/os/Bundle;)V", "")]
        public unsafe PushData (global::Android.Content.Context p0, global::Android.OS.Bundle p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached to this wrapper, so the
            // constructor stops rather than create a second Java instance that this wrapper would
            // also point at.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Both arguments go into a two-slot JValue array on the stack, in the order of the
                // Java signature: slot 0 holds the Context, slot 1 the Bundle. The array only has
                // to outlive the two create calls below.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // A managed subclass needs a Java object of the Java type registered for that
                // subclass, not of plain PushData, so creation goes by GetType() with the same
                // (Context, Bundle) descriptor; the cached PushData method ID would name the wrong
                // class's constructor.
                if (GetType () != typeof (PushData)) {
                    // StartCreateInstance yields a local reference to the new Java object and
                    // SetHandle adopts it (TransferLocalRef), so Handle is set before the Java
                    // constructor runs; a constructor calling back into overridden managed members
                    // then already finds this wrapper.
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/os/Bundle;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor with the packed arguments on the object attached
                    // just above; it depends on SetHandle having run first.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/os/Bundle;)V", __args);
                    // Returning here keeps the subclass from also going through the
                    // PushData-specific path below.
                    return;
                }

                // Direct PushData construction: the constructor's method ID is looked up once
                // against class_ref and reused afterwards.
                if (id_ctor_Landroid_content_Context_Landroid_os_Bundle_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/os/Bundle;)V");
                // Same two-step order as the subclass path, but against class_ref and the cached
                // constructor ID: attach the local reference first, construct second.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_os_Bundle_, __args),
                    JniHandleOwnership.TransferLocalRef);
                // Completes construction through the cached ID; afterwards Handle refers to a
                // fully constructed Java PushData.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_os_Bundle_, __args);
            } finally {
            }
        }


        public virtual unsafe int Badges {
            // Ties the getter to the Java name and signature and names the connector method the
            // runtime calls to get the Java-to-managed delegate when a subclass overrides the
            // getter.
            [global::Android.Runtime.Register ("getBadges", "()I", "GetGetBadgesHandler")]
            get {
                // The method ID is fetched on first use and kept in id_getBadges; zero means not
                // yet fetched, and every later read on any instance reuses it.
                if (id_getBadges == IntPtr.Zero)
                    id_getBadges = JNIEnv.GetMethodID (class_ref, "getBadges", "()I");

                try {
                    // For an exact PushData a normal virtual JNI call is used. For a managed
                    // subclass the call is non-virtual against PushData's Java class, so an
                    // override that calls base.Badges reaches the Java PushData getter instead of
                    // dispatching back into the override and recursing. This branch fetches its
                    // method ID on each call.
                    if (((object) this).GetType () == ThresholdType)
                        return global::Android.Runtime.JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getBadges);
                    else
                        return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getBadges", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Java-to-managed delegate for getBadges, built once; holding it in a static field keeps
        /// it alive while native code may still call it.
        /// </summary>
        static Delegate cb_getBadges;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute; the first call creates the delegate around
        /// n_GetBadges and every call returns that same instance.
        /// </summary>
        static Delegate GetGetBadgesHandler ()
        {
            if (cb_getBadges == null)
                cb_getBadges = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadges);
            return cb_getBadges;
        }

        /// <summary>
        /// Entry point Java calls for getBadges on a managed subclass; jnienv is the JNI
        /// environment and native__this the Java object whose managed peer is wanted.
        /// </summary>
        static int n_GetBadges (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the JNI call frame and must not be
            // taken over; the lookup yields the managed peer whose possibly overridden Badges is
            // read.
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // An int crosses JNI as is, so no conversion is needed on the way back.
            return __this.Badges;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getBadges, shared by all instances; zero until the first read.
        /// </summary>
        static IntPtr id_getBadges;

        /// <summary>
        /// Reads getBigPicture() and wraps the result as a Bitmap; in the descriptor
        /// ()Landroid/graphics/Bitmap; the L prefix, slashes and closing semicolon spell the Java
        /// class android.graphics.Bitmap.
        /// </summary>
        public virtual unsafe global::Android.Graphics.Bitmap BigPicture {
            [global::Android.Runtime.Register ("getBigPicture", "()Landroid/graphics/Bitmap;", "GetGetBigPictureHandler")]
            get {
                if (id_getBigPicture == IntPtr.Zero)
                    id_getBigPicture = JNIEnv.GetMethodID (class_ref, "getBigPicture", "()Landroid/graphics/Bitmap;");

                try {
                    // CallObjectMethod returns a local reference; GetObject with TransferLocalRef
                    // lets the returned wrapper take it over, so no local reference is left for
                    // this code to free.
                    if (((object) this).GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getBigPicture), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getBigPicture", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getBigPicture on a managed subclass.
        /// </summary>
        static Delegate cb_getBigPicture;
#pragma warning disable 0169
        /// <summary>
        /// Returns the same delegate on every call, creating it on the first one.
        /// </summary>
        static Delegate GetGetBigPictureHandler ()
        {
            if (cb_getBigPicture == null)
                cb_getBigPicture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBigPicture);
            return cb_getBigPicture;
        }

        /// <summary>
        /// Object results go back to Java as a fresh local reference from ToLocalJniHandle, which
        /// the JNI return hands to the Java caller.
        /// </summary>
        static IntPtr n_GetBigPicture (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.BigPicture);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getBigPicture; zero until the first read.
        /// </summary>
        static IntPtr id_getBigPicture;

        /// <summary>
        /// Reads getExtras() and returns the Java Bundle wrapped as an Android.OS.Bundle, following
        /// the same object path as BigPicture.
        /// </summary>
        public virtual unsafe global::Android.OS.Bundle Extras {
            [global::Android.Runtime.Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler")]
            get {
                if (id_getExtras == IntPtr.Zero)
                    id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Landroid/os/Bundle;");

                try {
                    // Same split as every getter here: virtual call through the cached ID for an
                    // exact PushData, non-virtual call against ThresholdClass for subclasses.
                    if (((object) this).GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getExtras), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getExtras", "()Landroid/os/Bundle;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getExtras;
#pragma warning disable 0169
        static Delegate GetGetExtrasHandler ()
        {
            if (cb_getExtras == null)
                cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
            return cb_getExtras;
        }

        /// <summary>
        /// Callback for getExtras on a managed subclass; the Bundle from the managed getter is
        /// handed back as a local reference.
        /// </summary>
        static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Extras);
        }
#pragma warning restore 0169

        static IntPtr id_getExtras;

        /// <summary>
        /// Reads getHeader(); the Java String result is copied into a managed string rather than
        /// wrapped.
        /// </summary>
        public virtual unsafe string Header {
            [global::Android.Runtime.Register ("getHeader", "()Ljava/lang/String;", "GetGetHeaderHandler")]
            get {
                if (id_getHeader == IntPtr.Zero)
                    id_getHeader = JNIEnv.GetMethodID (class_ref, "getHeader", "()Ljava/lang/String;");

                try {
                    // GetString with TransferLocalRef copies the characters and disposes of the
                    // local reference, so the returned value is a plain C# string with no JNI
                    // reference behind it.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getHeader), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getHeader", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getHeader;
#pragma warning disable 0169
        static Delegate GetGetHeaderHandler ()
        {
            if (cb_getHeader == null)
                cb_getHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeader);
            return cb_getHeader;
        }

        /// <summary>
        /// Callback for getHeader on a managed subclass.
        /// </summary>
        static IntPtr n_GetHeader (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString builds a new Java String from the managed value for the JNI return;
            // strings need this step because they are copied across, not wrapped.
            return JNIEnv.NewString (__this.Header);
        }
#pragma warning restore 0169

        static IntPtr id_getHeader;

        /// <summary>
        /// The result type is java.lang.Integer rather than int because the Java getter's
        /// descriptor ()Ljava/lang/Integer; returns the boxed type, which unlike the int getters
        /// can also be null on the Java side.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer IconBackgroundColor {
            [global::Android.Runtime.Register ("getIconBackgroundColor", "()Ljava/lang/Integer;", "GetGetIconBackgroundColorHandler")]
            get {
                if (id_getIconBackgroundColor == IntPtr.Zero)
                    id_getIconBackgroundColor = JNIEnv.GetMethodID (class_ref, "getIconBackgroundColor", "()Ljava/lang/Integer;");

                try {
                    // The Integer reference is wrapped the same way as Bitmap and Bundle results:
                    // taken over from the local reference by GetObject.
                    if (((object) this).GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getIconBackgroundColor), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getIconBackgroundColor", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getIconBackgroundColor;
#pragma warning disable 0169
        static Delegate GetGetIconBackgroundColorHandler ()
        {
            if (cb_getIconBackgroundColor == null)
                cb_getIconBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIconBackgroundColor);
            return cb_getIconBackgroundColor;
        }

        /// <summary>
        /// Callback for getIconBackgroundColor; the Integer wrapper goes back to Java as a local
        /// reference.
        /// </summary>
        static IntPtr n_GetIconBackgroundColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.IconBackgroundColor);
        }
#pragma warning restore 0169

        static IntPtr id_getIconBackgroundColor;

        /// <summary>
        /// Reads isAppOnForeground(); Z in the descriptor ()Z is JNI's boolean, which
        /// CallBooleanMethod turns into a C# bool.
        /// </summary>
        public virtual unsafe bool IsAppOnForeground {
            [global::Android.Runtime.Register ("isAppOnForeground", "()Z", "GetIsAppOnForegroundHandler")]
            get {
                if (id_isAppOnForeground == IntPtr.Zero)
                    id_isAppOnForeground = JNIEnv.GetMethodID (class_ref, "isAppOnForeground", "()Z");

                try {
                    // Boolean getters use the Boolean variants of the virtual and non-virtual
                    // calls but keep the same type check.
                    if (((object) this).GetType () == ThresholdType)
                        return global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_isAppOnForeground);
                    else
                        return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isAppOnForeground", "()Z"));
                } finally {
                }
            }
        }

        static Delegate cb_isAppOnForeground;
#pragma warning disable 0169
        static Delegate GetIsAppOnForegroundHandler ()
        {
            if (cb_isAppOnForeground == null)
                cb_isAppOnForeground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAppOnForeground);
            return cb_isAppOnForeground;
        }

        /// <summary>
        /// Callback for isAppOnForeground; the bool from the managed getter is returned to Java
        /// directly, with no reference handling.
        /// </summary>
        static bool n_IsAppOnForeground (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAppOnForeground;
        }
#pragma warning restore 0169

        static IntPtr id_isAppOnForeground;

        /// <summary>
        /// Reads isLocal() as a bool, with the same dispatch rule as the other getters.
        /// </summary>
        public virtual unsafe bool IsLocal {
            [global::Android.Runtime.Register ("isLocal", "()Z", "GetIsLocalHandler")]
            get {
                if (id_isLocal == IntPtr.Zero)
                    id_isLocal = JNIEnv.GetMethodID (class_ref, "isLocal", "()Z");

                try {
                    // Virtual call for an exact PushData; otherwise the non-virtual call below
                    // avoids re-entering a subclass override.
                    if (((object) this).GetType () == ThresholdType)
                        return global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_isLocal);
                    else
                        return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isLocal", "()Z"));
                } finally {
                }
            }
        }

        static Delegate cb_isLocal;
#pragma warning disable 0169
        static Delegate GetIsLocalHandler ()
        {
            if (cb_isLocal == null)
                cb_isLocal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocal);
            return cb_isLocal;
        }

        /// <summary>
        /// Callback for isLocal on a managed subclass; returns that subclass's IsLocal value to
        /// Java.
        /// </summary>
        static bool n_IsLocal (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsLocal;
        }
#pragma warning restore 0169

        static IntPtr id_isLocal;

        /// <summary>
        /// Reads isLockScreen() as a bool.
        /// </summary>
        public virtual unsafe bool IsLockScreen {
            [global::Android.Runtime.Register ("isLockScreen", "()Z", "GetIsLockScreenHandler")]
            get {
                if (id_isLockScreen == IntPtr.Zero)
                    id_isLockScreen = JNIEnv.GetMethodID (class_ref, "isLockScreen", "()Z");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_isLockScreen);
                    else
                        return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isLockScreen", "()Z"));
                } finally {
                }
            }
        }

        static Delegate cb_isLockScreen;
#pragma warning disable 0169
        static Delegate GetIsLockScreenHandler ()
        {
            if (cb_isLockScreen == null)
                cb_isLockScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLockScreen);
            return cb_isLockScreen;
        }

        /// <summary>
        /// Callback for isLockScreen; the peer lookup does not take over native__this.
        /// </summary>
        static bool n_IsLockScreen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsLockScreen;
        }
#pragma warning restore 0169

        static IntPtr id_isLockScreen;

        /// <summary>
        /// Reads isSilent() as a bool.
        /// </summary>
        public virtual unsafe bool IsSilent {
            [global::Android.Runtime.Register ("isSilent", "()Z", "GetIsSilentHandler")]
            get {
                if (id_isSilent == IntPtr.Zero)
                    id_isSilent = JNIEnv.GetMethodID (class_ref, "isSilent", "()Z");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_isSilent);
                    else
                        return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isSilent", "()Z"));
                } finally {
                }
            }
        }

        static Delegate cb_isSilent;
#pragma warning disable 0169
        static Delegate GetIsSilentHandler ()
        {
            if (cb_isSilent == null)
                cb_isSilent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSilent);
            return cb_isSilent;
        }

        /// <summary>
        /// Callback for isSilent on a managed subclass.
        /// </summary>
        static bool n_IsSilent (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSilent;
        }
#pragma warning restore 0169

        static IntPtr id_isSilent;

        /// <summary>
        /// Reads getLargeIcon() as a Bitmap, the same conversion as BigPicture but with its own
        /// method ID and delegate.
        /// </summary>
        public virtual unsafe global::Android.Graphics.Bitmap LargeIcon {
            [global::Android.Runtime.Register ("getLargeIcon", "()Landroid/graphics/Bitmap;", "GetGetLargeIconHandler")]
            get {
                if (id_getLargeIcon == IntPtr.Zero)
                    id_getLargeIcon = JNIEnv.GetMethodID (class_ref, "getLargeIcon", "()Landroid/graphics/Bitmap;");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getLargeIcon), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getLargeIcon", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getLargeIcon;
#pragma warning disable 0169
        static Delegate GetGetLargeIconHandler ()
        {
            if (cb_getLargeIcon == null)
                cb_getLargeIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLargeIcon);
            return cb_getLargeIcon;
        }

        /// <summary>
        /// Callback for getLargeIcon; the Bitmap goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetLargeIcon (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LargeIcon);
        }
#pragma warning restore 0169

        static IntPtr id_getLargeIcon;

        /// <summary>
        /// Reads getLed(), another boxed java.lang.Integer result like IconBackgroundColor rather
        /// than an int.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer Led {
            [global::Android.Runtime.Register ("getLed", "()Ljava/lang/Integer;", "GetGetLedHandler")]
            get {
                if (id_getLed == IntPtr.Zero)
                    id_getLed = JNIEnv.GetMethodID (class_ref, "getLed", "()Ljava/lang/Integer;");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getLed), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getLed", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getLed;
#pragma warning disable 0169
        static Delegate GetGetLedHandler ()
        {
            if (cb_getLed == null)
                cb_getLed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLed);
            return cb_getLed;
        }

        /// <summary>
        /// Callback for getLed; the Integer wrapper is returned to Java as a local reference.
        /// </summary>
        static IntPtr n_GetLed (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Led);
        }
#pragma warning restore 0169

        static IntPtr id_getLed;

        /// <summary>
        /// Reads getLedOffMS() as an int, passed through unchanged: a Java result of 500 gives 500
        /// here, with no scaling on this side.
        /// </summary>
        public virtual unsafe int LedOffMS {
            [global::Android.Runtime.Register ("getLedOffMS", "()I", "GetGetLedOffMSHandler")]
            get {
                if (id_getLedOffMS == IntPtr.Zero)
                    id_getLedOffMS = JNIEnv.GetMethodID (class_ref, "getLedOffMS", "()I");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return global::Android.Runtime.JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getLedOffMS);
                    else
                        return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getLedOffMS", "()I"));
                } finally {
                }
            }
        }

        static Delegate cb_getLedOffMS;
#pragma warning disable 0169
        static Delegate GetGetLedOffMSHandler ()
        {
            if (cb_getLedOffMS == null)
                cb_getLedOffMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLedOffMS);
            return cb_getLedOffMS;
        }

        /// <summary>
        /// Callback for getLedOffMS; returns the managed int as is.
        /// </summary>
        static int n_GetLedOffMS (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LedOffMS;
        }
#pragma warning restore 0169

        static IntPtr id_getLedOffMS;

        /// <summary>
        /// Reads getLedOnMS() as an int, passed through the same way as LedOffMS.
        /// </summary>
        public virtual unsafe int LedOnMS {
            [global::Android.Runtime.Register ("getLedOnMS", "()I", "GetGetLedOnMSHandler")]
            get {
                if (id_getLedOnMS == IntPtr.Zero)
                    id_getLedOnMS = JNIEnv.GetMethodID (class_ref, "getLedOnMS", "()I");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return global::Android.Runtime.JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getLedOnMS);
                    else
                        return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getLedOnMS", "()I"));
                } finally {
                }
            }
        }

        static Delegate cb_getLedOnMS;
#pragma warning disable 0169
        static Delegate GetGetLedOnMSHandler ()
        {
            if (cb_getLedOnMS == null)
                cb_getLedOnMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLedOnMS);
            return cb_getLedOnMS;
        }

        /// <summary>
        /// Callback for getLedOnMS on a managed subclass.
        /// </summary>
        static int n_GetLedOnMS (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LedOnMS;
        }
#pragma warning restore 0169

        static IntPtr id_getLedOnMS;

        /// <summary>
        /// Reads getMessage(); the String result is copied into a managed string as for Header.
        /// </summary>
        public virtual unsafe string Message {
            [global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
            get {
                if (id_getMessage == IntPtr.Zero)
                    id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getMessage), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getMessage;
#pragma warning disable 0169
        static Delegate GetGetMessageHandler ()
        {
            if (cb_getMessage == null)
                cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
            return cb_getMessage;
        }

        /// <summary>
        /// Callback for getMessage; NewString creates the Java String for the return.
        /// </summary>
        static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Message);
        }
#pragma warning restore 0169

        static IntPtr id_getMessage;

        /// <summary>
        /// Reads getMessageTag() as a copied managed string.
        /// </summary>
        public virtual unsafe string MessageTag {
            [global::Android.Runtime.Register ("getMessageTag", "()Ljava/lang/String;", "GetGetMessageTagHandler")]
            get {
                if (id_getMessageTag == IntPtr.Zero)
                    id_getMessageTag = JNIEnv.GetMethodID (class_ref, "getMessageTag", "()Ljava/lang/String;");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getMessageTag), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getMessageTag", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getMessageTag;
#pragma warning disable 0169
        static Delegate GetGetMessageTagHandler ()
        {
            if (cb_getMessageTag == null)
                cb_getMessageTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageTag);
            return cb_getMessageTag;
        }

        /// <summary>
        /// Callback for getMessageTag; the managed string is turned back into a new Java String.
        /// </summary>
        static IntPtr n_GetMessageTag (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.MessageTag);
        }
#pragma warning restore 0169

        static IntPtr id_getMessageTag;

        /// <summary>
        /// Reads getPriority() as an int, returned unchanged.
        /// </summary>
        public virtual unsafe int Priority {
            [global::Android.Runtime.Register ("getPriority", "()I", "GetGetPriorityHandler")]
            get {
                if (id_getPriority == IntPtr.Zero)
                    id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()I");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return global::Android.Runtime.JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getPriority);
                    else
                        return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPriority", "()I"));
                } finally {
                }
            }
        }

        static Delegate cb_getPriority;
#pragma warning disable 0169
        static Delegate GetGetPriorityHandler ()
        {
            if (cb_getPriority == null)
                cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
            return cb_getPriority;
        }

        /// <summary>
        /// Callback for getPriority on a managed subclass.
        /// </summary>
        static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Priority;
        }
#pragma warning restore 0169

        static IntPtr id_getPriority;

        /// <summary>
        /// Reads getPushHash() as a copied managed string.
        /// </summary>
        public virtual unsafe string PushHash {
            [global::Android.Runtime.Register ("getPushHash", "()Ljava/lang/String;", "GetGetPushHashHandler")]
            get {
                if (id_getPushHash == IntPtr.Zero)
                    id_getPushHash = JNIEnv.GetMethodID (class_ref, "getPushHash", "()Ljava/lang/String;");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getPushHash), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPushHash", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getPushHash;
#pragma warning disable 0169
        static Delegate GetGetPushHashHandler ()
        {
            if (cb_getPushHash == null)
                cb_getPushHash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushHash);
            return cb_getPushHash;
        }

        /// <summary>
        /// Callback for getPushHash; the string is converted with NewString.
        /// </summary>
        static IntPtr n_GetPushHash (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.PushHash);
        }
#pragma warning restore 0169

        static IntPtr id_getPushHash;

        /// <summary>
        /// Reads getSmallIcon() as an int; descriptor ()I, same path as Badges.
        /// </summary>
        public virtual unsafe int SmallIcon {
            [global::Android.Runtime.Register ("getSmallIcon", "()I", "GetGetSmallIconHandler")]
            get {
                if (id_getSmallIcon == IntPtr.Zero)
                    id_getSmallIcon = JNIEnv.GetMethodID (class_ref, "getSmallIcon", "()I");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return global::Android.Runtime.JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getSmallIcon);
                    else
                        return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getSmallIcon", "()I"));
                } finally {
                }
            }
        }

        static Delegate cb_getSmallIcon;
#pragma warning disable 0169
        static Delegate GetGetSmallIconHandler ()
        {
            if (cb_getSmallIcon == null)
                cb_getSmallIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSmallIcon);
            return cb_getSmallIcon;
        }

        /// <summary>
        /// Callback for getSmallIcon; the int is returned directly.
        /// </summary>
        static int n_GetSmallIcon (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SmallIcon;
        }
#pragma warning restore 0169

        static IntPtr id_getSmallIcon;

        /// <summary>
        /// Reads getSound() as a copied managed string.
        /// </summary>
        public virtual unsafe string Sound {
            [global::Android.Runtime.Register ("getSound", "()Ljava/lang/String;", "GetGetSoundHandler")]
            get {
                if (id_getSound == IntPtr.Zero)
                    id_getSound = JNIEnv.GetMethodID (class_ref, "getSound", "()Ljava/lang/String;");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getSound), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getSound", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getSound;
#pragma warning disable 0169
        static Delegate GetGetSoundHandler ()
        {
            if (cb_getSound == null)
                cb_getSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSound);
            return cb_getSound;
        }

        /// <summary>
        /// Callback for getSound on a managed subclass.
        /// </summary>
        static IntPtr n_GetSound (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Sound);
        }
#pragma warning restore 0169

        static IntPtr id_getSound;

        /// <summary>
        /// Returns this package's SoundType wrapper; the descriptor
        /// ()Lcom/solnetra/notification/SoundType; names the Java class whose instance GetObject
        /// wraps.
        /// </summary>
        public virtual unsafe global::Com.Solnetra.Notification.SoundType SoundType {
            [global::Android.Runtime.Register ("getSoundType", "()Lcom/solnetra/notification/SoundType;", "GetGetSoundTypeHandler")]
            get {
                if (id_getSoundType == IntPtr.Zero)
                    id_getSoundType = JNIEnv.GetMethodID (class_ref, "getSoundType", "()Lcom/solnetra/notification/SoundType;");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.SoundType> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getSoundType), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.SoundType> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getSoundType", "()Lcom/solnetra/notification/SoundType;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getSoundType;
#pragma warning disable 0169
        static Delegate GetGetSoundTypeHandler ()
        {
            if (cb_getSoundType == null)
                cb_getSoundType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSoundType);
            return cb_getSoundType;
        }

        /// <summary>
        /// Callback for getSoundType; the wrapper goes back to Java as a local reference.
        /// </summary>
        static IntPtr n_GetSoundType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SoundType);
        }
#pragma warning restore 0169

        static IntPtr id_getSoundType;

        /// <summary>
        /// Reads getTicker() as a copied managed string.
        /// </summary>
        public virtual unsafe string Ticker {
            [global::Android.Runtime.Register ("getTicker", "()Ljava/lang/String;", "GetGetTickerHandler")]
            get {
                if (id_getTicker == IntPtr.Zero)
                    id_getTicker = JNIEnv.GetMethodID (class_ref, "getTicker", "()Ljava/lang/String;");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getTicker), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getTicker", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getTicker;
#pragma warning disable 0169
        static Delegate GetGetTickerHandler ()
        {
            if (cb_getTicker == null)
                cb_getTicker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTicker);
            return cb_getTicker;
        }

        /// <summary>
        /// Callback for getTicker; NewString creates the returned Java String.
        /// </summary>
        static IntPtr n_GetTicker (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Ticker);
        }
#pragma warning restore 0169

        static IntPtr id_getTicker;

        /// <summary>
        /// Returns this package's VibrateType wrapper, handled like SoundType.
        /// </summary>
        public virtual unsafe global::Com.Solnetra.Notification.VibrateType VibrateType {
            [global::Android.Runtime.Register ("getVibrateType", "()Lcom/solnetra/notification/VibrateType;", "GetGetVibrateTypeHandler")]
            get {
                if (id_getVibrateType == IntPtr.Zero)
                    id_getVibrateType = JNIEnv.GetMethodID (class_ref, "getVibrateType", "()Lcom/solnetra/notification/VibrateType;");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.VibrateType> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getVibrateType), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.VibrateType> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getVibrateType", "()Lcom/solnetra/notification/VibrateType;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getVibrateType;
#pragma warning disable 0169
        static Delegate GetGetVibrateTypeHandler ()
        {
            if (cb_getVibrateType == null)
                cb_getVibrateType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVibrateType);
            return cb_getVibrateType;
        }

        /// <summary>
        /// Callback for getVibrateType; returns a local reference to the Java object behind the
        /// managed value.
        /// </summary>
        static IntPtr n_GetVibrateType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.VibrateType);
        }
#pragma warning restore 0169

        static IntPtr id_getVibrateType;

        /// <summary>
        /// Reads getVibration() as a bool; unlike the other boolean getters its Java name starts
        /// with get rather than is.
        /// </summary>
        public virtual unsafe bool Vibration {
            [global::Android.Runtime.Register ("getVibration", "()Z", "GetGetVibrationHandler")]
            get {
                if (id_getVibration == IntPtr.Zero)
                    id_getVibration = JNIEnv.GetMethodID (class_ref, "getVibration", "()Z");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getVibration);
                    else
                        return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getVibration", "()Z"));
                } finally {
                }
            }
        }

        static Delegate cb_getVibration;
#pragma warning disable 0169
        static Delegate GetGetVibrationHandler ()
        {
            if (cb_getVibration == null)
                cb_getVibration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetVibration);
            return cb_getVibration;
        }

        /// <summary>
        /// Callback for getVibration on a managed subclass.
        /// </summary>
        static bool n_GetVibration (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Vibration;
        }
#pragma warning restore 0169

        static IntPtr id_getVibration;

        /// <summary>
        /// Reads getVisibility() as an int, returned unchanged.
        /// </summary>
        public virtual unsafe int Visibility {
            [global::Android.Runtime.Register ("getVisibility", "()I", "GetGetVisibilityHandler")]
            get {
                if (id_getVisibility == IntPtr.Zero)
                    id_getVisibility = JNIEnv.GetMethodID (class_ref, "getVisibility", "()I");

                try {
                    if (((object) this).GetType () == ThresholdType)
                        return global::Android.Runtime.JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, global::Com.Solnetra.Notification.PushData.id_getVisibility);
                    else
                        return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getVisibility", "()I"));
                } finally {
                }
            }
        }

        static Delegate cb_getVisibility;
#pragma warning disable 0169
        static Delegate GetGetVisibilityHandler ()
        {
            if (cb_getVisibility == null)
                cb_getVisibility = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVisibility);
            return cb_getVisibility;
        }

        /// <summary>
        /// Callback for getVisibility; the int crosses JNI directly.
        /// </summary>
        static int n_GetVisibility (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Notification.PushData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Visibility;
        }
#pragma warning restore 0169

        static IntPtr id_getVisibility;

        /// <summary>
        /// Reference to the Java class, filled in by FindClass on the first class_ref access and
        /// reused afterwards; zero before that.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup and direct construction here goes through class_ref, so the Java
        /// class is resolved once, on first need; the name uses slashes, the JNI form of the
        /// package path.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/solnetra/notification/PushData", ref java_class_handle);
            }
        }

        /// <summary>
        /// Gives the base the Java class used for non-virtual calls; the getters pass it to the
        /// CallNonvirtual methods when the object is a subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every getter: only an object whose exact type is PushData
        /// gets a virtual JNI call through the cached method IDs.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (PushData); }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.notification']/class[@name='PushData']/class[@name='PushData.BadPushBundleException']"
        [global::Android.Runtime.Register ("com/solnetra/notification/PushData$BadPushBundleException", DoNotGenerateAcw=true)]
        public class BadPushBundleException : global::Java.Lang.Exception
        {
            /// <summary>
            /// Wraps an existing Java exception reference; no Java constructor runs.
            /// </summary>
            protected BadPushBundleException (IntPtr javaReference, JniHandleOwnership transfer)
                : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Method ID of the nested exception's no-argument constructor, descriptor ()V; zero
            /// until first direct construction.
            /// </summary>
            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.notification']/class[@name='PushData']/class[@name='PushData.BadPushBundleException']/constructor[@name='PushData.BadPushBundleException' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public BadPushBundleException ()
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Stops if a Java object is already attached, as in the PushData constructor.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // A managed subclass is created through its own registered Java type, with the
                    // no-argument descriptor and no argument array.
                    if (GetType () != typeof (BadPushBundleException)) {
                        // The handle is attached before the Java constructor runs, in the same
                        // two-step order as PushData.
                        SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                        // Runs the Java no-argument constructor on the object just attached.
                        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                        // Ends the subclass path so the direct path below does not run too.
                        return;
                    }

                    // Direct construction: the no-argument constructor ID is looked up once
                    // against this nested class_ref.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    // Attaches the local reference from StartCreateInstance before construction
                    // completes.
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                    // Completes construction of the Java exception through the cached ID.
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }

            /// <summary>
            /// Class reference for the nested Java class; new hides the inherited member of that
            /// name, so code in this class uses its own cache rather than PushData's or an
            /// inherited one.
            /// </summary>
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// The $ in the name is the JVM binary name of a class nested in PushData, which
            /// FindClass requires; the result is cached in the nested java_class_handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/solnetra/notification/PushData$BadPushBundleException", ref java_class_handle);
                }
            }

            /// <summary>
            /// Java class the base uses for non-virtual calls on this exception type.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Managed type compared with GetType() to tell a plain BadPushBundleException from a
            /// managed subclass.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (BadPushBundleException); }
            }

        }


    }
}
