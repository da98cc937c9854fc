// Stand-in for Java.Util.Hashtable (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Hashtable", DoNotGenerateAcw = true)]
	public class Hashtable : Java.Util.Dictionary
	{
		protected Hashtable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Hashtable () { }

		// The table keeps its entries in memory, keyed by each key's text.
		readonly System.Collections.Generic.Dictionary<string, Java.Lang.Object> entries = new System.Collections.Generic.Dictionary<string, Java.Lang.Object> ();

		public virtual Java.Lang.Object Get (Java.Lang.Object key)
		{
			Java.Lang.Object value;
			return key != null && entries.TryGetValue (key.ToString (), out value) ? value : null;
		}

		public virtual Java.Lang.Object Put (Java.Lang.Object key, Java.Lang.Object value)
		{
			Java.Lang.Object previous = Get (key);
			entries [key.ToString ()] = value;
			return previous;
		}

		// As Java writes a table: {key=value, ...}.
		public override string ToString ()
		{
			return "{" + string.Join (", ", System.Linq.Enumerable.Select (entries, e => e.Key + "=" + e.Value)) + "}";
		}
	}
}
