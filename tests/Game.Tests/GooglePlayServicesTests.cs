/*
 * Tests that the C# bindings for Google Play services reach the right Java methods with the right
 * arguments. JavaSide.Register installs a handler keyed by class, method name and JNI signature;
 * the handler receives the target and each argument as a long. The handlers count calls and record
 * arguments, so each test can check what crossed to the Java side. That includes the object handle
 * and the raw bits of a double.
 */
using System;
using Android.Gms.Cast;
using Android.Gms.Common.Apis;
using Android.Runtime;
using Com.Google.Android.Gms.Wallet.Fragment;
using Xunit;

namespace Game.Tests
{
	// 007_Android: the Google Play services bindings, driven from a Java side that JavaSide plays.
	public class GooglePlayServicesTests
	{
		[Fact]
		public void CastApiFromJavaForwardsCallsWithTheApiClient ()
		{
			int connects = 0;
			long clientSeen = 0;
			double volumeSeen = 0;
			JavaSide.Register ("com/google/android/gms/common/api/GoogleApiClient", "connect", "()V", (self, args) => { connects++; return 0; });
			JavaSide.Register ("com/google/android/gms/cast/Cast$CastApi", "setVolume", "(Lcom/google/android/gms/common/api/GoogleApiClient;D)V",
				(self, args) => { clientSeen = args [0]; volumeSeen = BitConverter.Int64BitsToDouble (args [1]); return 0; });
			IntPtr castClass = JNIEnv.FindClass ("com/google/android/gms/cast/Cast");
			// The static CastApi field on the Java class must hold an object before Cast.CastApi
			// is read, otherwise the binding would have nothing to call setVolume on.
			JNIEnv.SetStaticField (castClass, JNIEnv.GetStaticFieldID (castClass, "CastApi", "Lcom/google/android/gms/cast/Cast$CastApi;"), JNIEnv.AllocObject ("com/google/android/gms/cast/Cast$CastApi"));

			var client = Java.Lang.Object.GetObject<IGoogleApiClient> (JNIEnv.AllocObject ("com/google/android/gms/common/api/GoogleApiClient"), JniHandleOwnership.DoNotTransfer);
			client.Connect ();
			Cast.CastApi.SetVolume (client, 0.25);

			Assert.Equal (1, connects);
			// The API client argument reaches the Java side as the same handle the C# wrapper
			// holds.
			Assert.Equal ((long) client.Handle, clientSeen);
			Assert.Equal (0.25, volumeSeen);
		}

		[Fact]
		public void WalletStateChangedListenerIsSetOnceAndClearedWithTheLastHandler ()
		{
			var listeners = new System.Collections.Generic.List<long> ();
			JavaSide.Register ("com/google/android/gms/wallet/fragment/WalletFragment", "setOnStateChangedListener", "(Lcom/google/android/gms/wallet/fragment/WalletFragment$OnStateChangedListener;)V",
				(self, args) => { listeners.Add (args [0]); return 0; });
			var fragment = new WalletFragment ();
			object sender = null;
			int newState = 0;
			EventHandler<WalletFragment.StateChangedEventArgs> first = (s, e) => { sender = s; newState = e.P2; };
			EventHandler<WalletFragment.StateChangedEventArgs> second = (s, e) => { };

			fragment.StateChanged += first;
			fragment.StateChanged += second;
			// Two C# handlers still register only one Java listener.
			Assert.Single (listeners);
			var listener = Java.Lang.Object.GetObject<WalletFragment.IOnStateChangedListener> (new IntPtr (listeners [0]), JniHandleOwnership.DoNotTransfer);
			listener.OnStateChanged (fragment, 1, 2, null);
			Assert.Same (fragment, sender);
			Assert.Equal (2, newState);

			fragment.StateChanged -= first;
			Assert.Single (listeners);
			fragment.StateChanged -= second;
			// Removing the last handler calls the setter again with a null listener, recorded as
			// 0, so the list holds the first listener followed by 0.
			Assert.Equal (new long [] { listeners [0], 0 }, listeners);
		}
	}
}
