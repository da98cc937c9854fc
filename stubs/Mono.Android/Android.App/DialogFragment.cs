// Stand-in for Android.App.DialogFragment (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment
	{
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public DialogFragment ()
		{
		}
	}
}
