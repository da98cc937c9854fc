// Stand-in for the Java side of com.dalrivel.belvadex.lorvozaGdpr.lorvozaGdprManager (the consent
// service behind 002_Com's LorvozaGdprManager binding): there is no JVM here. The real service
// shows its policies and, once the user has accepted them, calls each added listener's
// onPoliciesCompleted; here the user has already accepted, so an added listener is answered at once.
using System;
using Android.Runtime;
using Com.Dalrivel.Belvadex.LorvozaGdpr;

namespace AndroidHost
{
	static class LorvozaGdprService
	{
		const string ClassName = "com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager";

		public static void Register ()
		{
			JavaSide.Register (ClassName, "addPolicyListener", "(Lcom/dalrivel/belvadex/lorvozaGdpr/lorvozaPolicyListener;)V", (self, args) => {
				var listener = Java.Lang.Object.GetObject<ILorvozaPolicyListener> ((IntPtr) args [0], JniHandleOwnership.DoNotTransfer);
				listener?.OnPoliciesCompleted ();
				return 0;
			});
		}
	}
}
