// Stand-in for Android.Widget.ImageView (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View
	{
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ImageView (Android.Content.Context context) : base (context) { }
	}
}
