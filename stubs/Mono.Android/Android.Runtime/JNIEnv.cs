// Stand-in for Android.Runtime.JNIEnv (Mono.Android). There is no JVM: classes, method and field
// ids, objects, strings and arrays are handles into one table; a method call runs what a stand-in
// registered with JavaSide, else returns its type's default; fields keep what was stored, and a
// static field of its class's own type (an enum's constant) reads as one object per field.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		internal sealed class ClassRecord { public string Name; }
		internal sealed class MemberRecord { public string ClassName; public string Name; public string Signature; }
		internal sealed class InstanceRecord { public string ClassName; }

		static readonly object gate = new object ();
		static readonly Dictionary<long, object> table = new Dictionary<long, object> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, IntPtr> members = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, IntPtr> singletons = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<(long, long), long> fields = new Dictionary<(long, long), long> ();
		static long next = 0x10000;

		/// <summary>
		/// Always zero in this stub, unlike Mono.Android, where it is the current thread's JNIEnv
		/// pointer.
		/// </summary>
		public static IntPtr Handle { get { return IntPtr.Zero; } }

		internal static IntPtr Add (object record)
		{
			lock (gate) {
				next += 8;
				table [next] = record;
				return new IntPtr (next);
			}
		}

		internal static object Lookup (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				object record;
				table.TryGetValue ((long) handle, out record);
				return record;
			}
		}

		internal static IntPtr NewInstance (string className)
		{
			return Add (new InstanceRecord { ClassName = className ?? "java/lang/Object" });
		}

		/// <summary>
		/// Any name gets a handle here, and the same name always gets the same handle, whereas
		/// Mono.Android throws when the JVM cannot find the class.
		/// </summary>
		public static IntPtr FindClass (string classname)
		{
			lock (gate) {
				IntPtr h;
				if (!classes.TryGetValue (classname, out h)) {
					h = Add (new ClassRecord { Name = classname });
					classes [classname] = h;
				}
				return h;
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass (Type type)
		{
			return FindClass (GetJniName (type));
		}

		internal static string ClassNameOf (IntPtr handle)
		{
			object record = Lookup (handle);
			if (record is ClassRecord c)
				return c.Name;
			if (record is InstanceRecord i)
				return i.ClassName;
			if (record is string)
				return "java/lang/String";
			return "java/lang/Object";
		}

		static IntPtr Member (IntPtr jclass, string name, string sig)
		{
			string className = ClassNameOf (jclass);
			string key = className + "." + name + "." + sig;
			lock (gate) {
				IntPtr h;
				if (!members.TryGetValue (key, out h)) {
					h = Add (new MemberRecord { ClassName = className, Name = name, Signature = sig });
					members [key] = h;
				}
				return h;
			}
		}

		/// <summary>
		/// Any name and signature get an id here, and static and instance lookups share ids,
		/// whereas Mono.Android throws when the JVM has no such method or field.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) { return Member (kls, name, signature); }
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) { return Member (kls, name, signature); }
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) { return Member (kls, name, signature); }
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) { return Member (kls, name, signature); }

		// The number of parameters in a JNI method signature such as "(ILjava/lang/String;[B)V".
		internal static int CountParameters (string signature)
		{
			int count = 0;
			if (string.IsNullOrEmpty (signature) || signature [0] != '(')
				return 0;
			for (int i = 1; i < signature.Length && signature [i] != ')'; i++) {
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				count++;
			}
			return count;
		}

		internal static long[] Slots (JValue[] parms)
		{
			if (parms == null)
				return new long [0];
			var slots = new long [parms.Length];
			for (int i = 0; i < parms.Length; i++)
				slots [i] = parms [i].Bits;
			return slots;
		}

		internal static unsafe long[] Slots (IntPtr jmethod, JValue* parms)
		{
			var member = Lookup (jmethod) as MemberRecord;
			int count = member == null || parms == null ? 0 : CountParameters (member.Signature);
			var slots = new long [count];
			for (int i = 0; i < count; i++)
				slots [i] = parms [i].Bits;
			return slots;
		}

		internal static long Invoke (IntPtr self, IntPtr jclass, IntPtr jmethod, long[] args)
		{
			var member = Lookup (jmethod) as MemberRecord;
			if (member == null)
				return 0;
			return Invoke (member.ClassName, member.Name, member.Signature, self, args);
		}

		internal static long Invoke (string className, string name, string signature, IntPtr self, long[] args)
		{
			long result;
			if (JavaSide.TryInvoke (className, name, signature, self, args, out result))
				return result;
			string instanceClass = ClassNameOf (self);
			if (instanceClass != className && JavaSide.TryInvoke (instanceClass, name, signature, self, args, out result))
				return result;
			// A static accessor that takes nothing and answers its own class (sharedInstance,
			// getInstance) hands out that class's one object, made at the first call.
			if (signature == "()L" + className + ";" && Lookup (self) is ClassRecord)
				lock (gate) {
					IntPtr single;
					if (!singletons.TryGetValue (className, out single))
						singletons [className] = single = NewInstance (className);
					return (long) single;
				}
			return 0;
		}

		internal static long ReadField (IntPtr target, IntPtr jfieldID)
		{
			lock (gate) {
				long value;
				if (!fields.TryGetValue (((long) target, (long) jfieldID), out value) && IsConstantOfOwnClass (target, jfieldID))
					// A static field of a class's own type (an enum's constants): one object per
					// field, made at the first read, so constants compare by handle.
					fields [((long) target, (long) jfieldID)] = value = (long) NewInstance (((MemberRecord) Lookup (jfieldID)).ClassName);
				return value;
			}
		}

		static bool IsConstantOfOwnClass (IntPtr target, IntPtr jfieldID)
		{
			return Lookup (target) is ClassRecord c && Lookup (jfieldID) is MemberRecord field && field.Signature == "L" + c.Name + ";";
		}

		internal static void WriteField (IntPtr target, IntPtr jfieldID, long value)
		{
			lock (gate)
				fields [((long) target, (long) jfieldID)] = value;
		}

		public static IntPtr NewString (string text)
		{
			return text == null ? IntPtr.Zero : Add (text);
		}

		public static IntPtr NewString (char[] text, int length)
		{
			return text == null ? IntPtr.Zero : Add (new string (text, 0, length));
		}

		/// <summary>
		/// transfer is ignored in this stub, whereas Mono.Android deletes a transferred reference
		/// after reading the string.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			object record = Lookup (value);
			if (record is string s)
				return s;
			var peer = Java.Lang.Object.PeekObject (value);
			return peer == null ? null : peer.ToString ();
		}

		/// <summary>
		/// Reference calls do nothing here: a new reference is the same handle and deleting one
		/// frees nothing, whereas Mono.Android creates and releases JVM references.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) { return jobject; }
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteWeakGlobalRef (IntPtr jobject) { }
		public static IntPtr NewLocalRef (IntPtr jobject) { return jobject; }

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr ToJniHandle (IJavaObject value)
		{
			return ToLocalJniHandle (value);
		}

		// Without a JVM there is nothing to check an object's class against.
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return obj != IntPtr.Zero;
		}

		public static bool IsSameObject (IntPtr ref1, IntPtr ref2)
		{
			return ref1 == ref2;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return FindClass (ClassNameOf (jobject));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return ClassNameOf (jobject).Replace ('/', '.');
		}

		public static string GetJniName (Type type)
		{
			for (Type t = type; t != null; t = t.BaseType) {
				var register = t.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null)
					return register.Name;
			}
			return "java/lang/Object";
		}

		public static IntPtr AllocObject (string jniClassName)
		{
			return NewInstance (jniClassName);
		}

		public static IntPtr AllocObject (Type type)
		{
			return NewInstance (GetJniName (type));
		}

		public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			IntPtr h = NewInstance (ClassNameOf (jclass));
			Invoke (h, jclass, jmethod, Slots (parms));
			return h;
		}

		public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr h = NewInstance (ClassNameOf (jclass));
			Invoke (h, jclass, jmethod, Slots (jmethod, parms));
			return h;
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return NewInstance (GetJniName (type));
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return NewInstance (GetJniName (type));
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return NewInstance (jniClassName);
		}

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters)
		{
			return NewInstance (jniClassName);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return NewInstance (ClassNameOf (jclass));
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return NewInstance (ClassNameOf (jclass));
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			Invoke (ClassNameOf (instance), "<init>", jniCtorSignature, instance, Slots (constructorParameters));
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var args = new long [constructorParameters == null ? 0 : CountParameters (jniCtorSignature)];
			for (int i = 0; i < args.Length; i++)
				args [i] = constructorParameters [i].Bits;
			Invoke (ClassNameOf (instance), "<init>", jniCtorSignature, instance, args);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			Invoke (instance, jclass, constructorId, Slots (constructorParameters));
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			Invoke (instance, jclass, constructorId, Slots (constructorId, constructorParameters));
		}

		// Arrays: the handle holds a managed copy of the elements.
		public static IntPtr NewArray<T> (T[] array)
		{
			return array == null ? IntPtr.Zero : Add (array.Clone ());
		}

		public static IntPtr NewArray (Array array, Type elementType)
		{
			return array == null ? IntPtr.Zero : Add (array.Clone ());
		}

		public static int GetArrayLength (IntPtr array_ptr)
		{
			return Lookup (array_ptr) is Array a ? a.Length : 0;
		}

		public static T[] GetArray<T> (IntPtr array_ptr)
		{
			return (T[]) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (!(Lookup (array_ptr) is Array source))
				return null;
			var result = Array.CreateInstance (element_type ?? source.GetType ().GetElementType (), source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (Convert (source.GetValue (i), result.GetType ().GetElementType ()), i);
			return result;
		}

		static object Convert (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (value is IJavaObject peer && typeof (IJavaObject).IsAssignableFrom (type))
				return Java.Lang.Object.GetObject (peer.Handle, JniHandleOwnership.DoNotTransfer, type);
			if (value is string s && typeof (IJavaObject).IsAssignableFrom (type))
				return Java.Lang.Object.GetObject (NewString (s), JniHandleOwnership.DoNotTransfer, type);
			if (value is IJavaObject o && type == typeof (string))
				return o.ToString ();
			return System.Convert.ChangeType (value, type);
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			if (dest == null || !(Lookup (src) is Array source))
				return;
			for (int i = 0; i < Math.Min (source.Length, dest.Length); i++)
				dest [i] = (T) Convert (source.GetValue (i), typeof (T));
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			if (src == null || !(Lookup (dest) is Array target))
				return;
			for (int i = 0; i < Math.Min (src.Length, target.Length); i++)
				target.SetValue (Convert (src [i], target.GetType ().GetElementType ()), i);
		}

		public static void CopyArray (IntPtr src, Array dest, Type elementType)
		{
			if (dest == null || !(Lookup (src) is Array source))
				return;
			for (int i = 0; i < Math.Min (source.Length, dest.Length); i++)
				dest.SetValue (Convert (source.GetValue (i), elementType ?? dest.GetType ().GetElementType ()), i);
		}

		public static void CopyArray (Array src, Type elementType, IntPtr dest)
		{
			if (src == null || !(Lookup (dest) is Array target))
				return;
			for (int i = 0; i < Math.Min (src.Length, target.Length); i++)
				target.SetValue (Convert (src.GetValue (i), target.GetType ().GetElementType ()), i);
		}

		/// <summary>
		/// Throw does nothing and no exception is ever pending in this stub, unlike Mono.Android,
		/// where Throw raises the Java exception in the JVM.
		/// </summary>
		public static void Throw (IntPtr obj) { }
		public static void ExceptionClear () { }
		public static IntPtr ExceptionOccurred () { return IntPtr.Zero; }
	}
}
