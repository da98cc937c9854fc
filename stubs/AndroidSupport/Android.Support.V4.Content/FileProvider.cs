// Stand-in for Android.Support.V4.Content.FileProvider (Android Support Library): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Support.V4.Content
{
	[Register ("android/support/v4/content/FileProvider", DoNotGenerateAcw = true)]
	public class FileProvider : global::Android.Content.ContentProvider
	{
		protected FileProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public FileProvider ()
		{
		}
	}
}
