using System;
using Android.Runtime;

namespace Com.Meldevel.Otto {

	// Binding of the Java interface com.meldevel.otto.ThreadEnforcer; its file was missing from this part, and its
	// members are the ones its invoker here implements.
	[global::Android.Runtime.Register ("com/meldevel/otto/ThreadEnforcer", "", "Com.Meldevel.Otto.IThreadEnforcerInvoker")]
	public partial interface IThreadEnforcer : IJavaObject, IDisposable {
	}
}
