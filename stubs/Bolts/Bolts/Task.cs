// Stand-in for Bolts.Task (Bolts library): there is no Android here.
using System;
using Android.Runtime;

namespace Bolts
{
	[Register ("bolts/Task", DoNotGenerateAcw = true)]
	public class Task : Java.Lang.Object
	{
		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Task () { }
	}
}
