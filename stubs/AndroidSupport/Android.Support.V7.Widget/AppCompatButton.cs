// Stand-in for Android.Support.V7.Widget.AppCompatButton (Android Support Library): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Support.V7.Widget
{
	[Register ("android/support/v7/widget/AppCompatButton", DoNotGenerateAcw = true)]
	public class AppCompatButton : Android.Widget.Button
	{
		protected AppCompatButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public AppCompatButton (Android.Content.Context context) : base (context) { }
	}
}
