// Stand-in for Java.Math.BigDecimal (Mono.Android): there is no Android here; the value is kept as
// a double.
using System;
using Android.Runtime;

namespace Java.Math
{
	[Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
	public class BigDecimal : Java.Lang.Number
	{
		protected BigDecimal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		BigDecimal (double value) { this.value = value; }

		// A decimal number written out, e.g. "12.5".
		public BigDecimal (string val) { value = double.Parse (val, System.Globalization.CultureInfo.InvariantCulture); }

		readonly double value;

		public static BigDecimal ValueOf (double value)
		{
			return new BigDecimal (value);
		}

		public override double DoubleValue ()
		{
			return value;
		}

		public override string ToString ()
		{
			return value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
