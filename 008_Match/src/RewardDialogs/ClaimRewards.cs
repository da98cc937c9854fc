/*
 * A claim dialog that combines up to four reward groups: gold, resources, a tier icon, and a word
 * of daily-event letters. Each Set method shows its group and calls UpdateCount, which picks the
 * dialog layout from the groups currently visible. The tier and symbol groups exclude each other,
 * so setting one hides the other. OK and the Android back button share the same task, which can
 * play a coin splash first and then close once, raising afterClose.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match.RewardDialogs
{
	public class ClaimRewards : RewardDialog
	{
		public event System.Action afterClose;

		Widget goldRewardGroup;
		Widget resourceRewardGroup;
		Widget tierRewardGroup;
		Widget symbolRewardGroup;
		bool goldSplashOnOk;

		public ClaimRewards(bool aGoldSplashOnOk = false, string scenePath = "Shell/ClaimRewards") : base(scenePath)
		{
			goldSplashOnOk = aGoldSplashOnOk;

			foreach (var text in Root.DescendantsOf<SimpleText>("DailyEventText")) {
				text.OverflowMode = TextOverflowMode.Minify;
			}

			goldRewardGroup = Root["CoinsGroup"];
			resourceRewardGroup = Root["Resources"];
			tierRewardGroup = Root["StoryIcon"];
			symbolRewardGroup = Root["WordGroup"];

			goldRewardGroup.Visible = false;
			resourceRewardGroup.Visible = false;
			tierRewardGroup.Visible = false;
			symbolRewardGroup.Visible = false;

			Root["BtnOk"].Clicked = () => Root.Tasks.Add(OkButton_Clicked());
		}

		IEnumerator<object> OkButton_Clicked()
		{
			if (goldSplashOnOk) {
				var coinsAni = Root["CoinsAni"];
				coinsAni.Visible = true;
				Root["CoinsAni"].RunAnimation("SlotCoins06");
				while (coinsAni.IsRunning) {
					yield return null;
				}
			}

			// The IsClosed check keeps OK and the back button from closing twice, even when both
			// tasks waited out the same splash.
			if (!IsClosed) {
				Close();
				afterClose.SafeInvoke();
			}
		}

		protected override bool HandleAndroidBackButton()
		{
			Root.Tasks.Add(OkButton_Clicked());
			return true;
		}

		public void SetGoldReward(int goldbunch, bool isDifficult = false)
		{
			goldRewardGroup.Visible = true;
			if (isDifficult) {
				goldRewardGroup.RunAnimation("Hard");
			}
			var goldSlot = goldRewardGroup["CoinsTiers"];
			goldSlot.RunAnimation("Tier" + goldbunch);
			goldSlot["Coins"].Text = The.Config.GetCoins(goldbunch).ToString();
			UpdateCount();
		}

		public void SetResourceReward(int art, int tech, int sci)
		{
			// Slots are filled in the order tech, sci, art, skipping zero amounts. With art 5,
			// tech 3 and sci 0, ResGroup1 shows Tech 3, ResGroup2 shows Art 5, and the layout is
			// "Res2".
			int slotId = 0;
			if (tech > 0) {
				FillResSlot(slotId++, tech, "Tech");
			}
			if (sci > 0) {
				FillResSlot(slotId++, sci, "Sci");
			}
			if (art > 0) {
				FillResSlot(slotId++, art, "Art");
			}
			resourceRewardGroup.RunAnimation("Res" + slotId);
			resourceRewardGroup.Visible = true;
			UpdateCount();
		}

		public void SetGoldRewardValue(int coins)
		{
			var dialogCoins = Root["CoinsGroup/Coins"] as RichText;
			var dialogCoinsBase = Root["CoinsGroup/CoinsBase"] as RichText;


			var textAnimation1 = dialogCoins.Animators["Text"];
			var textAnimation2 = dialogCoinsBase.Animators["Text"];
			// Overwrites every key of both Text animators, so the animated coin text ends on the
			// given amount whatever frame it shows.
			for (int i = 0; i < textAnimation1.Keys.Count; i++) {
				textAnimation1.Keys[i].Value = coins.Localize();
				textAnimation2.Keys[i].Value = coins.Localize();
			}
		}

		public void SetTierReward(ITexture icon)
		{
			tierRewardGroup["Icon"].Texture = icon;
			tierRewardGroup.Visible = true;
			symbolRewardGroup.Visible = false;
			UpdateCount();
		}

		public void SetTierReward(string marker)
		{
			tierRewardGroup.RunAnimation(marker);
			tierRewardGroup.Visible = true;

			symbolRewardGroup.Visible = false;
			UpdateCount();
		}

		public void SetDailyEventReward(DailyEvent dailyEvent)
		{
			List<Widget> letters = new List<Widget>();
			letters.Add(symbolRewardGroup["LetterGroup"]);
			var defaultLetter = letters[0];
			// The template letter is reused as the first letter, and one clone is added for each
			// further symbol.
			for (int i = 1; i < dailyEvent.Symbols.Count; i++) {
				letters.Add(defaultLetter.DeepCloneFastInPlace() as Widget);
			}
			for (int i = 0; i < letters.Count; i++) {
				// Letters are centred on the original spot, spaced 70 apart. For 3 letters the
				// offsets are −70, 0 and 70.
				letters[i].Position += new Vector2((35 + i * 70 - letters.Count * 70 * 0.5f), 0);
				letters[i]["Letter"].Text = (string.Format("{0}", dailyEvent.Symbols[i].Symbol)).ToUpper();
			}
			for (int i = 0; i < dailyEvent.Symbols.Count; i++) {
				if (dailyEvent.Symbols[i].Collected) {
					// The newest collected letter starts locked and plays Unlock after 0.8 s, so
					// the player sees it being added.
					if (dailyEvent.LastCollectedSymbolIndex == i) {
						letters[i].RunAnimation("Locked");
						Widget letter = letters[i];
						Root.Tasks.Add(Toolbox.Timer(0.8f, () => {
							letter.RunAnimation("Unlock");
						}));
					} else {
						letters[i].RunAnimation("Unlocked");
					}
				} else {
					letters[i].RunAnimation("Locked");
				}
			}
			// Once the word is complete, OK stays hidden through the reveal: the whole word
			// unlocks at 2.5 s, EventComplete plays at 3.7 s, and OK returns when that animation
			// stops.
			if (dailyEvent.Rewards != null) {
				Root["BtnOkGroup"].RunAnimation("Hidden");
				SetupRewards(symbolRewardGroup["Box"], dailyEvent.Rewards, BoxType.Small, false);
				Root.Tasks.Add(Toolbox.Timer(2.5f, () => {
					foreach (Widget letter in letters) {	
						letter.RunAnimation("UnlockWholeWord");
					}
				}));
				Root.Tasks.Add(Toolbox.Timer(3.7f, () => {
					symbolRewardGroup.RunAnimation("EventComplete");
					symbolRewardGroup.AnimationStopped += () => {
						Root["BtnOkGroup"].RunAnimation("Show");
					};
				}));
			}
			symbolRewardGroup.Visible = true;
			tierRewardGroup.Visible = false;
			UpdateCount();
		}

		void FillResSlot(int id, int amount, string marker)
		{
			var slot = Root["ResGroup" + (id + 1)];
			slot["Value"].Text = amount.Localize();
			slot.RunAnimation(marker);
		}

		void UpdateCount()
		{
			// Gold, resources and a tier or word give Get03. Gold plus any other group gives
			// Get02. A word plus resources or a tier gives Get02_WithoutCoins. Anything else gives
			// Get01, including resources with a tier but no gold.
			if (goldRewardGroup.Visible && resourceRewardGroup.Visible) {
				if (tierRewardGroup.Visible || symbolRewardGroup.Visible) {
					Root["Dialog"].RunAnimation("Get03");
					return;
				}
			}
			if (goldRewardGroup.Visible) {
				if (resourceRewardGroup.Visible || tierRewardGroup.Visible || symbolRewardGroup.Visible) {
					Root["Dialog"].RunAnimation("Get02");
					return;
				}
			}
			if (symbolRewardGroup.Visible) {
				if (resourceRewardGroup.Visible || tierRewardGroup.Visible) {
					Root["Dialog"].RunAnimation("Get02_WithoutCoins");
					return;
				}
			}
			Root["Dialog"].RunAnimation("Get01");
		}
	}
}
