/*
 * Runs a daily reward lottery. The constructor builds a weighted prize pool and places six
 * clickable box clones into slots. Each click in OpenBox draws one prize, either from a fixed
 * predefined list or by weight, until three boxes are open. A task then waits for the last box,
 * picks which claim buttons to show from the social login state, the prizes and the friend count,
 * and wires those buttons. Claiming runs every chosen prize's WinHandler, saves and closes. Close
 * reports the change in city resources to onClosed, unless a nested gift dialog has already passed
 * a result on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Social;

namespace Match
{
	public class DailyRewardsDialog : Dialog
	{
		public enum PrizeCategory
		{
			PowerUp, Coins, Resources, Vouchers, Lives
		}

		public class PrizeData
		{
			/// <summary>
			/// Used as the weight in random draws (RandomWeightedOrDefault with p =&gt; p.Price),
			/// so a larger value makes the prize more likely.
			/// </summary>
			public int Price;
			public string Animation;
			/// <summary>
			/// Grants the reward; it is invoked only from ClaimAndClose, so opening a box alone
			/// gives nothing.
			/// </summary>
			public Action WinHandler;
			/// <summary>
			/// A null value counts in ShowClaimAfterOpenTask: if any selected prize has none, the
			/// gift option is not offered.
			/// </summary>
			public SocialRequestType? RequestType;
			/// <summary>
			/// Shown in the slot's Value text for every category except PowerUp; defaults to 0.
			/// </summary>
			public int ResourceAmount;
			public PrizeCategory Category;

			public PrizeData (int price, string animation, PrizeCategory category, SocialRequestType? requestType, Action winHandler, int resourceAmount = 0)
			{
				Price = price;
				Animation = animation;
				WinHandler = winHandler;
				RequestType = requestType;
				ResourceAmount = resourceAmount;
				Category = category;
			}
		}

		private const int BoxCount = 6;
		const int MaxOpened = 3;
		private readonly Action <Resources> onClosed;
		/// <summary>
		/// Holds the indices of opened boxes; when its count reaches MaxOpened, drawing stops and
		/// the claim step begins.
		/// </summary>
		private readonly List<int> opened = new List<int>(MaxOpened);
		private readonly Widget boxTemplate;
		private readonly Widget[] boxes = new Widget[BoxCount];
		private readonly List<PrizeData> prizes = new List<PrizeData>();
		private readonly List<PrizeData> selectedPrizes = new List<PrizeData>();
		private readonly CityData currentCityData;
		/// <summary>
		/// Taken at construction and subtracted from the city's current Resources in Close to get
		/// the reported result.
		/// </summary>
		private readonly Resources savedResources;
		/// <summary>
		/// Set when the claim buttons appear with no access token, so that a later successful sync
		/// switches the dialog to the plain Claim animation.
		/// </summary>
		private bool switchButtonsAfterSuccessfulConnection;
		private readonly bool allowGifts;
		private readonly bool claimRequiresConnection;
		private readonly SelectPrizeHandler selectPrizeHandler;
		/// <summary>
		/// Once a coin or power-up prize has come out, later weighted draws use only
		/// Resources-category prizes.
		/// </summary>
		bool isCoinsOrBoosterOpened;
		/// <summary>
		/// Set by the nested gift dialog's callback so that this dialog's Close does not invoke
		/// onClosed a second time.
		/// </summary>
		private bool resultPassedOn;
		/// <summary>
		/// When non-null, OpenBox draws from this list instead of the weighted pool.
		/// </summary>
		List<PrizeData> predefinedPrizes;

		public DailyRewardsDialog (bool allowGifts, SelectPrizeHandler selectPrizeHandler = null, bool claimRequiresConnection = false, Action <Resources> onClosed = null) : base ("Shell/DailyRewards", "Show", Layer.Dialog)
		{
			this.selectPrizeHandler = selectPrizeHandler;
			this.onClosed = onClosed;
			this.claimRequiresConnection = claimRequiresConnection;
			this.allowGifts = allowGifts;
			currentCityData = The.Progress.GetCityData(The.Progress.GetCurrentCity());
			savedResources = currentCityData.Resources;
			InitPrizes();
			boxTemplate = Root ["FoodBoxTemplate"];
			boxTemplate.Unlink();
			Root ["Counter"].Text = MaxOpened.ToString();
			for (var i = 0; i < BoxCount; i++) {
				// A for-loop variable is shared across iterations, so each click lambda needs its
				// own copy of the index.
				var index = i;
				// Slot names are padded to two digits: i = 0 gives "Slot01" and i = 5 gives
				// "Slot06".
				var slot = Root [string.Format("Slot{0:00}", i + 1)];
				var box = boxTemplate.Clone<Widget>();
				slot.AddNode(box);
				boxes [i] = box;
				box ["Btn"].Clicked = () => OpenBox(index);
				box.RunAnimation("Def");
			}
			// These handlers are removed in Close.
			The.SocialManager.Synced += FacebookSynced;
			The.SocialManager.SyncStarted += FacebookSyncStarted;
		}

		private void FacebookSyncStarted()
		{
			foreach (var frame in Root.DescendantsOf<Frame>("IcoSyncGroup")) {
				frame.RunAnimation("Show");
			}
		}

		public override void Close()
		{
			The.SocialManager.Synced -= FacebookSynced;
			The.SocialManager.SyncStarted -= FacebookSyncStarted;
			base.Close();
			// Resource gain while the dialog was open, from claimed prizes or anything else that
			// changed the city's resources.
			var result = currentCityData.Resources - savedResources;
			if (!resultPassedOn)
				onClosed?.Invoke(result);
		}

		public void SetupPredefinedPrizes()
		{
			// Three fixed prizes, matching MaxOpened: a shovel, a 100-coin pack and one Resources
			// prize drawn by weight.
			predefinedPrizes = new List<PrizeData> (MaxOpened) { DailyRewardController.FindPrizeSafe (prizes, "Shovel"), DailyRewardController.FindPrizeSafe (prizes, "Coins", 100) };
			predefinedPrizes.Add(Toolbox.RandomWeightedOrDefault(prizes.Where(p => p.Category == PrizeCategory.Resources), p => p.Price));
		}

		void OpenBox (int index)
		{
			PrizeData prize = null;

			if (predefinedPrizes != null) {
				// A random pick is removed right away, so each predefined prize comes out once, in
				// random box order.
				prize = Toolbox.Random(predefinedPrizes);
				predefinedPrizes.Remove(prize);
			}
			else {
				// Example: if the first box gave the 100-coin pack, the next boxes draw only from
				// the Tech, Science and Art packs.
				var prizesWeighted = isCoinsOrBoosterOpened ? prizes.Where(prize1 => prize1.Category == PrizeCategory.Resources).ToList() : prizes;
				prize = Toolbox.RandomWeightedOrDefault(prizesWeighted, prize1 => prize1.Price);

				// The handler, if given, chooses from the same candidate list and replaces the
				// weighted pick.
				if (selectPrizeHandler != null)
					prize = selectPrizeHandler(prizesWeighted);

                if (prize.Category == PrizeCategory.Coins || prize.Category == PrizeCategory.PowerUp)
					isCoinsOrBoosterOpened = true;
			}

			selectedPrizes.Add(prize);
			var box = boxes [index];
			SetupSlot(box ["RewardTemplate"], prize);
			box.RunAnimation("Open");
			opened.Add(index);
			var counter = Root ["CounterGroup"];
			// After the third box, the counter is hidden, the unopened boxes are disabled and the
			// claim task starts.
			if (opened.Count == MaxOpened) {
				counter.Visible = false;
				for (var i = 0; i < BoxCount; i++) {
					if (!opened.Contains (i)) {
						boxes [i].RunAnimation ("Disable");
					}
				}
				Root.Tasks.Add(ShowClaimAfterOpenTask(box));
			} else {
				// The counter text updates at the animation's marker; after the first box it shows
				// 3 - 1 = 2.
				counter.Markers.Find ("ChangeValueHere").CustomAction = () => Root ["Counter"].Text = (MaxOpened - opened.Count).ToString ();
				counter.RunAnimation ("Start");
			}
		}

		private void FacebookSynced()
		{
			foreach (var frame in Root.DescendantsOf<Frame>("IcoSyncGroup")) {
				frame.RunAnimation("Hide");
			}
			// Switches to Claim only after a sync that produced a token, and only if the claim
			// buttons were shown while disconnected.
			if (The.SocialDatabase.AccessToken != null && switchButtonsAfterSuccessfulConnection) {
				Root["Dialog"].RunAnimation("Claim");
				switchButtonsAfterSuccessfulConnection = false;
			}
		}

		IEnumerator<object> ShowClaimAfterOpenTask(Widget box)
		{
			// Waits on the opened box, which is still playing its Open animation, before choosing
			// buttons.
			yield return box;
			var noMatterGift = selectedPrizes.Any(p => p.RequestType == null);
			var friendsCount = SelectFriends.GetRandomFriends(4).Count;

			// With no token, the player either must connect (ClaimFacebook) or can claim offline
			// (ClaimOff).
			if (The.SocialDatabase.AccessToken == null) {
				switchButtonsAfterSuccessfulConnection = true;
				if (claimRequiresConnection)
					Root ["Dialog"].RunAnimation("ClaimFacebook");
				else
					Root ["Dialog"].RunAnimation("ClaimOff");
			} else if (noMatterGift || friendsCount == 0 || !allowGifts) {
				Root ["Dialog"].RunAnimation("Claim");
			} else {
				Root ["Dialog"].RunAnimation ("ClaimOrGift");
			}
			yield return Root ["Dialog"];
			// Buttons are wired only after the dialog animation finishes; the same handlers serve
			// every claim variant.
			Root ["BtnConnect"].Clicked = ConnectClick;
			Root ["BtnOk"].Clicked = ClaimAndClose;
			Root ["BtnOkSmall"].Clicked = ClaimAndClose;
			Root ["BtnFB"].Clicked = ConnectClick;
			Root ["BtnGift"].Clicked = BtnGiftToFriendsClick;
			Root ["BtnDecline"].Clicked = Close;
		}


		void ClaimAndClose()
		{
			// All selected prizes are granted before saving, so the resource difference computed
			// in Close includes them.
			foreach (var prize in selectedPrizes) {
				prize.WinHandler();
			}
			The.ApplicationData.Save ();
			Close ();
		}

		void ConnectClick()
		{
			The.SocialManager.RequestFacebookConnection();
		}


		protected override bool HandleAndroidBackButton()
		{
			// Back closes without claiming; returning true marks the press as handled.
			Close();
			return true;
		}

		static void SetupSlot(Widget reward, PrizeData prize)
		{
			// Power-ups share the SingleBooster layout and choose their icon by animation name;
			// other prizes play their own animation and show the amount.
			if (prize.Category == PrizeCategory.PowerUp) {
				reward.RunAnimation("SingleBooster");
				reward ["BoosterType"] ["Texture"].RunAnimation (prize.Animation);
			} else {
				reward.RunAnimation(prize.Animation);
				reward ["Value"].Text = prize.ResourceAmount.ToString();
			}
		}

		private void BtnGiftToFriendsClick()
		{
			var dialog = new SelectFriends(selectedPrizes, "[270]Gift to a friend!", "[269]Send", "[6867]You've sent a gift!", Toolbox.IsBFGGiftingEnabled());
			dialog.Closed = () => {
				// If the friend picker was cancelled or left empty, nothing happens and this
				// dialog stays open.
				if (dialog.Cancelled || !dialog.IsAnyFriendSelected) {
					return;
				}
				// Opens a fresh lottery with gifting off and no connection requirement. Its result
				// goes to this dialog's onClosed, and the flag stops a second report before this
				// dialog closes.
				new DailyRewardsDialog(false, selectPrizeHandler, false, res =>
				{
					onClosed?.Invoke(res);
					resultPassedOn = true;
					Close();
				});
			};
		}

		void InitPrizes()
		{
			var unlockedAssistants = PowerUps.GetUnlocked(City.Italy);
			foreach (var booster in Boosters.GetUnlocked(City.Italy)) {
				var boosterNotConsideringUnlocked = booster;
				var prizeData = new PrizeData(The.Config.LotteryDefaultBoosterWeight, boosterNotConsideringUnlocked.ToString(),
                    PrizeCategory.PowerUp, boosterNotConsideringUnlocked.GetSocialRequest(),
					() => {
						Boosters.SetCount(boosterNotConsideringUnlocked, Boosters.GetCount(boosterNotConsideringUnlocked) + 1);
					});
				prizes.Add(prizeData);
			}
			foreach (var powerUp in unlockedAssistants) {
				// A power-up whose GetSocialRequest throws NotImplementedException is logged and
				// left out of the pool.
				try
				{
					var unlockedPowerUp = powerUp;
					var prizeData = new PrizeData(The.Config.LotteryDefaultPowerUpWeight,
						powerUp.ToString(), PrizeCategory.PowerUp,
                        powerUp.GetSocialRequest(), 
						() => PowerUps.SetCount(unlockedPowerUp, PowerUps.GetCount(unlockedPowerUp) + 1));
					prizes.Add(prizeData);
				}
				catch (NotImplementedException)
				{
					Logger.Write($"Lottery: Not implemented social request for {powerUp}");
				}
			}
			// Coin packs of 50, 100 and 300 gold, each with its own configured weight.
			prizes.Add(new PrizeData(The.Config.LotteryCoinPackWeightSmall, "Coins",
                PrizeCategory.Coins, SocialRequestType.Send50Coins, () => The.Progress.Gold += 50, 50));
			prizes.Add(new PrizeData(The.Config.LotteryCoinPackWeightMedium, "Coins",
                PrizeCategory.Coins, SocialRequestType.Send100Coins, () => The.Progress.Gold += 100, 100));
			prizes.Add(new PrizeData(The.Config.LotteryCoinPackWeightLarge, "Coins",
                PrizeCategory.Coins, SocialRequestType.Send300Coins, () => The.Progress.Gold += 300, 300));

			// Tech, Science and Art each get 100, 200 and 300 packs, sharing the small, medium and
			// large resource weights.
			prizes.Add(new PrizeData(The.Config.LotteryDefaultResourcePackWeightSmall, "Tech", PrizeCategory.Resources,
                SocialRequestType.Send100Tech, () => currentCityData.TechResources += 100, 100));
			prizes.Add(new PrizeData(The.Config.LotteryDefaultResourcePackWeightMedium, "Tech", PrizeCategory.Resources,
                SocialRequestType.Send200Tech, () => currentCityData.TechResources += 200, 200));
			prizes.Add(new PrizeData(The.Config.LotteryDefaultResourcePackWeightLarge, "Tech", PrizeCategory.Resources,
                SocialRequestType.Send300Tech, () => currentCityData.TechResources += 300, 300));

			prizes.Add(new PrizeData(The.Config.LotteryDefaultResourcePackWeightSmall, "Science",
                PrizeCategory.Resources, SocialRequestType.Send100Science, () => currentCityData.ScienceResources += 100, 100));
			prizes.Add(new PrizeData(The.Config.LotteryDefaultResourcePackWeightMedium, "Science",
                PrizeCategory.Resources, SocialRequestType.Send200Science, () => currentCityData.ScienceResources += 200, 200));
			prizes.Add(new PrizeData(The.Config.LotteryDefaultResourcePackWeightLarge, "Science",
                PrizeCategory.Resources, SocialRequestType.Send300Science, () => currentCityData.ScienceResources += 300, 300));

			prizes.Add(new PrizeData(The.Config.LotteryDefaultResourcePackWeightSmall, "Art", PrizeCategory.Resources, 
                SocialRequestType.Send100Art, () => currentCityData.ArtResources += 100, 100));
			prizes.Add(new PrizeData(The.Config.LotteryDefaultResourcePackWeightMedium, "Art", PrizeCategory.Resources,
                SocialRequestType.Send200Art, () => currentCityData.ArtResources += 200, 200));
			prizes.Add(new PrizeData(The.Config.LotteryDefaultResourcePackWeightLarge, "Art", PrizeCategory.Resources,
                SocialRequestType.Send300Art, () => currentCityData.ArtResources += 300, 300));
		}

		/// <summary>
		/// Receives the candidate list, either the full pool or the Resources-only subset, and
		/// returns the prize to award.
		/// </summary>
		public delegate PrizeData SelectPrizeHandler (List<PrizeData> weightedPrizes);
	}
}
