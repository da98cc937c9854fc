// Stand-in for Android.Content.PM.PackageManager (Mono.Android): knows the one installed package,
// the app itself (named and versioned as Context.Package says).
using System;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object
	{
		protected PackageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public PackageManager ()
		{
		}

		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != Context.Package.PackageName)
				throw new NameNotFoundException (packageName);
			return Context.Package;
		}

		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string name) : base (name)
			{
			}
		}
	}
}
