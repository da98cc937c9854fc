using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Bfgutils {
	// The Java interface com/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface", "", "Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterfaceInvoker")]
	public interface IBfgURLConnectionInterface : IJavaObject {
	}
}
