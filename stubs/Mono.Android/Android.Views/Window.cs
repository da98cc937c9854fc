// Stand-in for Android.Views.Window (Mono.Android): an activity's window; its decor view keeps
// the system UI flags set on it.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object
	{
		protected Window (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Window (Android.Content.Context context)
		{
			DecorView = new View (context);
		}

		public virtual View DecorView { get; }
	}
}
