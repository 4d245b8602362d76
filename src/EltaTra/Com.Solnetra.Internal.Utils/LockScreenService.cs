/*
 * Exposes a Java Service class to C# through JNI. The Java class handle and each method ID are
 * looked up on first use and cached in static fields. Each call then packs its arguments into a
 * stack-allocated JValue array and invokes the Java method. Java calls to onBind enter managed
 * code through a cached delegate. That delegate wraps the raw handles and forwards to the
 * overridable OnBind.
 */
using System;

using Android.Runtime;

namespace Com.Solnetra.Internal.Utils {
	[Register ("com/solnetra/internal/utils/LockScreenService", DoNotGenerateAcw = true)]
	public class LockScreenService : Android.App.Service {

		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read, and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each method ID starts as IntPtr.Zero and is fetched once, on the first call of its
		/// method.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_a_Context;
		static IntPtr id_a_Context_Runnable;
		static IntPtr id_b_Context_Runnable;
		static Delegate cb_onBind_Intent;
		static IntPtr id_onBind_Intent;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/solnetra/internal/utils/LockScreenService", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (LockScreenService); }
		}

		protected LockScreenService (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public LockScreenService ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and is bound to this
			// instance, so a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java type, so the instance is built from GetType()
			// and not from this class's constructor ID.
			if (GetType () != typeof (LockScreenService)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		[Register ("a", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool A (Android.Content.Context context)
		{
			if (id_a_Context == IntPtr.Zero)
				id_a_Context = JNIEnv.GetStaticMethodID (class_ref, "a", "(Landroid/content/Context;)Z");
			// One slot per Java parameter; the array lives on the stack only for the duration of
			// this call.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (context);
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_a_Context, args);
		}

		[Register ("a", "(Landroid/content/Context;Ljava/lang/Runnable;)V", "")]
		public static unsafe void A (Android.Content.Context context, Java.Lang.IRunnable runnable)
		{
			if (id_a_Context_Runnable == IntPtr.Zero)
				id_a_Context_Runnable = JNIEnv.GetStaticMethodID (class_ref, "a", "(Landroid/content/Context;Ljava/lang/Runnable;)V");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (context);
			args [1] = new JValue (runnable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_a_Context_Runnable, args);
		}

		[Register ("b", "(Landroid/content/Context;Ljava/lang/Runnable;)V", "")]
		public static unsafe void B (Android.Content.Context context, Java.Lang.IRunnable runnable)
		{
			if (id_b_Context_Runnable == IntPtr.Zero)
				id_b_Context_Runnable = JNIEnv.GetStaticMethodID (class_ref, "b", "(Landroid/content/Context;Ljava/lang/Runnable;)V");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (context);
			args [1] = new JValue (runnable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_b_Context_Runnable, args);
		}

		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			// Created once and cached, so every lookup by the registered handler name returns the
			// same delegate.
			if (cb_onBind_Intent == null)
				cb_onBind_Intent = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnBind_Intent));
			return cb_onBind_Intent;
		}

		static IntPtr n_OnBind_Intent (IntPtr jnienv, IntPtr nativeThis, IntPtr nativeIntent)
		{
			// Both handles are borrowed from the Java caller, hence DoNotTransfer; the returned
			// binder goes back as a new local reference.
			var service = Java.Lang.Object.GetObject<LockScreenService> (jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var intent = Java.Lang.Object.GetObject<Android.Content.Intent> (nativeIntent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.OnBind (intent));
		}

		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe Android.OS.IBinder OnBind (Android.Content.Intent intent)
		{
			if (id_onBind_Intent == IntPtr.Zero)
				id_onBind_Intent = JNIEnv.GetMethodID (class_ref, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (intent);

			// For this exact type a virtual call is used; for a subclass, a nonvirtual call to the
			// Java method keeps the call from dispatching back into the managed override and
			// recursing.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_onBind_Intent, args), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;"), args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
