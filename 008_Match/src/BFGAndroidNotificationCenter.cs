/*
 * Singleton that forwards native Android notifications to C# events. Initialize registers the
 * instance with the native default notification center once per notification name, passing the
 * name of one of the exported Handle methods as the callback; each handler then raises the
 * matching event through SafeInvoke. Subscribers attach to the events on Instance, and Terminate
 * removes this observer again. Branding completion is passed on at most once per instance.
 */
using System;

namespace Match
{
	/// <summary>
	/// Derives from Java.Lang.Object so the native side can hold a reference to it and call its
	/// exported methods.
	/// </summary>
	public class BFGAndroidNotificationCenter : Java.Lang.Object
	{
		/// <summary>
		/// Shared instance that callers subscribe through; since the branding flag lives on it,
		/// BrandingComplete fires at most once through it.
		/// </summary>
		public static readonly BFGAndroidNotificationCenter Instance = new BFGAndroidNotificationCenter();

		/// <summary>
		/// Each event receives the native notification object exactly as its handler got it.
		/// </summary>
		public event Action<Com.Dalrivel.Belvadex.NSNotification> ColdStart;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> WarmStart;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> BrandingComplete;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> BillingInitializeFailed;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> BillingInitializeSucceeded;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> PurchaseProductInformationSucceed;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> PurchaseProductInformationFailed;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> PurchaseSucceeded;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> PurchaseFailed;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> PurchaseCancelled;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> PurchaseAskUser;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> RestoreFailed;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> RestoreSucceeded;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> UDIDUpdated;
		public event Action<Com.Dalrivel.Belvadex.NSNotification> PlacementContentStartPurchase;

		/// <summary>
		/// Set by the first branding notification; later ones are ignored.
		/// </summary>
		bool isBrandingCompletedOnce = false;

		/// <summary>
		/// Pairs with Terminate, which undoes every registration made here.
		/// </summary>
		public void Initialize()
		{
			// The second argument of each AddObserver call is the name the native side uses to
			// find the handler, so it must match an exported method below; renaming a Handle
			// method means changing its string here too.
			var notificationCenter = Com.Dalrivel.Belvadex.NSNotificationCenter.DefaultCenter();
			notificationCenter.AddObserver(this, "HandleColdStart", "BFGPROMODASHBOARD_NOTIFICATION_CONTINUE", null);
			notificationCenter.AddObserver(this, "HandleWarmStart", "BFGPROMODASHBOARD_NOTIFICATION_APPLICATION_RESUMED", null);
			notificationCenter.AddObserver(this, "HandleBrandingComplete", "BFGBRANDING_NOTIFICATION_COMPLETED", null);
			notificationCenter.AddObserver(this, "HandlePurchaseProductInformationSucceed", "NOTIFICATION_PURCHASE_PRODUCTINFORMATION", null);
			notificationCenter.AddObserver(this, "HandlePurchaseProductInformationFailed", "NOTIFICATION_PURCHASE_PRODUCTINFORMATION_FAILED", null);
			notificationCenter.AddObserver(this, "HandleBillingInitializeFailed", "NOTIFICATION_BILLING_INITIALIZE_FAILED", null);
			notificationCenter.AddObserver(this, "HandleBillingInitializeSucceeded", "NOTIFICATION_BILLING_INITIALIZE_SUCCEEDED", null);
			notificationCenter.AddObserver(this, "HandlePurchaseSucceeded", "NOTIFICATION_PURCHASE_SUCCEEDED", null);
			notificationCenter.AddObserver(this, "HandlePurchaseFailed", "NOTIFICATION_PURCHASE_FAILED", null);
			notificationCenter.AddObserver(this, "HandlePurchaseCancelled", "NOTIFICATION_PURCHASE_CANCELLED", null);
			notificationCenter.AddObserver(this, "HandlePurchaseAskUser", "NOTIFICATION_PURCHASE_ASKUSER", null);
			notificationCenter.AddObserver(this, "HandleRestoreFailed", "NOTIFICATION_RESTORE_FAILED", null);
			notificationCenter.AddObserver(this, "HandleRestoreSucceeded", "NOTIFICATION_RESTORE_SUCCEEDED", null);
			notificationCenter.AddObserver(this, "HandleUDIDUpdated", "BFUDID_NOTIFICATION_UPDATED", null);
			notificationCenter.AddObserver(this, "HandlePlacementContentStartPurchase", "BFG_NOTIFICATION_PLACEMENT_CONTENT_START_PURCHASE", null);
		}

		public void Terminate()
		{
			// Removes this object as an observer from the default center.
			Com.Dalrivel.Belvadex.NSNotificationCenter.DefaultCenter().RemoveObserver(this);
		}

		/// <summary>
		/// Java.Interop.Export publishes the method to Java under its own name, which is how the
		/// string names passed in Initialize reach it.
		/// </summary>
		[Java.Interop.Export]
		public void HandlePurchaseAskUser(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			PurchaseAskUser.SafeInvoke(notification);
		}

		[Java.Interop.Export]
		public void HandleColdStart(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			ColdStart.SafeInvoke(notification);
		}

		[Java.Interop.Export]
		public void HandleWarmStart(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			WarmStart.SafeInvoke(notification);
		}

		[Java.Interop.Export]
		public void HandleBrandingComplete(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			// Example: two completion notifications raise BrandingComplete only for the first.
			if(isBrandingCompletedOnce)
			{
				return;
			}
			isBrandingCompletedOnce = true;
			BrandingComplete.SafeInvoke(notification);
		}

		[Java.Interop.Export]
		public void HandleBillingInitializeFailed(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			BillingInitializeFailed.SafeInvoke(notification);
		}

		[Java.Interop.Export]
		public void HandleBillingInitializeSucceeded(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			BillingInitializeSucceeded.SafeInvoke(notification);
		}

		[Java.Interop.Export]
		public void HandlePurchaseProductInformationSucceed(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			PurchaseProductInformationSucceed.SafeInvoke(notification);
		}

		[Java.Interop.Export]
		public void HandlePurchaseProductInformationFailed(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			PurchaseProductInformationFailed.SafeInvoke(notification);
		}

		/// <summary>
		/// Purchase outcomes arrive as separate notifications for success, failure, cancellation
		/// and ask-user, each raising its own event.
		/// </summary>
		[Java.Interop.Export]
		public void HandlePurchaseSucceeded(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			PurchaseSucceeded.SafeInvoke(notification);
		}

		[Java.Interop.Export]
		public void HandlePurchaseFailed(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			PurchaseFailed.SafeInvoke(notification);
		}

		[Java.Interop.Export]
		public void HandlePurchaseCancelled(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			PurchaseCancelled.SafeInvoke(notification);
		}

		/// <summary>
		/// Restore outcomes are likewise split into a failed and a succeeded event.
		/// </summary>
		[Java.Interop.Export]
		public void HandleRestoreFailed(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			RestoreFailed.SafeInvoke(notification);
		}

		[Java.Interop.Export]
		public void HandleRestoreSucceeded(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			RestoreSucceeded.SafeInvoke(notification);
		}

		[Java.Interop.Export]
		public void HandleUDIDUpdated(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			UDIDUpdated.SafeInvoke(notification);
		}

		[Java.Interop.Export]
		public void HandlePlacementContentStartPurchase(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			PlacementContentStartPurchase.SafeInvoke(notification);
		}
	}
}
