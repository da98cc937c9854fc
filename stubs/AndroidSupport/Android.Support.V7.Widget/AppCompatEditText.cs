// Stand-in for Android.Support.V7.Widget.AppCompatEditText (Android Support Library): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Support.V7.Widget
{
	[Register ("android/support/v7/widget/AppCompatEditText", DoNotGenerateAcw = true)]
	public class AppCompatEditText : Android.Widget.EditText
	{
		protected AppCompatEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public AppCompatEditText (Android.Content.Context context) : base (context) { }
	}
}
