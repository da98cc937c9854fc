// Stand-in for Com.Crashlytics.Android.Crashlytics (Crashlytics SDK): there is no crash reporting
// here; what would be sent is dropped.
using System;
using Android.Runtime;

namespace Com.Crashlytics.Android
{
	[Register ("com/crashlytics/android/Crashlytics", DoNotGenerateAcw = true)]
	public class Crashlytics : Java.Lang.Object
	{
		protected Crashlytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static void Log (string msg)
		{
		}

		public static void LogException (Java.Lang.Throwable throwable)
		{
		}

		public static void SetString (string key, string value)
		{
		}
	}
}
