using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of the Java interface com.meldevel.okhttp.Dns; its file was missing from this part, and its
	// members are the ones its invoker here implements.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Dns", "", "Com.Meldevel.Okhttp.IDnsInvoker")]
	public partial interface IDns : IJavaObject, IDisposable {

		[global::Android.Runtime.Register ("lookup", "(Ljava/lang/String;)Ljava/util/List;", "GetLookup_Ljava_lang_String_Handler:Com.Meldevel.Okhttp.IDnsInvoker, RetroFit2-GSONConverter")]
		System.Collections.Generic.IList<Java.Net.InetAddress> Lookup (string p0);
	}
}
