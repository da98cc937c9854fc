// Stand-in for Java.Lang.Short (Mono.Android).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Short", DoNotGenerateAcw = true)]
	public sealed class Short : Number
	{
		readonly short value;
		public Short (short value) { this.value = value; }
		public override double DoubleValue () { return value; }
		public override string ToString () { return value.ToString (); }
		/// <summary>
		/// Each call here makes a new object, while Java's Short.valueOf caches values from -128 to
		/// 127.
		/// </summary>
		public static Short ValueOf (short s) { return new Short (s); }
	}
}
