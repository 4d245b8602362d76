// Stand-in for Xamarin.Android's runtime (Android.Runtime in Mono.Android): the JNI bridge, working on an
// in-process Java world instead of a JVM. A Java object is a CLR object kept in a handle table; a Java-side
// class is a C# type whose namespace is its Java package (lower case), found on the class path (the app's folder).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.All, Inherited = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef, TransferGlobalRef }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Only the boolean, int, long and reference members of the JNI value union are present; the
	/// Xamarin.Android JValue also has byte, char, short, float and double constructors.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

		internal object Decode (string type) => type[0] switch { 'Z' => z, 'I' => i, 'J' => j, _ => JavaWorld.Deref (l) };
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate as given; Xamarin.Android wraps it so that a managed exception
		/// thrown inside the callback is handled instead of escaping into native code.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class JavaCollection<T>
	{
		public static IntPtr ToLocalJniHandle (IEnumerable<T> items) =>
			items == null ? IntPtr.Zero : JavaWorld.ToHandle (items.Select (item => JavaWorld.ToJava (item)).ToList ());

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			(JavaWorld.Deref (handle) as IEnumerable)?.Cast<object> ().Select (item => (T) JavaWorld.FromJava (item, typeof (T))).ToList ();
	}

	public class JavaList<T> : JavaCollection<T>
	{
		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (IList<T>) JavaCollection<T>.FromJniHandle (handle, transfer);
	}

	public class JavaDictionary<K, V>
	{
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> map) =>
			map == null ? IntPtr.Zero : JavaWorld.ToHandle (map.ToDictionary (p => JavaWorld.ToJava (p.Key), p => JavaWorld.ToJava (p.Value)));
	}

	// The in-process Java world: the handle table, the classes, the C# peers of Java objects, and the
	// dispatcher through which Java-side code calls what C# implements or overrides.
	public static class JavaWorld
	{
		static readonly object gate = new object ();
		static readonly List<object> objects = new List<object> { null };
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<(Type, Type), Type> boundTypes = new Dictionary<(Type, Type), Type> ();
		static bool classPathLoaded;

		public static IntPtr ToHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				if (!handles.TryGetValue (value, out var handle)) {
					handle = (IntPtr) objects.Count;
					objects.Add (value);
					handles.Add (value, handle);
				}
				return handle;
			}
		}

		public static object Deref (IntPtr handle)
		{
			lock (gate)
				return objects [(int) handle];
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			lock (gate)
				peers [Deref (handle)] = peer;
		}

		internal static object ToJava (object value) => value is IJavaObject o ? Deref (o.Handle) : value;

		internal static object FromJava (object value, Type type) =>
			typeof (IJavaObject).IsAssignableFrom (type) ? GetObject (ToHandle (value), type) : value;

		public static T GetObject<T> (IntPtr handle) where T : class, IJavaObject => (T) GetObject (handle, typeof (T));

		// The registered peer, else a new one of the most derived bound type of the object's Java class,
		// the Invoker of an abstract class, or the Invoker named in an interface's [Register].
		static object GetObject (IntPtr handle, Type type)
		{
			var value = Deref (handle);
			if (value == null)
				return null;
			lock (gate)
				if (peers.TryGetValue (value, out var peer) && type.IsInstanceOfType (peer))
					return peer;
			return Activator.CreateInstance (BoundType (value.GetType (), type), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type BoundType (Type javaClass, Type target)
		{
			lock (gate) {
				if (boundTypes.TryGetValue ((javaClass, target), out var known))
					return known;
				var bound = AppDomain.CurrentDomain.GetAssemblies ()
					.Where (a => a == typeof (JavaWorld).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"))
					.SelectMany (a => a.GetTypes ())
					.Where (t => !t.IsInterface && target.IsAssignableFrom (t) && t.GetCustomAttribute<RegisterAttribute> (false) != null)
					.ToList ();
				Type found = null;
				for (var c = javaClass; c != null && found == null; c = c.BaseType)
					found = bound.FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> (false).Name == JniName (c));
				if (found != null && found.IsAbstract)
					found = found.Assembly.GetType (found.FullName + "Invoker");
				var invoker = target.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				found ??= string.IsNullOrEmpty (invoker) ? target : target.Assembly.GetType (invoker.Replace ('/', '+'));
				return boundTypes [(javaClass, target)] = found;
			}
		}

		static bool IsJavaSide (Type type) => type.Namespace != null && char.IsLower (type.Namespace [0]);

		public static string JniName (Type type)
		{
			if (type == typeof (string))
				return "java/lang/String";
			if (type == typeof (int))
				return "java/lang/Integer";
			if (type == typeof (object))
				return "java/lang/Object";
			if (IsJavaSide (type))
				return type.FullName.Replace ('.', '/').Replace ('+', '$');
			return type.GetCustomAttribute<RegisterAttribute> (false)?.Name;
		}

		public static Type FindClass (string jniName)
		{
			var name = jniName.Replace ('/', '.').Replace ('$', '+');
			for (var pass = 0; pass < 2; pass++) {
				var type = AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (t => t != null);
				if (type != null)
					return type;
				LoadClassPath ();
			}
			throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + jniName);
		}

		static void LoadClassPath ()
		{
			lock (gate) {
				if (classPathLoaded)
					return;
				classPathLoaded = true;
				var loaded = AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetName ().Name).ToHashSet ();
				foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll").Where (f => !loaded.Contains (Path.GetFileNameWithoutExtension (f))))
					try {
						Assembly.LoadFrom (file);
					} catch (BadImageFormatException) {
					}
			}
		}

		internal static IEnumerable<Type> Hierarchy (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t;
		}

		public static List<string> Parameters (string signature)
		{
			var types = new List<string> ();
			for (var i = 1; signature [i] != ')';) {
				var start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				types.Add (signature.Substring (start, i - start));
			}
			return types;
		}

		static bool IsObject (string type) => type [0] == 'L' || type [0] == '[';

		// Java calling a method that C# may implement or override: through the registered connector of the C#
		// peer's member, to its n_… method, as Xamarin.Android does; otherwise the Java-side method runs.
		public static object Call (object javaThis, string name, string signature, params object [] args)
		{
			IJavaObject peer;
			lock (gate)
				peers.TryGetValue (javaThis, out peer);
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			var member = peer == null ? null : Hierarchy (peer.GetType ()).Concat (peer.GetType ().GetInterfaces ())
				.SelectMany (t => t.GetMethods (all))
				.FirstOrDefault (m => m.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r
					&& r.Name == name && r.Signature == signature && !string.IsNullOrEmpty (r.Connector));
			if (member == null)
				return Invoke (() => javaThis.GetType ().GetMethods ().First (m => m.Name == name && m.GetParameters ().Length == args.Length).Invoke (javaThis, args));

			var connector = member.GetCustomAttribute<RegisterAttribute> (false).Connector.Split (':');
			var type = connector.Length > 1 ? Type.GetType (connector [1].Replace ('/', '+'), true) : member.DeclaringType;
			var handler = (Delegate) type.GetMethod (connector [0], all).Invoke (null, null);
			var types = Parameters (signature);
			var native = new object [args.Length + 2];
			native [0] = IntPtr.Zero;
			native [1] = ToHandle (javaThis);
			for (var i = 0; i < args.Length; i++)
				native [i + 2] = IsObject (types [i]) ? ToHandle (args [i]) : args [i];
			var result = Invoke (() => handler.DynamicInvoke (native));
			return result is IntPtr handle && IsObject (signature.Substring (signature.IndexOf (')') + 1)) ? Deref (handle) : result;
		}

		// A Java-side exception reaches C# as the bound C# exception type of its Java class.
		internal static object Invoke (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) {
				var inner = e.InnerException;
				while (inner is TargetInvocationException t)
					inner = t.InnerException;
				if (IsJavaSide (inner.GetType ()))
					throw GetObject<Java.Lang.Throwable> (ToHandle (inner));
				ExceptionDispatchInfo.Capture (inner).Throw ();
				throw;
			}
		}
	}

	public static unsafe class JNIEnv
	{
		static readonly List<(MemberInfo member, string signature)> members = new List<(MemberInfo, string)> { default };

		public static IntPtr FindClass (string name) => JavaWorld.ToHandle (JavaWorld.FindClass (name));

		public static IntPtr FindClass (string name, ref IntPtr handle) => handle != IntPtr.Zero ? handle : (handle = FindClass (name));

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaWorld.ToHandle (JavaWorld.Deref (jobject).GetType ());

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaWorld.JniName (JavaWorld.Deref (jobject).GetType ());

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass)
		{
			var value = JavaWorld.Deref (jobject);
			var type = (Type) JavaWorld.Deref (jclass);
			return type.IsInstanceOfType (value) ||
				JavaWorld.Hierarchy (value.GetType ()).Concat (value.GetType ().GetInterfaces ()).Any (t => JavaWorld.JniName (t) == JavaWorld.JniName (type));
		}

		/// <summary>
		/// Returns the same handle, and the two Delete calls below do nothing, whereas real JNI
		/// makes a new global reference and frees references on delete; here a handle stays valid
		/// for the whole process.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static void DeleteGlobalRef (IntPtr handle) { }
		public static void DeleteLocalRef (IntPtr handle) { }
		public static IntPtr NewString (string value) => JavaWorld.ToHandle (value);
		/// <summary>
		/// The transfer argument is ignored; in Xamarin.Android, TransferLocalRef also deletes the
		/// local reference once the string is read.
		/// </summary>
		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => (string) JavaWorld.Deref (handle);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		static IntPtr Member (IntPtr jclass, string name, string signature, bool field)
		{
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
			var type = (Type) JavaWorld.Deref (jclass);
			var count = field ? 0 : JavaWorld.Parameters (signature).Count;
			MemberInfo member = field ? type.GetField (name, all | BindingFlags.FlattenHierarchy)
				: name == "<init>" ? type.GetConstructors (all).FirstOrDefault (c => c.GetParameters ().Length == count)
				: JavaWorld.Hierarchy (type).SelectMany (t => t.GetMethods (all | BindingFlags.DeclaredOnly)).FirstOrDefault (m => m.Name == name && m.GetParameters ().Length == count);
			if (member == null)
				throw new MissingMemberException (type.FullName, name);
			lock (members) {
				members.Add ((member, signature));
				return (IntPtr) (members.Count - 1);
			}
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string signature) => Member (jclass, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature) => Member (jclass, name, signature, false);
		public static IntPtr GetFieldID (IntPtr jclass, string name, string signature) => Member (jclass, name, signature, true);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string signature) => Member (jclass, name, signature, true);

		// Always the Java-side member: a call from C# never dispatches back to C#.
		static object Call (IntPtr jobject, IntPtr id, JValue* args)
		{
			(MemberInfo member, string signature) entry;
			lock (members)
				entry = members [(int) id];
			var types = JavaWorld.Parameters (entry.signature);
			var values = new object [types.Count];
			for (var i = 0; i < values.Length; i++)
				values [i] = args [i].Decode (types [i]);
			var target = JavaWorld.Deref (jobject);
			return JavaWorld.Invoke (() => entry.member is ConstructorInfo c ? c.Invoke (values) : ((MethodInfo) entry.member).Invoke (target, values));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr id, JValue* args) => Call (jobject, id, args);
		public static void CallVoidMethod (IntPtr jobject, IntPtr id) => Call (jobject, id, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr id, JValue* args) => (bool) Call (jobject, id, args);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr id) => (bool) Call (jobject, id, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr id, JValue* args) => (int) Call (jobject, id, args);
		public static int CallIntMethod (IntPtr jobject, IntPtr id) => (int) Call (jobject, id, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr id, JValue* args) => JavaWorld.ToHandle (Call (jobject, id, args));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr id) => JavaWorld.ToHandle (Call (jobject, id, null));
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr id, JValue* args) => Call (jobject, id, args);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr id) => Call (jobject, id, null);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr id, JValue* args) => (bool) Call (jobject, id, args);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr id) => (bool) Call (jobject, id, null);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr id, JValue* args) => (int) Call (jobject, id, args);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr id) => (int) Call (jobject, id, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr id, JValue* args) => JavaWorld.ToHandle (Call (jobject, id, args));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr id) => JavaWorld.ToHandle (Call (jobject, id, null));
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr id, JValue* args) => Call (IntPtr.Zero, id, args);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr id) => Call (IntPtr.Zero, id, null);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr id, JValue* args) => (bool) Call (IntPtr.Zero, id, args);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr id) => (bool) Call (IntPtr.Zero, id, null);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr id, JValue* args) => JavaWorld.ToHandle (Call (IntPtr.Zero, id, args));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr id) => JavaWorld.ToHandle (Call (IntPtr.Zero, id, null));

		static FieldInfo Field (IntPtr id)
		{
			lock (members)
				return (FieldInfo) members [(int) id].member;
		}

		public static bool GetBooleanField (IntPtr jobject, IntPtr id) => (bool) Field (id).GetValue (JavaWorld.Deref (jobject));
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr id) => JavaWorld.ToHandle (Field (id).GetValue (JavaWorld.Deref (jobject)));
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr id) => (bool) Field (id).GetValue (null);
		public static long GetStaticLongField (IntPtr jclass, IntPtr id) => (long) Field (id).GetValue (null);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr id) => JavaWorld.ToHandle (Field (id).GetValue (null));
		public static void SetField (IntPtr jobject, IntPtr id, bool value) => Field (id).SetValue (JavaWorld.Deref (jobject), value);
		public static void SetField (IntPtr jobject, IntPtr id, IntPtr value) => Field (id).SetValue (JavaWorld.Deref (jobject), JavaWorld.Deref (value));
		public static void SetStaticField (IntPtr jclass, IntPtr id, bool value) => Field (id).SetValue (null, value);
		public static void SetStaticField (IntPtr jclass, IntPtr id, long value) => Field (id).SetValue (null, value);
		public static void SetStaticField (IntPtr jclass, IntPtr id, IntPtr value) => Field (id).SetValue (null, JavaWorld.Deref (value));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* args) => JavaWorld.ToHandle (Call (IntPtr.Zero, constructorId, args));
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => JavaWorld.ToHandle (Call (IntPtr.Zero, constructorId, null));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue [] args)
		{
			fixed (JValue* p = args)
				return StartCreateInstance (jclass, constructorId, p);
		}

		public static IntPtr StartCreateInstance (Type type, string signature) => StartCreateInstance (type, signature, (JValue*) null);

		// A C# subclass of a bound class: the Java-side object of its nearest bound base.
		public static IntPtr StartCreateInstance (Type type, string signature, JValue* args)
		{
			// Unlike Xamarin.Android, which allocates an instance of the generated Java class for
			// the C# type itself, this builds an object of the first type up the hierarchy that
			// carries [Register].
			var bound = JavaWorld.Hierarchy (type).First (t => t.GetCustomAttribute<RegisterAttribute> (false) != null);
			var jclass = FindClass (bound.GetCustomAttribute<RegisterAttribute> (false).Name);
			return StartCreateInstance (jclass, GetMethodID (jclass, "<init>", signature), args);
		}

		public static IntPtr StartCreateInstance (Type type, string signature, JValue [] args)
		{
			fixed (JValue* p = args)
				return StartCreateInstance (type, signature, p);
		}

		/// <summary>
		/// These do nothing because StartCreateInstance here already runs the constructor, whereas
		/// Xamarin.Android allocates the object in StartCreateInstance and runs the constructor in
		/// FinishCreateInstance.
		/// </summary>
		public static void FinishCreateInstance (IntPtr jobject, IntPtr jclass, IntPtr constructorId, JValue* args) { }
		public static void FinishCreateInstance (IntPtr jobject, IntPtr jclass, IntPtr constructorId) { }
		public static void FinishCreateInstance (IntPtr jobject, IntPtr jclass, IntPtr constructorId, JValue [] args) { }
		public static void FinishCreateInstance (IntPtr jobject, string signature, JValue* args) { }
		public static void FinishCreateInstance (IntPtr jobject, string signature) { }
		public static void FinishCreateInstance (IntPtr jobject, string signature, JValue [] args) { }
	}
}
