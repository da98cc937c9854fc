// Stand-in for Android.Widget.Button (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : Android.Widget.TextView
	{
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Button (Android.Content.Context context) : base (context) { }
	}
}
