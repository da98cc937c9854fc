// Stand-in for Android.Content.IntentSender (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/IntentSender", DoNotGenerateAcw = true)]
	public sealed class IntentSender : Java.Lang.Object
	{
		internal IntentSender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
