// Stand-in for Mono.Android's marshalled collections: the handle holds the managed collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	static class CollectionHandles
	{
		internal static IntPtr ToHandle (object collection)
		{
			return collection == null ? IntPtr.Zero : JNIEnv.Add (collection);
		}

		internal static T Item<T> (object value)
		{
			if (value == null)
				return default (T);
			if (value is T t)
				return t;
			if (value is IJavaObject peer && typeof (IJavaObject).IsAssignableFrom (typeof (T)))
				return (T) (object) Java.Lang.Object.GetObject (peer.Handle, JniHandleOwnership.DoNotTransfer, typeof (T));
			if (typeof (T) == typeof (string))
				return (T) (object) value.ToString ();
			return (T) Convert.ChangeType (value, typeof (T));
		}
	}

	public class JavaList : ArrayList
	{
		/// <summary>
		/// Returns the stored managed collection itself, or a list copied from it, whereas
		/// Mono.Android wraps the Java list; transfer is ignored.
		/// </summary>
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var source = JNIEnv.Lookup (handle) as IEnumerable;
			return source == null ? null : source as IList ?? new ArrayList (source.Cast<object> ().ToList ());
		}

		/// <summary>
		/// Stores the same managed list instead of copying it into a new Java list as Mono.Android
		/// does, so later changes to items show through the handle.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IList items)
		{
			return CollectionHandles.ToHandle (items);
		}
	}

	public class JavaList<T> : List<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var source = JNIEnv.Lookup (handle) as IEnumerable;
			if (source == null)
				return null;
			return source as IList<T> ?? source.Cast<object> ().Select (CollectionHandles.Item<T>).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return CollectionHandles.ToHandle (items);
		}

		// There is no JVM list behind a wrapper here, so there is nothing to cut loose.
		public static void SetJniHandleInvalid (IList<T> items)
		{
		}
	}

	public class JavaCollection : ArrayList
	{
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaList.FromJniHandle (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			return CollectionHandles.ToHandle (items);
		}
	}

	public class JavaCollection<T> : List<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var source = JNIEnv.Lookup (handle) as IEnumerable;
			if (source == null)
				return null;
			return source as ICollection<T> ?? source.Cast<object> ().Select (CollectionHandles.Item<T>).ToList ();
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return CollectionHandles.ToHandle (items);
		}
	}

	public class JavaSet : ArrayList
	{
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaList.FromJniHandle (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			return CollectionHandles.ToHandle (items);
		}
	}

	public class JavaSet<T> : HashSet<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var source = JNIEnv.Lookup (handle) as IEnumerable;
			if (source == null)
				return null;
			return source as ICollection<T> ?? new HashSet<T> (source.Cast<object> ().Select (CollectionHandles.Item<T>));
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return CollectionHandles.ToHandle (items);
		}
	}

	public class JavaDictionary : Hashtable
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JNIEnv.Lookup (handle) as IDictionary;
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			return CollectionHandles.ToHandle (dictionary);
		}
	}

	public class JavaDictionary<K, V> : Dictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			object source = JNIEnv.Lookup (handle);
			if (source is IDictionary<K, V> typed)
				return typed;
			if (!(source is IDictionary untyped))
				return null;
			var result = new Dictionary<K, V> ();
			foreach (DictionaryEntry entry in untyped)
				result [CollectionHandles.Item<K> (entry.Key)] = CollectionHandles.Item<V> (entry.Value);
			return result;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			return CollectionHandles.ToHandle (dictionary);
		}
	}

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (string value)
		{
			return JNIEnv.NewString (value);
		}

		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value)
		{
			return value == null ? IntPtr.Zero : JNIEnv.NewString (value.ToString ());
		}

		public static IntPtr ToLocalJniHandle (IEnumerable<char> value)
		{
			return value == null ? IntPtr.Zero : JNIEnv.NewString (new string (value.ToArray ()));
		}
	}
}
