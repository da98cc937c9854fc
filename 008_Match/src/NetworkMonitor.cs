/*
 * Tracks whether a network connection is up on Android. The lazily created singleton asks the
 * connectivity service once when it is constructed. After that, a background loop asks again every
 * second and stores the answer in IsAvailable, so readers see a value up to about a second old.
 */
using System;
using System.Threading.Tasks;

namespace Match
{
	public class NetworkMonitor
	{
		private interface IImplementation
		{
			bool GetIsAvailable();
		}

		private class AndroidImplementation : IImplementation
		{
			private readonly Android.Net.ConnectivityManager connectivityManager;

			public AndroidImplementation()
			{
				var context = Lime.ActivityDelegate.Instance.Activity;
				connectivityManager = (Android.Net.ConnectivityManager)context.GetSystemService(Android.Content.Context.ConnectivityService);
			}

			public bool GetIsAvailable()
			{
				var info = connectivityManager.ActiveNetworkInfo;
				// No active network info means no network, so null is reported as unavailable.
				return info != null && info.IsConnected;
			}
		}

		public static NetworkMonitor Instance => instance.Value;
		private static readonly Lazy<NetworkMonitor> instance = new Lazy<NetworkMonitor>();

		public bool IsAvailable { get; private set; }
		private readonly IImplementation implementation;
		private readonly Task task;

		public NetworkMonitor()
		{
			implementation = new AndroidImplementation();
			IsAvailable = implementation.GetIsAvailable();
			task = Task.Factory.StartNew(UdateStatusAsync, TaskCreationOptions.LongRunning);
		}

		public async void UdateStatusAsync()
		{
			while (true) {
				await Task.Delay(1000);
				IsAvailable = implementation.GetIsAvailable();
			}
		}
	}
}
