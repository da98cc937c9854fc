// Stand-in for Java.IO.File (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public File () { }

		// A path on this machine's disk.
		public File (string pathname) { Path = pathname; }

		public File (File parent, string child) { Path = System.IO.Path.Combine (parent.Path, child); }

		public virtual string Path { get; }
		public virtual string AbsolutePath => System.IO.Path.GetFullPath (Path);
	}
}
