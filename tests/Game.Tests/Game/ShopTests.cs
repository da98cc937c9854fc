/*
 * Tests the shop, purchases, lives, daily rewards and the weekly soup event by setting progress
 * and config fields directly, then clicking dialog buttons or moving the game's clock with the
 * time cheat. The constructor and Dispose both reset the clock and set the store to answer unpaid,
 * and Dispose closes every open dialog. This way a test that opens a shop or advances time does
 * not leak that state into the next test in the shared "Game" collection.
 */
using System;
using System.IO;
using System.Linq;
using Match;
using Xunit;

namespace Game.Tests
{
	// 008_Match: the shop, purchases, lives and rewards, through the game's own classes
	// in the game started by the host program (the store is BfgStore's stand-in: unpaid unless a
	// test says otherwise).
	[Collection ("Game")]
	public class ShopTests : IDisposable
	{
		readonly RunningGame game;

		public ShopTests (RunningGame game)
		{
			this.game = game;
			game.Host.Frames (1);
			// Reset here and again in Dispose, so that time advanced by an earlier test cannot
			// shift the lives, calendar or wheel checks below.
			TimeServer.ResetTimeCheat ();
			BfgStore.Store.AnswerPaid (false);
		}

		public void Dispose ()
		{
			// The loop walks a copy, so it does not rely on the visible-dialog list staying
			// unchanged while dialogs close.
			foreach (var dialog in Dialog.VisibleDialogs.ToList ())
				dialog.Close ();
			TimeServer.ResetTimeCheat ();
			BfgStore.Store.AnswerPaid (false);
		}

		[Fact]
		public void BuyingLivesTakesThePriceFromTheSavedBalance ()
		{
			The.Progress.Lives = 0;
			// Starting at the price plus 7 means exactly 7 coins must remain. For example, with a
			// price of 90 the balance starts at 97 and must end at 7.
			The.Progress.Gold = The.Config.RestoreLivesPrice + 7;

			new BuyLives (City.Italy).Root ["BtnOk"].Clicked ();

			Assert.Equal (7, The.Progress.Gold);
			Assert.Equal (The.Progress.GetMaxLives (), The.Progress.Lives);
		}

		[Fact]
		public void BuyingLivesWithTooFewCoinsTakesNothingAndOpensTheShop ()
		{
			The.Progress.Lives = 0;
			The.Progress.Gold = The.Config.RestoreLivesPrice - 1;

			new BuyLives (City.Italy).Root ["BtnOk"].Clicked ();

			Assert.Equal (The.Config.RestoreLivesPrice - 1, The.Progress.Gold);
			Assert.Equal (0, The.Progress.Lives);
			// When coins are short, the buy dialog leaves gold and lives untouched and opens the
			// shop instead.
			Assert.Contains (Dialog.VisibleDialogs, d => d is Shop);
		}

		[Fact]
		public void BuyingMissingResourcesTakesCoinsAndFillsTheCity ()
		{
			var city = The.Progress.GetCurrentCity ();
			var data = The.Progress.GetCityData (city);
			data.TechResources = 0;
			The.Progress.Gold = 1000;

			new BuyNeededRes (city, new KeyBuildingDesc { CostTech = 50 }).Root ["BtnOk"].Clicked ();

			Assert.Equal (50, data.TechResources);
			// The expected charge multiplies before it divides, so it truncates the way integer
			// code does. For example, with 1 coin per transaction and a rate of 10, buying 50 tech
			// costs 50 * 1 / 10 = 5 coins, leaving 995.
			Assert.Equal (1000 - 50 * The.Config.ExchangeTransactionCoins / The.Config.ExchangeTechBuyRate, The.Progress.Gold);
		}

		[Fact]
		public void LivesComeBackOneAPeriodAndNeverPastTheMaximum ()
		{
			var progress = The.Progress;
			progress.Lives = progress.GetMaxLives () - 3;
			progress.SecondsUntilNextLife = 0;
			// GetLivesByTime returns how many lives it adds on this call. It adds none while no
			// period has passed.
			Assert.Equal (0, progress.GetLivesByTime ());

			TimeServer.AdvanceTimeCheat (TimeSpan.FromSeconds (The.Config.LifeAddPeriod * 2 + 5));
			// Two full periods plus 5 seconds give two of the three missing lives.
			Assert.Equal (2, progress.GetLivesByTime ());

			TimeServer.AdvanceTimeCheat (TimeSpan.FromDays (1));
			// A whole day later only the last missing life is added: lives stop at the maximum,
			// however much time has passed.
			Assert.Equal (1, progress.GetLivesByTime ());
			Assert.Equal (progress.GetMaxLives (), progress.Lives);
		}

