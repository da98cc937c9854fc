// Stand-in for Android.App.Application (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.ContextWrapper
	{
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Application ()
		{
		}
	}
}
