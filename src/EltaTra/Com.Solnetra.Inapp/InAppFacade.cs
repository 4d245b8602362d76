/*
 * Exposes a Java class's static entry points, plus its two-method callback interface, to managed
 * code over JNI. Each static method resolves its Java method ID on first use and keeps it in a
 * static field. It then turns managed strings and dictionaries into JNI local references, calls
 * the Java static method on the class reference, and frees those references afterwards. Callbacks
 * cross in both directions. A managed IPostEventCallback is handed to Java as its Java handle. A
 * Java callback object that reaches managed code is wrapped by IPostEventCallbackInvoker, whose
 * static handlers also route Java calls into managed OnError and OnSuccess.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Solnetra.Inapp
{
	[Register("com/solnetra/inapp/InAppFacade", DoNotGenerateAcw = true)]
	public class InAppFacade : Java.Lang.Object
	{
		/// <summary>
		/// Class handle stored by the first read of class_ref and reused afterwards; it is zero
		/// until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each method ID below is looked up on first use; zero means it has not been resolved yet.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_addJavascriptInterface;
		static IntPtr id_checkForUpdates;
		static IntPtr id_postEvent;
		/// <summary>
		/// Kept apart from id_postEvent because both overloads share the Java name postEvent but
		/// have different signatures, and a method ID is bound to one signature.
		/// </summary>
		static IntPtr id_postEventWithCallback;
		static IntPtr id_registerJavascriptInterface;
		static IntPtr id_removeJavascriptInterface;

		internal static IntPtr class_ref
		{
			// Passing java_class_handle by reference lets the lookup result be stored there, so
			// later reads reuse it.
			get { return JNIEnv.FindClass("com/solnetra/inapp/InAppFacade", ref java_class_handle); }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this binding stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(InAppFacade); }
		}

		/// <summary>
		/// Used when a Java instance already exists: it wraps the given reference instead of
		/// creating a new object, and transfer decides whether the wrapper takes over that
		/// reference.
		/// </summary>
		protected InAppFacade(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public InAppFacade() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set when this body runs means the Java object exists, so a
			// second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own type, so the Java object made is the
			// subclass's Java counterpart and not a plain instance of this class.
			if (GetType() != typeof(InAppFacade))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
				return;
			}

			// The constructor ID is cached like the method IDs. Creation is split so that
			// SetHandle attaches the Java object to this instance between the Start and Finish
			// steps.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
		}

		[Register("addJavascriptInterface", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
		public static unsafe void AddJavascriptInterface(Java.Lang.Object jsObject, string name)
		{
			if (id_addJavascriptInterface == IntPtr.Zero)
				id_addJavascriptInterface = JNIEnv.GetStaticMethodID(class_ref, "addJavascriptInterface", "(Ljava/lang/Object;Ljava/lang/String;)V");

			// The name becomes a Java string local reference. The finally block deletes it even
			// when the Java call throws, so repeated calls do not pile up local references.
			IntPtr native_name = JNIEnv.NewString(name);
			try
			{
				JValue* args = stackalloc JValue[2];
				// jsObject is passed through its existing Java handle, so no extra reference is
				// created or released for it.
				args[0] = new JValue(jsObject);
				args[1] = new JValue(native_name);
				JNIEnv.CallStaticVoidMethod(class_ref, id_addJavascriptInterface, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_name);
			}
		}

		[Register("checkForUpdates", "(Landroid/content/Context;)V", "")]
		public static unsafe void CheckForUpdates(Android.Content.Context context)
		{
			if (id_checkForUpdates == IntPtr.Zero)
				id_checkForUpdates = JNIEnv.GetStaticMethodID(class_ref, "checkForUpdates", "(Landroid/content/Context;)V");

			// The context's own handle is passed as is, so there is nothing to free and no
			// try/finally.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			JNIEnv.CallStaticVoidMethod(class_ref, id_checkForUpdates, args);
		}

		[Register("postEvent", "(Landroid/app/Activity;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void PostEvent(Android.App.Activity activity, string eventName, IDictionary<string, Java.Lang.Object> attributes)
		{
			if (id_postEvent == IntPtr.Zero)
				id_postEvent = JNIEnv.GetStaticMethodID(class_ref, "postEvent", "(Landroid/app/Activity;Ljava/lang/String;Ljava/util/Map;)V");

			IntPtr native_eventName = JNIEnv.NewString(eventName);
			// The managed dictionary is converted into a java.util.Map local reference, which the
			// finally block releases together with the event name.
			IntPtr native_attributes = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(attributes);
			try
			{
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(activity);
				args[1] = new JValue(native_eventName);
				args[2] = new JValue(native_attributes);
				JNIEnv.CallStaticVoidMethod(class_ref, id_postEvent, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_eventName);
				JNIEnv.DeleteLocalRef(native_attributes);
			}
		}

		[Register("postEvent", "(Landroid/app/Activity;Ljava/lang/String;Ljava/util/Map;Lcom/solnetra/inapp/InAppFacade$PostEventCallback;)V", "")]
		public static unsafe void PostEvent(Android.App.Activity activity, string eventName, IDictionary<string, Java.Lang.Object> attributes, IPostEventCallback callback)
		{
			if (id_postEventWithCallback == IntPtr.Zero)
				id_postEventWithCallback = JNIEnv.GetStaticMethodID(class_ref, "postEvent", "(Landroid/app/Activity;Ljava/lang/String;Ljava/util/Map;Lcom/solnetra/inapp/InAppFacade$PostEventCallback;)V");

			IntPtr native_eventName = JNIEnv.NewString(eventName);
			IntPtr native_attributes = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(attributes);
			try
			{
				JValue* args = stackalloc JValue[4];
				args[0] = new JValue(activity);
				args[1] = new JValue(native_eventName);
				args[2] = new JValue(native_attributes);
				// The callback travels as its Java handle, so nothing is deleted for it. When Java
				// later calls onError or onSuccess on a managed implementation, the call arrives
				// through the invoker's handlers.
				args[3] = new JValue(callback);
				JNIEnv.CallStaticVoidMethod(class_ref, id_postEventWithCallback, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_eventName);
				JNIEnv.DeleteLocalRef(native_attributes);
			}
		}

		[Register("registerJavascriptInterface", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void RegisterJavascriptInterface(string className, string name)
		{
			if (id_registerJavascriptInterface == IntPtr.Zero)
				id_registerJavascriptInterface = JNIEnv.GetStaticMethodID(class_ref, "registerJavascriptInterface", "(Ljava/lang/String;Ljava/lang/String;)V");

			// Both strings are converted before the try block, and both are deleted in the finally
			// block.
			IntPtr native_className = JNIEnv.NewString(className);
			IntPtr native_name = JNIEnv.NewString(name);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_className);
				args[1] = new JValue(native_name);
				JNIEnv.CallStaticVoidMethod(class_ref, id_registerJavascriptInterface, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_className);
				JNIEnv.DeleteLocalRef(native_name);
			}
		}

		[Register("removeJavascriptInterface", "(Ljava/lang/String;)V", "")]
		public static unsafe void RemoveJavascriptInterface(string name)
		{
			if (id_removeJavascriptInterface == IntPtr.Zero)
				id_removeJavascriptInterface = JNIEnv.GetStaticMethodID(class_ref, "removeJavascriptInterface", "(Ljava/lang/String;)V");

			IntPtr native_name = JNIEnv.NewString(name);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_name);
				JNIEnv.CallStaticVoidMethod(class_ref, id_removeJavascriptInterface, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_name);
			}
		}

		[Register("com/solnetra/inapp/InAppFacade$PostEventCallback", DoNotGenerateAcw = true)]
		internal class IPostEventCallbackInvoker : Java.Lang.Object, IPostEventCallback
		{
			/// <summary>
			/// The interface class is looked up once, when this type is first used; Validate checks
			/// incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass("com/solnetra/inapp/InAppFacade$PostEventCallback");

			/// <summary>
			/// Holds the concrete runtime class of the wrapped object as a per-instance global
			/// reference. The per-instance method IDs below are resolved against it, and Dispose
			/// releases it.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_onError;
			IntPtr id_onError;
			static Delegate cb_onSuccess;
			IntPtr id_onSuccess;

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(IPostEventCallbackInvoker); }
			}

			public static IPostEventCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IPostEventCallback>(handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle of the wrong type throws
			/// InvalidCastException before the wrapper adopts it.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.solnetra.inapp.InAppFacade.PostEventCallback"));
				return handle;
			}

			protected override void Dispose(bool disposing)
			{
				// Zeroing after the delete stops a second Dispose from releasing the same global
				// reference twice.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IPostEventCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives this call, and then the local copy is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}

			/// <summary>
			/// Named by the Register attribute on IPostEventCallback.OnError; the runtime calls it
			/// to get the native callback for Java's onError. The delegate is created once and kept
			/// in a static field.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_String_Handler()
			{
				if (cb_onError == null)
					cb_onError = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnError));
				return cb_onError;
			}

			/// <summary>
			/// Java-to-managed entry point: it finds the managed object behind the Java this,
			/// converts the message, and calls its OnError. DoNotTransfer leaves both references
			/// owned by the JNI caller.
			/// </summary>
			static void n_OnError(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
			{
				IPostEventCallback __this = Java.Lang.Object.GetObject<IPostEventCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
				__this.OnError(message);
			}

			/// <summary>
			/// Managed-to-Java direction: the call is forwarded to the wrapped Java object's
			/// onError, and the converted message string is deleted after the call.
			/// </summary>
			public unsafe void OnError(string message)
			{
				if (id_onError == IntPtr.Zero)
					id_onError = JNIEnv.GetMethodID(class_ref, "onError", "(Ljava/lang/String;)V");

				IntPtr native_message = JNIEnv.NewString(message);
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_message);
				JNIEnv.CallVoidMethod(Handle, id_onError, args);
				JNIEnv.DeleteLocalRef(native_message);
			}

			static Delegate GetOnSuccessHandler()
			{
				if (cb_onSuccess == null)
					cb_onSuccess = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnSuccess));
				return cb_onSuccess;
			}

			/// <summary>
			/// Same routing as n_OnError, with no argument to convert.
			/// </summary>
			static void n_OnSuccess(IntPtr jnienv, IntPtr native__this)
			{
				IPostEventCallback __this = Java.Lang.Object.GetObject<IPostEventCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess();
			}

			public void OnSuccess()
			{
				if (id_onSuccess == IntPtr.Zero)
					id_onSuccess = JNIEnv.GetMethodID(class_ref, "onSuccess", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onSuccess);
			}
		}

		/// <summary>
		/// The third Register argument names the invoker used to wrap Java implementations of this
		/// interface.
		/// </summary>
		[Register("com/solnetra/inapp/InAppFacade$PostEventCallback", "", "Com.Solnetra.Inapp.InAppFacade/IPostEventCallbackInvoker")]
		public interface IPostEventCallback : IJavaObject, IDisposable
		{
			[Register("onError", "(Ljava/lang/String;)V", "GetOnError_Ljava_lang_String_Handler:Com.Solnetra.Inapp.InAppFacade/IPostEventCallbackInvoker, EltaTra")]
			void OnError(string message);

			[Register("onSuccess", "()V", "GetOnSuccessHandler:Com.Solnetra.Inapp.InAppFacade/IPostEventCallbackInvoker, EltaTra")]
			void OnSuccess();
		}
	}
}
