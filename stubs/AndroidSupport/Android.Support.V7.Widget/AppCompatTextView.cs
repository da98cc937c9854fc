// Stand-in for Android.Support.V7.Widget.AppCompatTextView (Android Support Library): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Support.V7.Widget
{
	[Register ("android/support/v7/widget/AppCompatTextView", DoNotGenerateAcw = true)]
	public class AppCompatTextView : Android.Widget.TextView
	{
		protected AppCompatTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public AppCompatTextView (Android.Content.Context context) : base (context) { }
	}
}
