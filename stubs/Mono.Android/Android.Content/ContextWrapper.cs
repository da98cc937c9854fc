// Stand-in for Android.Content.ContextWrapper (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public ContextWrapper ()
		{
		}
	}
}
