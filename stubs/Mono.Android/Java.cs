// Stand-in for Xamarin.Android's Java.Lang and Java.IO classes (Mono.Android) that the bindings use.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		// A C# object with no Java-side class (a host class, or C# implementing a binding interface) is its own Java object.
		public Object () { SetHandle (JavaWorld.ToHandle (this), JniHandleOwnership.DoNotTransfer); }

		/// <summary>
		/// The transfer argument is ignored here, unlike Xamarin.Android, where TransferLocalRef or
		/// TransferGlobalRef decides how the incoming JNI reference is taken over and released.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JavaWorld.SetPeer (value, this);
		}

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual System.Type ThresholdType => typeof (Object);

		/// <summary>
		/// Dispose does nothing in this stub; in Xamarin.Android it releases the object's JNI
		/// reference.
		/// </summary>
		public void Dispose () => Dispose (true);
		protected virtual void Dispose (bool disposing) { }

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaWorld.GetObject<T> (handle);
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaWorld.GetObject<T> (handle);

		// The Java object's toString().
		public override string ToString () => JavaWorld.Deref (Handle) is object java && java != this ? java.ToString () : base.ToString ();

		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static implicit operator Object (int value) => new Integer (value);
	}

	public class Throwable : System.Exception, IJavaObject
	{
		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JavaWorld.SetPeer (value, this);
		}

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual System.Type ThresholdType => typeof (Throwable);

		public override string Message => JavaWorld.Deref (Handle) is System.Exception java ? java.Message : base.Message;

		public void Dispose () { }
	}

	public class Exception : Throwable
	{
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	public interface ICharSequence : IJavaObject { }

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		public String (string value) : base (JavaWorld.ToHandle (value), JniHandleOwnership.DoNotTransfer) { }
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		public Integer (int value) : base (JavaWorld.ToHandle (value), JniHandleOwnership.DoNotTransfer) { }
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public int IntValue () => (int) JavaWorld.Deref (Handle);
	}

	public interface IComparable : IJavaObject
	{
		int CompareTo (Object another);
	}

	public interface IRunnable : IJavaObject
	{
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	static class IRunnableInvoker
	{
		static Delegate GetRunHandler () => new Action<IntPtr, IntPtr> (n_Run);
		static void n_Run (IntPtr jnienv, IntPtr native__this) => Object.GetObject<IRunnable> (native__this, JniHandleOwnership.DoNotTransfer).Run ();
	}

	public sealed class Runnable : Object, IRunnable
	{
		readonly Action handler;
		public Runnable (Action handler) { this.handler = handler; }
		public void Run () => handler ();
	}
}

namespace Java.IO
{
	public interface ISerializable : Android.Runtime.IJavaObject { }
}
