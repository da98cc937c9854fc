/*
 * Connects the game to the device billing service through the ZalveLin singleton and turns its
 * notifications into the ProductPurchased, ProductPriceUpdated, FinishedReceivingPrices and
 * RestorePurchasesSuccess events. Init stores the product ids, wires the notification and activity
 * lifecycle handlers, and sets the service up. Once billing initialises, prices are requested and
 * non-consumable purchases are restored. When prices arrive, purchasing is enabled and outstanding
 * consumables are consumed. Purchase starts a store purchase, or a simulated one when
 * FreePurchases is set, and the succeed, fail and restore handlers report the outcome through
 * ProductPurchased.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Android.Content;

using Com.Dalrivel.Belvadex;
using Com.Dalrivel.Belvadex.Zalvelin;
using Xamarin.Facebook.AppEvents;


namespace Match
{
	public static class ZalveLinManager
	{

		public static event ProductPurchasedHandler ProductPurchased;
		public static event ProductPriceUpdatedHandler ProductPriceUpdated;
		public static event Action FinishedReceivingPrices;
		public static event Action RestorePurchasesSuccess;

		/// <summary>
		/// These On methods let other code raise the events; each does nothing when there are no
		/// subscribers.
		/// </summary>
		public static void OnProductPurchased(bool issuccess, string productid, string transactionid)
		{
			ProductPurchased?.Invoke(issuccess, productid, transactionid);
		}

		public static void OnProductPriceUpdated(string productid, string pricestring, string currency, double value)
		{
			ProductPriceUpdated?.Invoke(productid, pricestring, currency, value);
		}
		public static void OnFinishedReceivingPrices()
		{
			FinishedReceivingPrices?.Invoke();
		}

		public static void OnRestorePurchasesSuccess()
		{
			RestorePurchasesSuccess?.Invoke();
		}

		private static ConnectingDialog waitBox;

		/// <summary>
		/// Set only after product information arrives; until then Purchase returns without doing
		/// anything.
		/// </summary>
		private static bool readyForPurchasing;
		/// <summary>
		/// True after the billing service reports successful initialisation; it gates price
		/// requests and the pause and destroy cleanup.
		/// </summary>
		private static bool billingAvailable = false;
		private static List<string> productIds;
		private static List<string> nonconsumableIds;
		private static AppEventsLogger facebookLogger;

		/// <summary>
		/// When set, Purchase skips the store and SimulatePurchase reports success after a short
		/// wait.
		/// </summary>
		public static bool FreePurchases = false;
		/// <summary>
		/// True while restoring; Purchases reads it to skip the infinite-lives bonus, and Purchase
		/// clears it.
		/// </summary>
		public static bool RestoringPurchases = false;

		public static void Init(List<string> products, List<string> nonconsumable)
		{
			productIds = products;
			nonconsumableIds = nonconsumable;
			// On successful initialisation, prices are requested and non-consumables are restored
			// without showing a no-connection dialog.
			BFGAndroidNotificationCenter.Instance.BillingInitializeSucceeded += n =>
			{
				Lime.Debug.Write(">>> Start using billing service");
				billingAvailable = true;
				ZalveLin.SharedInstance().ResumeUsingService();
				RequestProductsInfo();
				RestorePurchases(false);
			};
			BFGAndroidNotificationCenter.Instance.BillingInitializeFailed += n =>
			{
				Lime.Debug.Write("Failed to initialize billing");
				billingAvailable = false;
			};
			BFGAndroidNotificationCenter.Instance.PurchaseProductInformationSucceed += PurchaseProductInformationDidSucceed;
			BFGAndroidNotificationCenter.Instance.PurchaseProductInformationFailed += n =>
			{
				Lime.Debug.Write("Failed to obtain product information");
			};
			BFGAndroidNotificationCenter.Instance.PurchaseAskUser += PurchaseAskUser;
			BFGAndroidNotificationCenter.Instance.PurchaseSucceeded += PurchaseSucceed;
			BFGAndroidNotificationCenter.Instance.PurchaseFailed += PurchaseFailedOrCancelled;
			BFGAndroidNotificationCenter.Instance.PurchaseCancelled += PurchaseFailedOrCancelled;
			BFGAndroidNotificationCenter.Instance.RestoreSucceeded += RestoreSucceeded;
			BFGAndroidNotificationCenter.Instance.RestoreFailed += RestoreFailed;
			BFGAndroidNotificationCenter.Instance.PlacementContentStartPurchase += PlacementStartedPurchase;

			facebookLogger = AppEventsLogger.NewLogger(Lime.ActivityDelegate.Instance.Activity.ApplicationContext);

			// Each resume restarts the service and, once billing works, refreshes prices, which
			// consumes pending consumables again when the information arrives.
			Lime.ActivityDelegate.Instance.Resumed += activity =>
			{
				if (!ZalveLin.SharedInstance().StartUsingService())
				{
					Lime.Debug.Write("Billing service did not start");
				}
				if (billingAvailable)
				{
					RequestProductsInfo();
				}
			};
			Lime.ActivityDelegate.Instance.Paused += activity =>
			{
				if (billingAvailable)
				{
                    Lime.Debug.Write(">>> Pause billing service");
					ZalveLin.SharedInstance().StopUsingService();
				}
			};
			Lime.ActivityDelegate.Instance.Destroying += activity =>
			{
				if (billingAvailable)
				{
                    Lime.Debug.Write(">>> Terminating billing service");
					ZalveLin.SharedInstance().CleanupService();
				}
			};
			// Activity results are passed to the billing service unchanged, with the result code
			// cast to int.
			Lime.ActivityDelegate.Instance.ActivityResult += delegate(int requestCode, Android.App.Result resultCode, Intent data)
        	{
				ZalveLin.SharedInstance().HandleActivityResult(requestCode, (int)resultCode, data);
        	};

			Lime.ActivityDelegate.Instance.Created += delegate(Android.App.Activity activity, Android.OS.Bundle bundle)
			{
                Lime.Debug.Write(">>> Setup billing service");
                // Setup runs for every newly created activity, and once more directly below for
                // the activity that already exists.
                ZalveLin.SharedInstance().SetupService(Lime.ActivityDelegate.Instance.Activity);
			};

            Lime.Debug.Write(">>> Setup billing service");
            ZalveLin.SharedInstance().SetupService(Lime.ActivityDelegate.Instance.Activity);
        }
		private static void RestoreSucceeded(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			// A restored product is reported as a successful purchase with an empty transaction
			// id; only the starter pack is restored, and Purchases grants it only while its
			// progress flag is unset.
			string productID = notification.Object.ToString();
			if (productID != null && ProductPurchased != null)
			{
				ProductPurchased(true, productID, "");
			}

			if (RestorePurchasesSuccess != null)
				RestorePurchasesSuccess();

		}

		private static void RestoreFailed(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			new AlertDialog("[462]Purchases were not restored");
		}

		private static void PurchaseSucceed(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			// The purchase is logged to Facebook app events only when a positive cached price with
			// a currency exists.
			string productID = notification.Object.ToString();

			Lime.Logger.Write("Purchase succeeded for {0}", productID);

			Purchases.ProductPriceInfo priceInfo;
			if (Purchases.productPrices.TryGetValue(productID, out priceInfo) &&
				priceInfo.currency != null && priceInfo.value > 0.0)
			{
				facebookLogger.LogPurchase(Java.Math.BigDecimal.ValueOf(priceInfo.value), Java.Util.Currency.GetInstance(priceInfo.currency));
			}

			if (ProductPurchased != null)
			{
				ProductPurchased(true, productID, "");
			}
			// Consumed only after the ProductPurchased handlers have run.
			ConsumePurchase(productID);
		}

		private static void PurchaseAskUser(NSNotification notification)
		{
			Lime.Debug.Write(">>> PurchaseAskUser: " + notification.Object.ToString());
			string productID = notification.Object.ToString();
			// The purchase is completed straight away for the reported id, without asking
			// anything.
			ZalveLin.SharedInstance().CompletePurchase(productID);
		}

		private static void PurchaseFailedOrCancelled(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			string productID = notification.Object.ToString();
			if (productID != null)
			{
				Lime.Logger.Write("Purchase failed for {0}", productID);
			}

			// The failure reaches ProductPurchased only after the user closes the dialog.
			var dialog = new PurchaseCancelledDialog();
			dialog.Closed += () =>
			{
				if (ProductPurchased != null)
				{
					ProductPurchased(false, productID, "");
				}
			};
		}

		public static void RequestProductsInfo()
		{
			// Does nothing before Init or while billing is unavailable; an offline result or an
			// exception is only logged.
			if (productIds == null || !billingAvailable)
			{
				return;
			}

			Lime.Debug.Write("Requesting product information ({0} products)", productIds.Count);
            try
            {
                if (!ZalveLin.SharedInstance().AcquireProductInformation(productIds))
                {
                    Lime.Debug.Write("Error product information loading: Offline");
                }
            }
            catch (Exception ex)
            {
                Lime.Debug.Write("Error product information loading: " + ex.ToString());
            }


        }

        private static void PurchaseProductInformationDidSucceed(Com.Dalrivel.Belvadex.NSNotification notification)
		{
			foreach (string productId in productIds)
			{
				var productInformation = ZalveLin.SharedInstance().ProductInformation(productId);
				if (productInformation == null)
				{
					Lime.Debug.Write("Failed to obtain product information for: {0}", productId);
					continue;
				}
				var priceString = productInformation.Get("price").ToString();
				var currency = productInformation.Get("currency").ToString();
				// priceMicros is divided by a million, so 990000 becomes 0.99. When it does not
				// parse, the price string is still stored, with a null currency and value 0, which
				// keeps it out of spending totals and purchase logging.
				var priceText = productInformation.Get("priceMicros").ToString();

				double valueMicros;
				if (double.TryParse(priceText, out valueMicros))
				{
					double valueUsd = valueMicros / 1000000.0;
					ProductPriceUpdated(productId, priceString, currency, valueUsd);
				}
				else
				{
					Lime.Logger.Write("Error: can't parse price ({0})", priceText);
					ProductPriceUpdated(productId, priceString, null, 0.0);
				}
			}
			// Purchasing is enabled only now, after a full price list has arrived, and pending
			// consumable purchases are then consumed.
			readyForPurchasing = true;
			ConsumePurchases();
			FinishedReceivingPrices.SafeInvoke();
		}

		private static void ShowWaitBox()
		{
			// Only one wait box exists at a time; HideWaitBox closes it and clears the field.
			if (waitBox == null)
			{
				waitBox = new ConnectingDialog();
			}
		}

		private static void HideWaitBox()
		{
			if (waitBox != null)
			{
				waitBox.Close();
				waitBox = null;
			}
		}

		public static void Purchase(string productId)
		{
			#region Kontagent event
			// Price in hundredths for the start event, or 0 when not yet known.
			var productPrice = Purchases.productPrices.ContainsKey(productId) ?
				Purchases.productPrices[productId].value : 0.0;
			Kontagent.FireEvent(
				Kontagent.Category.Iap, "", "",
				Kontagent.StatsAction.Start, (int)(productPrice * 100),
				new Kontagent.StatStandard(),
				Kontagent.StatLocation.FetchFromGameScreen(),
				Kontagent.StatUserStats.Fetch(),
				new Kontagent.StatBalances(),
				new Kontagent.StatFlags(),
				new Kontagent.StatAbTest(),
				new Kontagent.StatCurrency(productId));
			#endregion
			Lime.Logger.Write("Purchasing for {0}", productId);
            if (FreePurchases)
            {
				RestoringPurchases = false;
				SimulatePurchase(productId);
                return;
            }
            // Before prices arrive the call is ignored without any message.
            if (!readyForPurchasing)
                return;
			RestoringPurchases = false;
			Lime.Debug.Write(">>> BeginPurchase " + productId);
			// When BeginPurchase refuses, a no-connection dialog appears only if the network is
			// down; otherwise nothing is shown.
			if (ZalveLin.SharedInstance().BeginPurchase(productId))
            {
				Lime.Debug.Write("ProductId: " + productId);
            }
            else
            {
                            if (!Toolbox.IsNetworkAvailable())
                            {
                                new NoInternetConnectionDialog();
                            }
            }
		}

		private static void ConsumePurchases()
		{
			foreach (var productId in productIds)
			{
				// The starter pack, the only non-consumable id, is never consumed here.
				if (!nonconsumableIds.Contains(productId))
				{
					ConsumePurchase(productId);
				}
			}
		}

		private static void ConsumePurchase(string productId)
		{
			Lime.Debug.Write(">>> Consuming: " + productId);
			ZalveLin.SharedInstance().ConsumePurchase(productId);
		}

		private static void SimulatePurchase(string productId)
		{
			// Runs on a worker thread so the 500 ms wait does not block; the dialog and the
			// ProductPurchased event are both passed to the main thread.
			var thread = new Thread(() =>
			{
				Lime.Application.InvokeOnMainThread(ShowWaitBox);
				Thread.Sleep(500);
				Lime.Application.InvokeOnMainThread(() =>
				{
					HideWaitBox();
					if (ProductPurchased != null)
					{
						ProductPurchased(true, productId, "");
					}
				});
			});
			thread.Start();
		}

		public static void RestorePurchases(bool alertIfNoInternetConnection = true)
		{
            // Only non-consumable ids are restored; each result arrives later through
            // RestoreSucceeded or RestoreFailed.
            if (Toolbox.IsNetworkAvailable())
            {
				RestoringPurchases = true;
                foreach (var productId in nonconsumableIds)
                {
                    Lime.Debug.Write("Restore purchase: {0}", productId);
                    ZalveLin.SharedInstance().RestorePurchase(productId);
                }
            }
            else
            {
                if (alertIfNoInternetConnection)
                {
                    new NoInternetConnectionDialog();
                }
            }

        }

        private static void PlacementStartedPurchase(NSNotification notification)
        {
            var dictionarySerialized = notification.Object.ToString();
            // Parses a string shaped like {purchaseProductID=x, other=y} into key and value pairs;
            // a pair without an equals sign, a repeated key or a missing purchaseProductID key
            // throws.
            var dictionary = dictionarySerialized.Trim(new char[] { '{', '}' }).Split(',')
                        .Select(s => s.Trim().Split('=')).ToDictionary(a => a[0], a => a[1]);
            var productId = dictionary["purchaseProductID"];
            Lime.Debug.Write(">>> PlacementStartedPurchase " + productId);
            Purchase(productId);
        }
    }
}
