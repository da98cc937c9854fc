// Stand-in for Android.Widget.EditText (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : Android.Widget.TextView
	{
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public EditText (Android.Content.Context context) : base (context) { }
	}
}
