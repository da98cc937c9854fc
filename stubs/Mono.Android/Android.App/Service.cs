// Stand-in for Android.App.Service (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : Android.Content.ContextWrapper
	{
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Service () { }

		public abstract Android.OS.IBinder OnBind (Android.Content.Intent intent);
	}
}
