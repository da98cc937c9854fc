// Stand-in for Android.OS.Bundle (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public class Bundle : Java.Lang.Object
	{
		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Bundle () { }

		// What was put, kept in memory.
		readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object> ();

		/// <summary>
		/// A null key makes this stub's Dictionary throw ArgumentNullException, unlike Android's
		/// Bundle, which accepts a null key.
		/// </summary>
		public virtual void PutString (string key, string value) { values [key] = value; }
		public virtual void PutInt (string key, int value) { values [key] = value; }
		public virtual void PutBoolean (string key, bool value) { values [key] = value; }
		public virtual void PutByteArray (string key, byte[] value) { values [key] = value; }
		public virtual void PutParcelable (string key, IParcelable value) { values [key] = value; }

		public virtual string GetString (string key, string defaultValue)
		{
			return values.TryGetValue (key, out var value) && value is string s ? s : defaultValue;
		}

		public virtual int GetInt (string key, int defaultValue)
		{
			return values.TryGetValue (key, out var value) && value is int i ? i : defaultValue;
		}
	}
}
