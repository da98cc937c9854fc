// Stand-in for Java.Lang.Byte (Mono.Android): Java's signed byte.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Byte", DoNotGenerateAcw = true)]
	public sealed class Byte : Number
	{
		readonly sbyte value;
		public Byte (sbyte value) { this.value = value; }
		public override double DoubleValue () { return value; }
		public override string ToString () { return value.ToString (); }
		/// <summary>
		/// Each call here makes a new object, while Java's Byte.valueOf returns cached instances.
		/// </summary>
		public static Byte ValueOf (sbyte b) { return new Byte (b); }
	}
}
