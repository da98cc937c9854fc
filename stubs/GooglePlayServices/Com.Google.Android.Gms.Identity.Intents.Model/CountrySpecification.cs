// Stand-in for Com.Google.Android.Gms.Identity.Intents.Model.CountrySpecification (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Identity.Intents.Model
{
	[Register ("com/google/android/gms/identity/intents/model/CountrySpecification", DoNotGenerateAcw = true)]
	public class CountrySpecification : Java.Lang.Object
	{
		protected CountrySpecification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
