// Stand-in for Android.Net.Uri (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract class Uri : Java.Lang.Object, Android.OS.IParcelable
	{
		public int DescribeContents () => 0;
		public void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Uri () { }

		public virtual string Path => null;

		// A file: URI for the file on this machine's disk.
		public static Uri FromFile (Java.IO.File file) => new FileUri (file.Path);

		/// <summary>
		/// Only the text is kept, so Path gives null, unlike Android, which parses the path out.
		/// </summary>
		public static Uri Parse (string uriString) => new StringUri (uriString);

		sealed class StringUri : Uri
		{
			readonly string text;
			public StringUri (string text) { this.text = text; }
			public override string ToString () => text;
		}

		sealed class FileUri : Uri
		{
			readonly string path;
			public FileUri (string path) { this.path = path; }
			public override string Path => path;
			public override string ToString () => "file://" + path;
		}
	}
}
