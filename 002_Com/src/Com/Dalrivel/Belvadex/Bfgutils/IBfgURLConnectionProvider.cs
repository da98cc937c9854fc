using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Bfgutils {
	// The Java interface com/dalrivel/belvadex/bfgutils/bfgURLConnectionProvider; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgutils/bfgURLConnectionProvider", "", "Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionProviderInvoker")]
	public interface IBfgURLConnectionProvider : IJavaObject {
	}
}
