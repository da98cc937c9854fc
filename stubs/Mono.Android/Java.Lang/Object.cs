// Stand-in for Java.Lang.Object (Mono.Android): a managed peer of a handle in JNIEnv's table.
// There is no JVM: a peer is kept until it is disposed, and GetObject hands it back.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly Dictionary<long, IJavaObject> peers = new Dictionary<long, IJavaObject> ();
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object ()
		{
			if (handle == IntPtr.Zero)
				SetHandle (JNIEnv.NewInstance (JNIEnv.GetJniName (GetType ())), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get { return handle; } }

		public JniObjectReference PeerReference { get { return new JniObjectReference (handle); } }

		public virtual JniPeerMembers JniPeerMembers { get { return _members; } }

		protected virtual IntPtr ThresholdClass { get { return JNIEnv.FindClass ("java/lang/Object"); } }

		protected virtual Type ThresholdType { get { return typeof (Object); } }

		public bool IsDisposed { get { return handle == IntPtr.Zero; } }

		/// <summary>
		/// The transfer argument is ignored and the handle is kept as given. Mono.Android makes a
		/// global reference and, for TransferLocalRef, frees the local one.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Register (value, this);
		}

		internal static void Register (IntPtr value, IJavaObject peer)
		{
			if (value == IntPtr.Zero)
				return;
			lock (peers) {
				if (!peers.ContainsKey ((long) value))
					peers [(long) value] = peer;
			}
		}

		internal static void Unregister (IntPtr value, IJavaObject peer)
		{
			lock (peers) {
				IJavaObject current;
				if (peers.TryGetValue ((long) value, out current) && current == peer)
					peers.Remove ((long) value);
			}
		}

		internal static IJavaObject PeekObject (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (peers) {
				IJavaObject peer;
				peers.TryGetValue ((long) handle, out peer);
				return peer;
			}
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static Object GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject (handle, transfer, typeof (Object)) as Object;
		}

		/// <summary>
		/// The transfer argument is not used here, whereas Mono.Android releases the passed
		/// reference when told to transfer it. The wrapper's type comes only from the requested
		/// type and its Invoker, not from the object's Java class as in Mono.Android.
		/// </summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			type = type ?? typeof (Object);
			IJavaObject peer = PeekObject (handle);
			if (peer != null && type.IsInstanceOfType (peer))
				return peer;
			if (JNIEnv.Lookup (handle) is string && type.IsAssignableFrom (typeof (Java.Lang.String)))
				return new Java.Lang.String (handle, JniHandleOwnership.DoNotTransfer);
			Type concrete = ConcreteTypeOf (type);
			if (concrete == null)
				throw new InvalidCastException ("No managed wrapper for " + type.FullName);
			return (IJavaObject) Activator.CreateInstance (concrete, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
					null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type ConcreteTypeOf (Type type)
		{
			if (type == typeof (IJavaObject) || type == typeof (IJavaPeerable))
				return typeof (Object);
			if (!type.IsInterface && !type.IsAbstract)
				return type;
			string name = type.IsGenericType ? type.GetGenericTypeDefinition ().FullName : type.FullName;
			int tick = name.IndexOf ('`');
			string invokerName = tick < 0 ? name + "Invoker" : name.Substring (0, tick) + "Invoker" + name.Substring (tick);
			Type invoker = type.Assembly.GetType (invokerName) ?? FindLoadedType (invokerName);
			if (invoker != null && invoker.IsGenericTypeDefinition)
				invoker = invoker.MakeGenericType (type.GetGenericArguments ());
			return invoker;
		}

		// A stand-in's interface may have its invoker in the part that binds it, another assembly.
		static Type FindLoadedType (string fullName)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type found = assembly.GetType (fullName);
				if (found != null)
					return found;
			}
			return null;
		}

		public override string ToString ()
		{
			string text = JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (handle), "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			return text ?? GetType ().FullName + "@" + ((long) handle).ToString ("x");
		}

		/// <summary>
		/// This compares handles only, whereas Mono.Android calls the Java object's equals.
		/// </summary>
		public virtual bool Equals (Object obj)
		{
			return obj != null && obj.handle == handle;
		}

		public override bool Equals (object obj)
		{
			return obj is Object o ? Equals (o) : false;
		}

		/// <summary>
		/// This hashes the handle, whereas Mono.Android calls Java hashCode.
		/// </summary>
		public override int GetHashCode ()
		{
			return handle.GetHashCode ();
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// This only forgets the peer and clears the handle; Mono.Android also deletes the JNI
		/// global reference.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero)
				Unregister (handle, this);
			handle = IntPtr.Zero;
		}

		public static implicit operator Object (string value) { return value == null ? null : new Java.Lang.String (value); }
		public static implicit operator Object (bool value) { return new Java.Lang.Boolean (value); }
		public static implicit operator Object (int value) { return new Java.Lang.Integer (value); }
		public static implicit operator Object (long value) { return new Java.Lang.Long (value); }
		public static implicit operator Object (float value) { return new Java.Lang.Float (value); }
		public static implicit operator Object (double value) { return new Java.Lang.Double (value); }
		public static explicit operator string (Object value) { return value == null ? null : value.ToString (); }
		public static explicit operator bool (Object value) { return ((Java.Lang.Boolean) value).BooleanValue (); }
		public static explicit operator int (Object value) { return ((Java.Lang.Integer) value).IntValue (); }
		public static explicit operator long (Object value) { return ((Java.Lang.Long) value).LongValue (); }
		public static explicit operator double (Object value) { return ((Java.Lang.Double) value).DoubleValue (); }
	}
}
