// Stand-in for the Renratec SDK's CBImpressionActivity (com.renratec.sdk): there is no Android here.
using System;
using Android.Runtime;

namespace Com.Renratec.Sdk
{
	[Register ("com/renratec/sdk/CBImpressionActivity", DoNotGenerateAcw = true)]
	public class CBImpressionActivity : global::Android.App.Activity
	{
		protected CBImpressionActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
