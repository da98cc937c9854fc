using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Com.Dalrivel.Belvadex;
using Com.Dalrivel.Belvadex.LorvozaGdpr;
using Xunit;

namespace Game.Tests
{
	// 001_Com and 002_Com: the Com.Dalrivel.Belvadex binding (built by 002_Com.csproj).
	public class BelvadexTests
	{
		class GameActivity : LorvozaActivity
		{
			public readonly List<string> Calls = new List<string> ();
			protected override void OnCreate (Android.OS.Bundle bundle) { base.OnCreate (bundle); Calls.Add ("create"); }
			protected override void OnStart () { base.OnStart (); Calls.Add ("start"); }
			protected override void OnResume () { base.OnResume (); Calls.Add ("resume"); }
			public override void OnWindowFocusChanged (bool focus) { base.OnWindowFocusChanged (focus); Calls.Add ("focus"); }
			protected override void OnPause () { base.OnPause (); Calls.Add ("pause"); }
			protected override void OnStop () { base.OnStop (); Calls.Add ("stop"); }
			protected override void OnDestroy () { base.OnDestroy (); Calls.Add ("destroy"); }
		}

		static void Drive (Android.App.Activity activity, string method, params object[] args)
		{
			typeof (Android.App.Activity).GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (activity, args);
		}

		[Fact]
		public void HostRunsAnActivityOfTheSdkThroughItsLifecycle ()
		{
			var activity = new GameActivity ();

			Drive (activity, "OnCreate", new object [] { null });
			Drive (activity, "OnStart");
			Drive (activity, "OnResume");
			Drive (activity, "OnWindowFocusChanged", true);
			Drive (activity, "OnPause");
			Drive (activity, "OnStop");
			Drive (activity, "OnDestroy");

			Assert.NotEqual (IntPtr.Zero, activity.Handle);
			Assert.Equal (new [] { "create", "start", "resume", "focus", "pause", "stop", "destroy" }, activity.Calls);
		}

		[Fact]
		public void BothPolicyEventsShareOneJavaListenerThatRaisesThem ()
		{
			var registered = new List<long> ();
			JavaSide.Register ("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager", "addPolicyListener", "(Lcom/dalrivel/belvadex/lorvozaGdpr/lorvozaPolicyListener;)V",
				(self, args) => { registered.Add (args [0]); return 0; });
			var manager = Java.Lang.Object.GetObject<LorvozaGdprManager> (JNIEnv.AllocObject ("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager"), JniHandleOwnership.DoNotTransfer);
			int completed = 0, willShow = 0;

			manager.PoliciesCompleted += (s, e) => completed++;
			manager.WillShowPolicies += (s, e) => willShow++;
			var listener = Java.Lang.Object.GetObject<ILorvozaPolicyListener> ((IntPtr) registered [0], JniHandleOwnership.DoNotTransfer);
			listener.WillShowPolicies ();
			listener.OnPoliciesCompleted ();

			Assert.Single (registered);
			Assert.Equal (1, willShow);
			Assert.Equal (1, completed);
		}
	}
}
