// Stand-in for Com.Crashlytics.Android.Answers.Shim.IKitEventLogger (Fabric Answers shim).
using System;
using Android.Runtime;

namespace Com.Crashlytics.Android.Answers.Shim
{
	[Register ("com/crashlytics/android/answers/shim/KitEventLogger", "", "Com.Crashlytics.Android.Answers.Shim.IKitEventLoggerInvoker")]
	public interface IKitEventLogger : IJavaObject, IDisposable
	{
		void LogKitEvent (KitEvent kitEvent);
	}
}
