// Stand-in for Android.Widget.TextView (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View
	{
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public TextView (Android.Content.Context context) : base (context) { }
	}
}