		[Fact]
		public void TheDailyRewardIsThereOnceADay ()
		{
			// The default date counts as never claimed, so the reward is due.
			The.Progress.RewardCalendarLastClaim = default (DateTime);
			Assert.False (RewardCalendar.ClaimedToday ());
			Assert.True (RewardCalendar.CalcTimeElapsed ().Ticks >= 0);

			The.Progress.RewardCalendarLastClaim = TimeServer.GetTime ();
			Assert.True (RewardCalendar.ClaimedToday ());
			// While today's claim stands, the elapsed time is negative.
			Assert.True (RewardCalendar.CalcTimeElapsed ().Ticks < 0);

			TimeServer.AdvanceTimeCheat (TimeSpan.FromDays (1));
			Assert.False (RewardCalendar.ClaimedToday ());
			Assert.True (RewardCalendar.CalcTimeElapsed ().Ticks > 0);
		}

		[Fact]
		public void TheFreeSpinComesBackOnlyAfterItsRechargeTime ()
		{
			The.Progress.LastWheelOfFortuneUseTime = null;
			// With no recorded use, -1 means the spin is free now.
			Assert.Equal (-1, WheelOfFortune.GetSecondsToUnlock ());

			The.Progress.LastWheelOfFortuneUseTime = TimeServer.GetTime ();
			Assert.True (WheelOfFortune.GetSecondsToUnlock () > 0);

			TimeServer.AdvanceTimeCheat (TimeSpan.FromSeconds (The.Config.WheelOfFortuneRechargeTime + 1));
			Assert.Equal (-1, WheelOfFortune.GetSecondsToUnlock ());
		}

		[Fact]
		public void TheSoupOfTheDayOpensInItsWeeklyWindowOnly ()
		{
			var progress = The.Progress;
			progress.ResetSoupEventCheat ();
			var start = The.Config.SoupStartTime.ToDateTimeOnCurrentWeek ();
			// This sets the clock one minute before the event's start in the current week. The
			// next step moves it to one minute after the start.
			TimeServer.AdvanceTimeCheat (start - TimeServer.GetTime () - TimeSpan.FromMinutes (1));
			Assert.False (progress.IsItTimeToActivateSoupEvent ());

			TimeServer.AdvanceTimeCheat (TimeSpan.FromMinutes (2));
			Assert.True (progress.IsItTimeToActivateSoupEvent ());

			// An event of this week that has ended does not open again in the same window.
			progress.SoupEventEndsAt = TimeServer.GetTime () + TimeSpan.FromHours (1);
			progress.ResetSoupEvent ();
			Assert.False (progress.IsItTimeToActivateSoupEvent ());
			// The event state is reset so later tests do not find an event running.
			progress.ResetSoupEventCheat ();
		}

		[Fact]
		public void APurchaseTheStoreCancelsGrantsNothing ()
		{
			var gold = The.Progress.Gold;

			// The store answers unpaid, as set in the constructor, so the purchase ends in the
			// cancelled dialog.
			ZalveLinManager.Purchase (Purchases.CoinPacksProductIds [0]);

			var cancelled = Assert.Single (Dialog.VisibleDialogs.OfType<PurchaseCancelledDialog> ());
			cancelled.Root ["BtnOk"].Clicked ();
			Assert.Equal (gold, The.Progress.Gold);
		}

		[Fact]
		public void APaidPurchaseGrantsItsPack ()
		{
			var gold = The.Progress.Gold;
			// Set before Purchase, so the store reports this purchase as paid.
			BfgStore.Store.AnswerPaid (true);

			ZalveLinManager.Purchase (Purchases.CoinPacksProductIds [1]);

			Assert.Equal (gold + Shop.GetCoinPackAmount (1), The.Progress.Gold);
			Assert.Equal ("$4.99", Purchases.GetPrice (Purchases.CoinPacksProductIds [1]));
		}

		// A deal's date is written month first, whatever the device's language.
		[Fact]
		public void ADealsEndDateReadsTheSameOnADeviceInGerman ()
		{
			var culture = System.Globalization.CultureInfo.CurrentCulture;
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo ("de-DE");
			try {
				Assert.True (ShopDeal.TryParse ("30% off until 12/31/2030", out var deal));
				Assert.Equal (new DateTime (2030, 12, 31), deal.Until);
			} finally {
				// The culture is restored even if parsing fails, because CurrentCulture affects
				// every later test on this thread.
				System.Globalization.CultureInfo.CurrentCulture = culture;
			}
		}

		// A product pack of lives alone, with no coins in it, is shown in the shop opened for the
		// coins a player lacks.
		[Fact]
		public void AProductPackWithoutCoinsIsShownInTheShop ()
		{
			var contents = The.Config.ProductPack2Contents;
			The.Config.ProductPack2Contents = new System.Collections.Generic.List<ChestBonusConfig> {
				new ChestBonusConfig { Type = ChestBonusType.Lives, MinAmount = 5, MaxAmount = 5 }
			};
			try {
				Assert.Contains (new Shop (City.Italy, null, 100), Dialog.VisibleDialogs);
			} finally {
				// The shared config is put back, because later tests read the same config object.
				The.Config.ProductPack2Contents = contents;
			}
		}
	}
}
