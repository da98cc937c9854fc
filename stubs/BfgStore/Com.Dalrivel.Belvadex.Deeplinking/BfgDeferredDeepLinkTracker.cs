// Stand-in for the BFG toolkit's deferred deep-link tracker (com.dalrivel.belvadex.deeplinking),
// which 002_Com's bindings don't carry: there is no install referrer here, so the listener is kept
// and never called.
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Deeplinking
{
	public class BfgDeferredDeepLinkTracker
	{
		public static BfgDeferredDeepLinkTracker Instance { get; } = new BfgDeferredDeepLinkTracker ();

		public IJavaObject Listener { get; private set; }

		public void SetDeferredDeepLinkListener (IJavaObject listener)
		{
			Listener = listener;
		}
	}
}
