// Stand-in for the Renratec SDK's RenratecActivity (com.renratec.sdk): there is no Android here.
using System;
using Android.Runtime;

namespace Com.Renratec.Sdk
{
	[Register ("com/renratec/sdk/RenratecActivity", DoNotGenerateAcw = true)]
	public abstract class RenratecActivity : global::Android.App.Activity
	{
		protected RenratecActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
