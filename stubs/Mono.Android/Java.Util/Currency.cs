// Stand-in for Java.Util.Currency (Mono.Android): there is no Android here; a currency is its
// ISO 4217 code.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Currency", DoNotGenerateAcw = true)]
	public sealed class Currency : Java.Lang.Object
	{
		Currency (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Currency (string currencyCode) { CurrencyCode = currencyCode; }

		public string CurrencyCode { get; }

		public static Currency GetInstance (string currencyCode)
		{
			return new Currency (currencyCode);
		}

		public override string ToString ()
		{
			return CurrencyCode;
		}
	}
}
