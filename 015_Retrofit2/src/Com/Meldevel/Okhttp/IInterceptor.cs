using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of the Java interface com.meldevel.okhttp.Interceptor; its file was missing from this part, and its
	// members are the ones its invoker here implements.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Interceptor", "", "Com.Meldevel.Okhttp.IInterceptorInvoker")]
	public partial interface IInterceptor : IJavaObject, IDisposable {
	}
}
