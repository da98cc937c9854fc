/*
 * Bridges a Java app-event listener to a .NET event: the registered implementor receives
 * OnAppEvent with two strings and raises its Handler with the sender it was given at construction
 * and an args object wrapping both strings.
 */
namespace Android.Gms.Ads.DoubleClick {
  using System;
  using Android.Runtime;

	public class AppEventEventArgs : EventArgs {
		string p0;
		string p1;

		public AppEventEventArgs (string p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public string P0 { get { return p0; } }

		public string P1 { get { return p1; } }
	}

	[Register ("mono/com/google/android/gms/ads/doubleclick/AppEventListenerImplementor")]
	sealed class IAppEventListenerImplementor : Java.Lang.Object, IAppEventListener {

		object sender;
		
		public IAppEventListenerImplementor (object sender)
			: base (JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/doubleclick/AppEventListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnAppEvent (string p0, string p1)
		{
			// Reading Handler into a local first means a handler removed between the null check
			// and the call cannot cause a null invocation.
			var h = Handler;
			if (h != null)
				h (sender, new AppEventEventArgs (p0, p1));
		}
		
		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IAppEventListenerImplementor value)
		{
			return value.Handler == null;
		}

		public EventHandler<AppEventEventArgs> Handler;
	}
}
