// Stand-in for the Java side of com.dalrivel.belvadex.veltavo.bfgKontagent (the analytics service
// behind 002_Com's BfgKontagent binding): there is no JVM here. The real service sends each custom
// event it receives to the analytics servers; here each one is written to the log: its action, the
// two values, category, type and name, and the groups' fields as the table's text.
using System;
using Android.Runtime;

namespace AndroidHost
{
	static class AnalyticsService
	{
		const string ClassName = "com/dalrivel/belvadex/veltavo/bfgKontagent";

		public static void Register ()
		{
			JavaSide.Register (ClassName, "logCustomEvent", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Hashtable;)Z", (self, args) => {
				string Text (int i) => Java.Lang.Object.GetObject<Java.Lang.Object> ((IntPtr) args [i], JniHandleOwnership.DoNotTransfer)?.ToString ();
				Lime.Logger.Write ("Analytics event received: action={0} value={1} value2={2} category={3} type={4} name={5} groups={6}",
					JNIEnv.GetString ((IntPtr) args [0], JniHandleOwnership.DoNotTransfer), Text (1), Text (2),
					JNIEnv.GetString ((IntPtr) args [3], JniHandleOwnership.DoNotTransfer), JNIEnv.GetString ((IntPtr) args [4], JniHandleOwnership.DoNotTransfer),
					JNIEnv.GetString ((IntPtr) args [5], JniHandleOwnership.DoNotTransfer), Text (6));
				return 1;
			});
		}
	}
}
