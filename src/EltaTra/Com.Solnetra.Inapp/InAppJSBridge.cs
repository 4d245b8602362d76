/*
 * Binds a Java bridge object that is built with an activity and a web view and exposes closeInApp,
 * postEvent and sendTags as overridable methods. Each method works in two directions. A managed
 * call forwards to the Java method, and a Java call arriving through the registered handler
 * reaches the managed virtual, including any override in a managed subclass. The forwarding code
 * chooses a virtual or non-virtual Java call depending on whether this object is exactly
 * InAppJSBridge. That choice keeps a subclass that calls the base method from bouncing back into
 * its own override.
 */
using Android.App;
using Android.Runtime;
using Android.Webkit;
using System;

namespace Com.Solnetra.Inapp
{
	[Register("com/solnetra/inapp/InAppJSBridge", DoNotGenerateAcw = true)]
	public class InAppJSBridge : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// Each method has a cached native-callback delegate and a cached method ID, both filled in
		/// on first use.
		/// </summary>
		static Delegate cb_closeInApp;
		static IntPtr id_closeInApp;
		static Delegate cb_postEvent;
		static IntPtr id_postEvent;
		static Delegate cb_sendTags;
		static IntPtr id_sendTags;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/solnetra/inapp/InAppJSBridge", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(InAppJSBridge); }
		}

		/// <summary>
		/// Wraps an existing Java bridge reference instead of creating one.
		/// </summary>
		protected InAppJSBridge(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/app/Activity;Landroid/webkit/WebView;)V", "")]
		public unsafe InAppJSBridge(Activity activity, WebView webview) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The arguments are built once, before the branch, so both creation paths pass the
			// same activity and web view.
			const string signature = "(Landroid/app/Activity;Landroid/webkit/WebView;)V";
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(activity);
			args[1] = new JValue(webview);

			// A subclass is created from its own managed type with the same signature, so its Java
			// counterpart is constructed.
			if (GetType() != typeof(InAppJSBridge))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", signature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
		}

		/// <summary>
		/// Named in closeInApp's Register attribute; the runtime uses it to bind Java calls on
		/// subclass instances to n_CloseInApp. The delegate is created once.
		/// </summary>
		static Delegate GetCloseInAppHandler()
		{
			if (cb_closeInApp == null)
				cb_closeInApp = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CloseInApp));
			return cb_closeInApp;
		}

		/// <summary>
		/// Resolves the managed peer of the Java this and calls the virtual method, so a managed
		/// override runs.
		/// </summary>
		static void n_CloseInApp(IntPtr jnienv, IntPtr native__this)
		{
			InAppJSBridge __this = Java.Lang.Object.GetObject<InAppJSBridge>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseInApp();
		}

		[Register("closeInApp", "()V", "GetCloseInAppHandler")]
		public virtual void CloseInApp()
		{
			if (id_closeInApp == IntPtr.Zero)
				id_closeInApp = JNIEnv.GetMethodID(class_ref, "closeInApp", "()V");

			// The object is exactly this class, so a normal virtual call is used. For a subclass,
			// a virtual call would dispatch to the subclass's Java counterpart and back into the
			// managed override, repeating forever; calling the method non-virtually on
			// ThresholdClass runs the Java base implementation instead. The subclass path looks up
			// its method ID on every call.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_closeInApp);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "closeInApp", "()V"));
		}

		static Delegate GetPostEvent_Ljava_lang_String_Handler()
		{
			if (cb_postEvent == null)
				cb_postEvent = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_PostEvent));
			return cb_postEvent;
		}

		static void n_PostEvent(IntPtr jnienv, IntPtr native__this, IntPtr native_eventName)
		{
			InAppJSBridge __this = Java.Lang.Object.GetObject<InAppJSBridge>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves the reference
			// owned by the JNI caller.
			string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
			__this.PostEvent(eventName);
		}

		[Register("postEvent", "(Ljava/lang/String;)V", "GetPostEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void PostEvent(string eventName)
		{
			if (id_postEvent == IntPtr.Zero)
				id_postEvent = JNIEnv.GetMethodID(class_ref, "postEvent", "(Ljava/lang/String;)V");

			// Converted before the try block and deleted in the finally block, whichever branch
			// runs and even if the call throws.
			IntPtr native_eventName = JNIEnv.NewString(eventName);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_eventName);
				// Same virtual or non-virtual choice as in CloseInApp, which keeps a subclass's
				// base call from re-entering its override.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_postEvent, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "postEvent", "(Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_eventName);
			}
		}

		static Delegate GetSendTags_Ljava_lang_String_Handler()
		{
			if (cb_sendTags == null)
				cb_sendTags = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SendTags));
			return cb_sendTags;
		}

		/// <summary>
		/// Java-to-managed entry point for sendTags; the tags arrive as one Java string and are
		/// passed on unchanged.
		/// </summary>
		static void n_SendTags(IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
		{
			InAppJSBridge __this = Java.Lang.Object.GetObject<InAppJSBridge>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string tags = JNIEnv.GetString(native_tags, JniHandleOwnership.DoNotTransfer);
			__this.SendTags(tags);
		}

		[Register("sendTags", "(Ljava/lang/String;)V", "GetSendTags_Ljava_lang_String_Handler")]
		public virtual unsafe void SendTags(string tags)
		{
			if (id_sendTags == IntPtr.Zero)
				id_sendTags = JNIEnv.GetMethodID(class_ref, "sendTags", "(Ljava/lang/String;)V");

			IntPtr native_tags = JNIEnv.NewString(tags);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_tags);
				// Same dispatch rule as the other forwarding methods: virtual for this exact type,
				// non-virtual on the Java base class for subclasses.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_sendTags, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendTags", "(Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_tags);
			}
		}
	}
}
