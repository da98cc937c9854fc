// Stand-in for Android.Widget.FrameLayout (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Android.Views.ViewGroup
	{
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The context is dropped here; Mono.Android passes it to the Java constructor.
		/// </summary>
		public FrameLayout (Android.Content.Context context) : base (context)
		{
		}

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : Android.Views.ViewGroup.LayoutParams
		{
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public LayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}
}
