/*
 * Binds a Java fragment class and its preparation callback interface for managed use. The fragment
 * adds only construction on top of Android.App.Fragment. Its default constructor creates the Java
 * instance either as this class or as a managed subclass's Java counterpart. The nested invoker
 * and interface follow the same two-way pattern as the post-event callback in InAppFacade: Java
 * implementations are wrapped by IPreparationCallbackInvoker, whose static handlers route Java
 * onError and onSuccess calls to managed implementations.
 */
using Android.Runtime;
using System;

namespace Com.Solnetra.Inapp
{
	[Register("com/solnetra/inapp/InAppFragment", DoNotGenerateAcw = true)]
	public class InAppFragment : Android.App.Fragment
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref
		{
			// The first read stores the class handle in java_class_handle, and later reads reuse
			// it.
			get { return JNIEnv.FindClass("com/solnetra/inapp/InAppFragment", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(InAppFragment); }
		}

		/// <summary>
		/// Wraps an existing Java fragment reference instead of creating one.
		/// </summary>
		protected InAppFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public InAppFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set, so the Java object exists and must not be created again.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is built from its own managed type, so its Java counterpart is the object
			// that gets created.
			if (GetType() != typeof(InAppFragment))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
				return;
			}

			// Resolved once; SetHandle attaches the new Java object to this instance between the
			// Start and Finish steps.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
		}

		[Register("com/solnetra/inapp/InAppFragment$PreparationCallback", DoNotGenerateAcw = true)]
		internal class IPreparationCallbackInvoker : Java.Lang.Object, IPreparationCallback
		{
			/// <summary>
			/// The interface class is looked up once per type; Validate tests handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass("com/solnetra/inapp/InAppFragment$PreparationCallback");

			/// <summary>
			/// The object's concrete class, held as a global reference per instance; both method
			/// IDs are resolved against it.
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
				get { return typeof(IPreparationCallbackInvoker); }
			}

			public static IPreparationCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IPreparationCallback>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor adopts the handle, so a handle of the wrong type is
			/// rejected with InvalidCastException.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.solnetra.inapp.InAppFragment.PreparationCallback"));
				return handle;
			}

			protected override void Dispose(bool disposing)
			{
				// Cleared after deletion so that a repeated Dispose does not free the global
				// reference twice.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IPreparationCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// The local class reference is promoted to a global one and then released.
				IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}

			/// <summary>
			/// Unlike the post-event callback, onError takes no message here, so the delegate has
			/// only the JNI environment and this parameters.
			/// </summary>
			static Delegate GetOnErrorHandler()
			{
				if (cb_onError == null)
					cb_onError = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnError));
				return cb_onError;
			}

			/// <summary>
			/// Java-to-managed entry point; DoNotTransfer leaves the this reference owned by the
			/// JNI caller.
			/// </summary>
			static void n_OnError(IntPtr jnienv, IntPtr native__this)
			{
				IPreparationCallback __this = Java.Lang.Object.GetObject<IPreparationCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnError();
			}

			/// <summary>
			/// Managed-to-Java direction: the method ID is resolved on first use from the wrapped
			/// object's class.
			/// </summary>
			public void OnError()
			{
				if (id_onError == IntPtr.Zero)
					id_onError = JNIEnv.GetMethodID(class_ref, "onError", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onError);
			}

			static Delegate GetOnSuccessHandler()
			{
				if (cb_onSuccess == null)
					cb_onSuccess = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnSuccess));
				return cb_onSuccess;
			}

			static void n_OnSuccess(IntPtr jnienv, IntPtr native__this)
			{
				IPreparationCallback __this = Java.Lang.Object.GetObject<IPreparationCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess();
			}

			public void OnSuccess()
			{
				if (id_onSuccess == IntPtr.Zero)
					id_onSuccess = JNIEnv.GetMethodID(class_ref, "onSuccess", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onSuccess);
			}
		}

		[Register("com/solnetra/inapp/InAppFragment$PreparationCallback", "", "Com.Solnetra.Inapp.InAppFragment/IPreparationCallbackInvoker")]
		public interface IPreparationCallback : IJavaObject, IDisposable
		{
			[Register("onError", "()V", "GetOnErrorHandler:Com.Solnetra.Inapp.InAppFragment/IPreparationCallbackInvoker, EltaTra")]
			void OnError();

			[Register("onSuccess", "()V", "GetOnSuccessHandler:Com.Solnetra.Inapp.InAppFragment/IPreparationCallbackInvoker, EltaTra")]
			void OnSuccess();
		}
	}
}
