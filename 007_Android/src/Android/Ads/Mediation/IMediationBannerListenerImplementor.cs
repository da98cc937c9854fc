/*
 * Managed implementation of the Java banner listener that turns each Java callback into a .NET
 * event. When one of the six On... methods is called, it copies its handler field into a local and
 * returns quietly if nothing is subscribed. Otherwise it invokes the handler with the sender
 * captured at construction and a new EventArgs object wrapping the callback arguments. __IsEmpty
 * reports whether no handler is attached to any of the six fields.
 */
namespace Android.Ads.Mediation {
	using System;
	using Android.Runtime;
	
	[Register ("mono/com/google/ads/mediation/MediationBannerListenerImplementor")]
	sealed class IMediationBannerListenerImplementor : Java.Lang.Object, IMediationBannerListener {
		/// <summary>
		/// Object passed as the sender of every raised event; it is stored as given, so a null
		/// sender is passed through unchanged.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer through the no-argument constructor signature and takes ownership
		/// of the returned local reference; FinishCreateInstance must then run on the same Handle
		/// before the object is used.
		/// </summary>
		public IMediationBannerListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/google/ads/mediation/MediationBannerListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<ClickEventArgs> OnClickHandler;

		public void OnClick (global::Android.Ads.Mediation.IMediationBannerAdapter p0)
		{
			// Reading the field once into a local means a handler removed on another thread
			// between the null check and the call cannot lead to a null invocation.
			EventHandler<ClickEventArgs> handler = this.OnClickHandler;
			if (handler != null)
				handler (this.sender, new ClickEventArgs (p0));
		}
		
		public EventHandler<BannerDismissScreenEventArgs> OnDismissScreenHandler;

		public void OnDismissScreen (global::Android.Ads.Mediation.IMediationBannerAdapter p0)
		{
			EventHandler<BannerDismissScreenEventArgs> handler = this.OnDismissScreenHandler;
			if (handler != null)
				handler (this.sender, new BannerDismissScreenEventArgs (p0));
		}
		
		public EventHandler<BannerFailedToReceiveAdEventArgs> OnFailedToReceiveAdHandler;

		public void OnFailedToReceiveAd (global::Android.Ads.Mediation.IMediationBannerAdapter p0, global::Android.Ads.AdRequest.ErrorCode p1)
		{
			EventHandler<BannerFailedToReceiveAdEventArgs> handler = this.OnFailedToReceiveAdHandler;
			if (handler != null)
				handler (this.sender, new BannerFailedToReceiveAdEventArgs (p0, p1));
		}
		
		public EventHandler<BannerLeaveApplicationEventArgs> OnLeaveApplicationHandler;

		public void OnLeaveApplication (global::Android.Ads.Mediation.IMediationBannerAdapter p0)
		{
			EventHandler<BannerLeaveApplicationEventArgs> handler = this.OnLeaveApplicationHandler;
			if (handler != null)
				handler (this.sender, new BannerLeaveApplicationEventArgs (p0));
		}
		
		public EventHandler<BannerPresentScreenEventArgs> OnPresentScreenHandler;

		public void OnPresentScreen (global::Android.Ads.Mediation.IMediationBannerAdapter p0)
		{
			EventHandler<BannerPresentScreenEventArgs> handler = this.OnPresentScreenHandler;
			if (handler != null)
				handler (this.sender, new BannerPresentScreenEventArgs (p0));
		}
		
		public EventHandler<BannerReceiveAdEventArgs> OnReceivedAdHandler;

		public void OnReceivedAd (global::Android.Ads.Mediation.IMediationBannerAdapter p0)
		{
			EventHandler<BannerReceiveAdEventArgs> handler = this.OnReceivedAdHandler;
			if (handler != null)
				handler (this.sender, new BannerReceiveAdEventArgs (p0));
		}
		
		/// <summary>
		/// True only when all six handler fields are null; value itself must not be null, because
		/// its fields are read directly.
		/// </summary>
		internal static bool __IsEmpty (IMediationBannerListenerImplementor value)
		{
			return value.OnClickHandler == null && value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null && value.OnPresentScreenHandler == null && value.OnReceivedAdHandler == null;
		}
	}
}
