/*
 * Checks that the publisher's events share a single Java listener. Adding the first handler
 * installs the listener through setEventListener. Java callbacks on that listener reach the
 * matching managed handlers. Only removing the last handler clears the listener by passing null.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Zenteza.Sdk;
using Xunit;

namespace Game.Tests
{
	// 006_Com: the Zenteza publisher binding, driven from a Java side that JavaSide plays.
	public class ZentezaPublisherTests
	{
		[Fact]
		public void AdEventsShareOneJavaListenerThatIsClearedWithTheLastHandler ()
		{
			// Records every handle passed to setEventListener; 0 is a null listener.
			var listenersSet = new List<long> ();
			JavaSide.Register ("com/zenteza/sdk/ZentezaPub", "setEventListener", "(Lcom/zenteza/sdk/ZentezaPub$EventListener;)V",
				(self, args) => { listenersSet.Add (args [0]); return 0; });
			var pub = Java.Lang.Object.GetObject<ZentezaPub> (JNIEnv.AllocObject ("com/zenteza/sdk/ZentezaPub"), JniHandleOwnership.DoNotTransfer);
			int ends = 0;
			double viewed = 0;
			EventHandler onEnd = (sender, e) => { Assert.Same (pub, sender); ends++; };
			EventHandler<ZentezaPub.ZentezaViewEventArgs> onView = (sender, e) => viewed = e.P0 + e.P1;

			pub.ZentezaAdEnd += onEnd;
			pub.ZentezaView += onView;
			// Two different events were subscribed, but only one setEventListener call was made.
			Assert.Single (listenersSet);
			Assert.NotEqual (0, listenersSet [0]);

			// Java calls the one listener it was given.
			var listener = Java.Lang.Object.GetObject<ZentezaPub.IEventListener> ((IntPtr) listenersSet [0], JniHandleOwnership.DoNotTransfer);
			listener.OnZentezaAdEnd ();
			// The handler sums its two arguments: 1.5 + 2.0 gives 3.5.
			listener.OnZentezaView (1.5, 2.0);
			Assert.Equal (1, ends);
			Assert.Equal (3.5, viewed);

			pub.ZentezaAdEnd -= onEnd;
			// ZentezaView still has a handler, so the listener stays installed.
			Assert.Single (listenersSet);
			pub.ZentezaView -= onView;
			// Removing the last handler passes a null handle, so the list becomes the handle
			// followed by 0.
			Assert.Equal (new long [] { listenersSet [0], 0 }, listenersSet);
		}
	}
}
