// Stand-in for Com.Syravo.Sdk.Support.ContactUsButtonVisibility (Syravo support SDK): there is no Java SDK here.
using System;
using Android.Runtime;

namespace Com.Syravo.Sdk.Support
{
	[Register ("com/syravo/sdk/support/ContactUsButtonVisibility", DoNotGenerateAcw = true)]
	public sealed class ContactUsButtonVisibility : Java.Lang.Enum
	{
		internal ContactUsButtonVisibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
