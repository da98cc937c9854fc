/*
 * Tests the Belvadex GDPR manager binding against a fake Java side. Subscribing to both policy
 * events must register one Java listener, and calls on that listener must raise each managed event
 * once.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Dalrivel.Belvadex;
using Com.Dalrivel.Belvadex.LorvozaGdpr;
using Xunit;

namespace Game.Tests
{
	// 001_Com and 002_Com: the Com.Dalrivel.Belvadex binding (built by 002_Com.csproj).
	public class BelvadexTests
	{
		[Fact]
		public void BothPolicyEventsShareOneJavaListenerThatRaisesThem ()
		{
			var registered = new List<long> ();
			// Plays addPolicyListener by storing each listener handle passed, so the count shows
			// how many times the binding registered a listener.
			JavaSide.Register ("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager", "addPolicyListener", "(Lcom/dalrivel/belvadex/lorvozaGdpr/lorvozaPolicyListener;)V",
				(self, args) => { registered.Add (args [0]); return 0; });
			var manager = Java.Lang.Object.GetObject<LorvozaGdprManager> (JNIEnv.AllocObject ("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager"), JniHandleOwnership.DoNotTransfer);
			int completed = 0, willShow = 0;

			manager.PoliciesCompleted += (s, e) => completed++;
			manager.WillShowPolicies += (s, e) => willShow++;
			// Wraps the registered handle so the listener is called as Java would call it.
			var listener = Java.Lang.Object.GetObject<ILorvozaPolicyListener> ((IntPtr) registered [0], JniHandleOwnership.DoNotTransfer);
			listener.WillShowPolicies ();
			listener.OnPoliciesCompleted ();

			Assert.Single (registered);
			Assert.Equal (1, willShow);
			Assert.Equal (1, completed);
		}
	}
}
