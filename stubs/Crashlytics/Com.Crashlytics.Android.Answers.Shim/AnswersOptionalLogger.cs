// Stand-in for Com.Crashlytics.Android.Answers.Shim.AnswersOptionalLogger (Fabric Answers shim):
// Answers is not present, so the logger it hands out drops every event, as the real shim does
// when the Answers kit is missing.
using System;
using Android.Runtime;

namespace Com.Crashlytics.Android.Answers.Shim
{
	[Register ("com/crashlytics/android/answers/shim/AnswersOptionalLogger", DoNotGenerateAcw = true)]
	public class AnswersOptionalLogger : Java.Lang.Object
	{
		static readonly IKitEventLogger logger = new NoOpLogger ();

		protected AnswersOptionalLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static IKitEventLogger Get ()
		{
			return logger;
		}

		class NoOpLogger : Java.Lang.Object, IKitEventLogger
		{
			public void LogKitEvent (KitEvent kitEvent)
			{
			}
		}
	}
}
