// Stand-in for Android.Content.ContentResolver (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public class ContentResolver : Java.Lang.Object
	{
		protected ContentResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public ContentResolver ()
		{
		}

		// Only file: URIs name content on this machine; they open the file.
		public virtual System.IO.Stream OpenInputStream (Android.Net.Uri uri)
		{
			if (uri?.Path == null)
				throw new System.IO.FileNotFoundException (uri?.ToString ());
			return System.IO.File.OpenRead (uri.Path);
		}
	}
}
