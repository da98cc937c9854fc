/*
 * Runs the dialog shown when a level runs out of moves or time, or hits a bomb. It offers extra
 * turns for coins, a wheel of fortune, or giving up. The constructor wires the scene, the wheel
 * and the buttons, then switches on the dialog type. Moves and Time set up their price and fall
 * through to the Bomb branch, which fills the goal panel, hooks per-frame updates and starts
 * music; for Bomb it also hides and stops the wheel. Wheel results return through OnWoFOk, which
 * either grants extra turns through onOk or applies the prize with ActivatePrize. Purchases go
 * through TryBuyTurns, which opens a shop when coins are short.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BFG;
using BFG.Yuzu.Android;
using Lime;
using WidgetExtensions = Lime.WidgetExtensions;
using Match.ScreensAndDialogs.GameScreen;
using Match.Source.ScreensAndDialogs;
using Match.Source.ScreensAndDialogs.ScenesExtensions;
using Match.Tutorial;
using Match.ScreensAndDialogs.SceneElements;
using Orange;
using The = Orange.The;

namespace Match
{
	public class EndOfLimits : DialogCoins
	{
		/// <summary>
		/// Owned by the caller and changed here. After a purchase IsExtraTurnsBought becomes true,
		/// so a later dialog given the same State charges the multiplied price.
		/// </summary>
		public class State
		{
			public bool IsExtraTurnsBought{ get; set; }
		}

		public enum Type
		{
			Unknown,
			Moves,
			Time,
			Bomb
		}
		private readonly State state;
		private readonly Action<int, bool> onOk;
		private readonly Action<PowerUpType> onPowerUpUpdated;
		private readonly Action onLose;
		private readonly LetsEat.Scenes.EndOfLimits kumquatRoot;
		private readonly WheelOfFortune wof;
		private readonly Type dialogType;
		private readonly Action<int> onSpend;
		/// <summary>
		/// Starts true and is handed to the wheel through AllowFreeLastLife and SpendFreeLastLife;
		/// once spent it stays false for this dialog instance.
		/// </summary>
		private bool allowFreeLastLife = true;
		private bool AllowFreeLastLife()
		{
			return allowFreeLastLife;
		}
		private void SpendFreeLastLife()
		{
			allowFreeLastLife = false;
		}
		private readonly bool isLifeTaken;
		private readonly ResourcesBar resourcesBar;

		/// <summary>
		/// Set only while the wheel tutorial is open, so that pressing the wheel button also closes
		/// the tutorial dialog; the tutorial's unlock handler clears it again.
		/// </summary>
		private Action BtnWoFClicked;

		public EndOfLimits(City city, Type dialogType, GoalsPanelFiller goalsPanelFiller, Action<int, bool> onOk, Action<PowerUpType> onPowerUpUpdated, Action onLose, State state, bool isLifeTaken, List<PowerUpType> availablePowerUps, Action<int> onSpend)
			: base("Shell/EndOfLimits", city, false)
		{
			this.onOk = onOk;
			this.onPowerUpUpdated = onPowerUpUpdated;
			this.onLose = onLose;
			this.dialogType = dialogType;
			this.onSpend = onSpend;
			this.isLifeTaken = isLifeTaken;
			this.state = state;
			kumquatRoot = new LetsEat.Scenes.EndOfLimits(Root);
			resourcesBar = new ResourcesBar(kumquatRoot._ResBar.It, city, TopBarDisplayModes.OnlyCoins);
			var skipCost = new WheelOfFortune.SkipCost();
			// The wheel reports back through OnOk and OnCancel; it gets this dialog's resource
			// bar, the level goals and the dialog type.
			wof = new WheelOfFortune(kumquatRoot._WoF.It, city, AllowFreeLastLife, SpendFreeLastLife, new BalanceCoinsAdapter(Root["Res"], true), resourcesBar, goalsPanelFiller.Goals, dialogType, availablePowerUps, skipCost, onSpend) {
				OnOk = OnWoFOk,
				OnCancel = OnWoFCancel
			}; 
			kumquatRoot.It.Button("BtnWoF").Clicked += BtnWoF_Click;
			
			// The dialog body hides while the wheel is on screen and plays Show again when the
			// wheel hides.
			wof.Shown += () => {
				kumquatRoot.It["Dialog"].RunAnimation("HideWhenWheel");
			};
			wof.Hidden += () => {
				kumquatRoot.It["Dialog"].RunAnimation("Show");
			};
			wof.RewardShow += () => {
				kumquatRoot.RunAnimationShadeOn();
			};
			wof.RewardHide += () => {
				kumquatRoot.RunAnimationShadeOff(); 
			};
			kumquatRoot.It["BtnCancel"].Clicked = BtnCancel_Click;
			Root.DescendantsOf<SimpleText>("MinifyText").Do(t => t.OverflowMode = TextOverflowMode.Minify);
			// Moves and Time jump into the Bomb case with goto, so all three share the goal panel,
			// update hook and music setup; Unknown reaches the default and throws.
			switch (dialogType) {
				case Type.Moves: {
					SetupForMoves();
					goto case Type.Bomb;
				}
				case Type.Time: {
					SetupForTime();
					goto case Type.Bomb;
				}
				case Type.Bomb: {
					goalsPanelFiller.FillGoalPanel(Root, false);
					// Escape gives up at once through onLose and Close, without the last-life
					// warning or sandwich failure that BtnCancel goes through. Lives and the wheel
					// timer are refreshed every frame.
					Root.Updating += delta => {
						if(Root.Input.WasKeyPressed(Key.Escape)) {
							onLose.SafeInvoke();
							Close();
						}
						The.ApplicationData.GetLivesByTime(isLifeTaken);
						UpdateTimer();
					};
					The.SoundManager.PlayMusic("EndOfLimits");
					// The wheel tutorial is queued only for Moves and Time, and only until it has
					// been marked as shown.
					if(dialogType == Type.Moves || dialogType == Type.Time) {
						if(!TutorialType.WheelOfFortune.IsShown()) {
							Root.Tasks.Add(WheelOfFortuneTutorialTask);
						}
					}
					else {
						kumquatRoot._WoF.It.Visible = false;
						wof.Stop();
					}
					break;
				}
				default:
					throw new System.Exception("Unexpected Case");
			}
			SetupSandwich();
		}

		private void SetupSandwich()
		{
			var levelIdentity = GameScreen.Instance.levelIdentity;
			// When the sandwich streak can be lost, canLoseSandwich makes Cancel warn first and
			// makes LoseAndClose record a SandwichFail.
			if (SandwichTowerTracker.Instance.CanLose(levelIdentity)) {
				canLoseSandwich = true;
				kumquatRoot.It["Warning"].RunAnimation("Sandwich");
				var dialogPlacement = Root["DialogPlacement"];
				dialogPlacement.RunAnimation("Sandwich");
				var sandwich = dialogPlacement["Sandwich"];
				sandwich.RunAnimation($"Static_{The.Progress.SandwichTower.CurrentStreak}");
				// After the static streak animation finishes, the sandwich switches to its
				// InDanger loop.
				sandwich.AnimationStopped += () => sandwich.RunAnimation("InDanger");
				SandwichTowerTracker.AddTimerTask(sandwich.AsWidget);
			} 
		}

		protected override void OnOrientationChanged()
		{
			base.OnOrientationChanged();
			wof?.OnOrientationOrResolutionChanged();
			var wofSmall = Root["WheelOfFortuneSmall"];
			var spline = Root["WoFAnimated"]["Spline"];
			// The spline's start point is moved onto the small wheel; dividing by the spline size
			// stores the position relative to the spline rather than in pixels.
			spline.Find<SplinePoint>("Start").Position = wofSmall.CalcPositionInSpaceOf(spline) / spline.Size;
		}

		/// <summary>
		/// Calling OnOrientationChanged here places the spline start and the wheel layout at least
		/// once, even if the orientation never changes.
		/// </summary>
		protected override void AfterShow()
		{
			base.AfterShow();
			OnOrientationChanged();
		}

		/// <summary>
		/// A non-negative seconds value means the wheel is still locked, and a countdown is shown;
		/// a negative value shows Available. Animations are restarted only when they change, so the
		/// per-frame call does not replay them.
		/// </summary>
		private void UpdateTimer()
		{
			var orangeCover = Root["WoFTimer"];
			double secondsToUnlock = WheelOfFortune.GetSecondsToUnlock();
			if(secondsToUnlock >= 0) {
				if(orangeCover.CurrentAnimation != "NotNow") {
					orangeCover.RunAnimation("NotNow");
				}
				orangeCover["Timer"].Text = Toolbox.GetFormattedTime((int)secondsToUnlock, true);
				return;
			}
			if(orangeCover.CurrentAnimation != "Available") {
				orangeCover.RunAnimation("Available");
			}
		}

		
		/// <summary>
		/// Waits a quarter second, then locks every button except the wheel button. It marks the
		/// tutorial as shown before opening it, so it is not queued again.
		/// </summary>
		private IEnumerator<object> WheelOfFortuneTutorialTask()
		{
			yield return 0.25f;
			var WoFButton = kumquatRoot.It.Button("BtnWoF");
			var locks = Toolbox.DisableAllButtonsExcept(Root, WoFButton);
			TutorialType.WheelOfFortune.SetAsShown();
			var tutorialData = new TutorialData {
				Accent = Accent.Enabled,
				Highlight = Highlight.Arrow,
				AccentScaleFunc = () => Vector2.One * 2f,
				Text = "[32]Try your luck, you might get +5 turns for free!",
				HighlightPositionFunc = () => WoFButton.CalcPositionInSpaceOf(The.World),
				UnlockHandler = () => {
					BtnWoFClicked = null;
					Toolbox.SetEnabledStateBackForButtons(locks);
				}
			};
			var dialog = NewTutorialDialog(tutorialData);
			BtnWoFClicked = () => dialog.Close();
		}

		public override void Close()
		{
			base.Close();
			The.SoundManager.StopMusic();
		}

		public override void FillDebugMenuItems(RainbowDash.Menu menu)
		{
			base.FillDebugMenuItems(menu);
			menu.Section()
				.Item("Reset WoF", () => {
					The.Progress.LastWheelOfFortuneUseTime = null;
				});
			// One debug item per sector, indices 0 to 7 labelled 1st to 8th; they appear only
			// while the wheel is visible.
			if(wof.IsShown) {
				var lastSection = menu.Section("Wheel of Fortune");
				for(int i = 0; i < 8; ++i) {
					var locI = i;
					lastSection.Item($"Win {i+1}th sector", () => wof.WinNthSector(locI));
				}
			}
		}
		private bool wasPlayerNotifiedAboutLastLife;
		private bool canLoseSandwich;

		/// <summary>
		/// The first Cancel may show a warning instead of losing; a second press always loses. For
		/// example, with isLifeTaken false and 1 life, 1 &gt; 1 fails and the warning shows, while
		/// with isLifeTaken true, 1 &gt; 0 passes and it loses at once. A losable sandwich always
		/// forces the warning.
		/// </summary>
		private void BtnCancel_Click()
		{
			if(wasPlayerNotifiedAboutLastLife) {
				LoseAndClose();
				return;
			}
			if(((The.Progress.InfiniteLives() || The.Progress.Lives > (isLifeTaken ? 0 : 1)) && !canLoseSandwich)) {
				LoseAndClose();
				return;
			}
			wasPlayerNotifiedAboutLastLife = true;
			Root.Tasks.Add(NotifyAboutLastLifeTask);
		}

		private IEnumerator<object> NotifyAboutLastLifeTask()
		{
			kumquatRoot.It["WarningAni"]["@Msg"].AsText()?.Minify();
			yield return kumquatRoot.It["WarningAni"].RunAnimation("Show");
		}

		private void LoseAndClose()
		{
			// SandwichFail is created only when the streak is at stake, before onLose and closing.
			if (canLoseSandwich) {
				new SandwichFail();
			}
			onLose.SafeInvoke();
			Close();
		}

		private void BtnWoF_Click()
		{
			// Clicks are ignored while the wheel is already shown; the tutorial close, if set,
			// runs before the wheel opens.
			if(!wof.IsShown) {
				BtnWoFClicked.SafeInvoke();
				wof.Show();
			}
		}

		private void OnWoFOk(WheelOfFortune.SectorContent prize)
		{
			// Extra-turn results hide this dialog and pick a bonus from config, using move values
			// for Moves and time values for any other type. Small and Jackpot override the medium
			// value. Other results resume looping sounds, apply the prize and leave the dialog
			// open.
			if(prize.Result == WheelOfFortune.Result.Extra || prize.Result == WheelOfFortune.Result.SmallExtra || prize.Result == WheelOfFortune.Result.Jackpot) {
				Hide();
				var bonus = 0;
				if(dialogType == Type.Moves) {
					bonus = The.Config.ExtraMovesMediumGain;
					if(prize.Result == WheelOfFortune.Result.SmallExtra) {
						bonus = The.Config.ExtraMovesSmallGain;
					}
					if(prize.Result == WheelOfFortune.Result.Jackpot) {
						bonus = The.Config.ExtraMovesBigGain;
					}
				}
				else {
					bonus = The.Config.ExtraTimeMediumGain;
					if(prize.Result == WheelOfFortune.Result.SmallExtra) {
						bonus = The.Config.ExtraTimeSmallGain;
					}
					if(prize.Result == WheelOfFortune.Result.Jackpot) {
						bonus = The.Config.ExtraTimeBigGain;
					}
				} 
				// The second argument is true for wheel rewards here and false for coin purchases
				// in PerformPurchaseAndClose.
				onOk?.Invoke(bonus, true);
				if(prize.Result == WheelOfFortune.Result.Jackpot) {
					// A Jackpot gives both the big turn bonus and its coins, booster and power-up.
					ActivatePrize(prize);
				}
			}
			else {
				ResumeAllLoopingSounds();
				ActivatePrize(prize);
			}
			// Any prize that carries a power-up is reported, whichever branch handled it.
			if(prize.PowerUp != null) {
				onPowerUpUpdated?.Invoke(prize.PowerUp.Value);
			}
		}

		/// <summary>
		/// Applies the prize to progress and session statistics, then saves once at the end. An
		/// unhandled result throws before the save.
		/// </summary>
		public void ActivatePrize(WheelOfFortune.SectorContent prize)
		{
			switch(prize.Result) {
				case WheelOfFortune.Result.PowerUp: {
					AddPowerUp(prize.PowerUp.Value, prize.PowerUpCount);
					GameScreen.Instance
						.SessionData
						.RegisterPowerUpPurchase(prize.PowerUp.Value, prize.PowerUpCount);
					break;
				}
				case WheelOfFortune.Result.Booster: {
					AddBooster(prize.Booster.Value, prize.BoosterCount);
					GameScreen.Instance
						.SessionData
						.RegisterBoosterPurchase(prize.Booster.Value, prize.BoosterCount);
					break;
				}
				case WheelOfFortune.Result.Coins: {
					AddCoins(prize.Amount);
					break;
				}
				case WheelOfFortune.Result.Life: {
					The.Progress.AddLives(1);
					GameScreen.Instance
						.SessionData
						.LivesCollected++;
					break;
				}
				case WheelOfFortune.Result.EndlessLives: {
					// An active endless-lives period is extended; otherwise a new one starts from
					// the server time.
					if(The.Progress.InfiniteLives()) {
						The.Progress.InfiniteLivesUntil += prize.EndlessLivesDuration;
					}
					else {
						The.Progress.InfiniteLivesUntil = TimeServer.GetTime() + prize.EndlessLivesDuration;
					}
					break;
				}
				case WheelOfFortune.Result.Jackpot: {
					AddCoins(prize.Amount);
					if(prize.Booster != null) {
						AddBooster(prize.Booster.Value, prize.BoosterCount);
					}
					if(prize.PowerUp != null) {
						AddPowerUp(prize.PowerUp.Value, prize.PowerUpCount);
					}
					break;
				}
				case WheelOfFortune.Result.DiscountCoupon: {
					The.Progress.ActivateDiscountCoupon();
					break;
				}
				case WheelOfFortune.Result.Nothing: {
					break;
				}
				default:
					throw new NotImplementedException($"{prize.Result}");
			}
			The.ApplicationData.Save();
		}

		private void AddBooster(BoosterType booster, int amount)
		{
			Boosters.Add(booster, amount, Kontagent.Location.WheelOfFortune, "", true, false);
		}
		private void AddPowerUp(PowerUpType powerUp, int amount)
		{
			PowerUps.Add(powerUp, amount, Kontagent.Location.WheelOfFortune, "", true, false);
		}

		/// <summary>
		/// Adds gold, fires the analytics event and counts the amount as GoldBought for the
		/// session.
		/// </summary>
		private static void AddCoins(int amount)
		{
			The.Progress.Gold += amount;
			Kontagent.FireGoldChangedEvent(Kontagent.Location.WheelOfFortune, amount, "", "coins", true, false);
			GameScreen.Instance
				.SessionData
				.GoldBought += amount;
		}

		private void OnWoFCancel()
		{
			ResumeAllLoopingSounds();
		}

		private void SetupForTime()
		{
			ExtraTurn extraTurn = new ExtraTurn {
				Gain = The.Config.ExtraTimeMediumGain,
				Price = The.Config.ExtraTimeMediumPrice
			};
			Root["PriceMovesGroup"].RunAnimation("Time");
			var etGroup = Root["PriceTime"];
			// A repeat purchase multiplies the price and rounds it; for example, price 100 with
			// multiplier 1.5 becomes 150. Gain is in seconds and shown as minutes and seconds, so
			// 75 becomes "+01:15".
			extraTurn.Price = state.IsExtraTurnsBought ? (extraTurn.Price * The.Config.ExtraTurnsCostMultiplier).Round() : extraTurn.Price;
			etGroup["Counter"].Text = string.Format("+{0:00}:{1:00}", extraTurn.Gain / 60, extraTurn.Gain % 60);
			Root["PayMoneyTxt"].Text = extraTurn.Price.Localize();
			// The handler captures this local copy of the struct after its price has been
			// adjusted.
			Root["BtnBuy"].Clicked += () => TryBuyTurns(extraTurn);

			if(state.IsExtraTurnsBought) {
				etGroup.RunAnimation("WithBoost");
				etGroup["PowerUp2"].RunAnimation("SingleBooster");
				etGroup["BoosterType"]["Texture"].RunAnimation("Energy"); 
			}
		}

		private void SetupForMoves()
		{
			Root["PriceMovesGroup"].RunAnimation("Moves");
			SetupMovesA();
		}

		/// <summary>
		/// The item is a struct copy, so the adjusted price lives only in this copy and the click
		/// handler that captures it. The boost visuals run only if the group has a WithBoost
		/// animation.
		/// </summary>
		private void SetupMovesButton(Widget group, ExtraTurn item, float priceMultiplier)
		{
			item.Price = state.IsExtraTurnsBought ? (item.Price * priceMultiplier).Round() : item.Price;
			Root["PayMoneyTxt"].Text = item.Price.Localize();
			Root["BtnBuy"].Clicked += () => TryBuyTurns(item);
			if(state.IsExtraTurnsBought && group.TryRunAnimation("WithBoost")) {
				group["PowerUp2"].RunAnimation("SingleBooster");
				group["PowerUp2"]["Texture"].RunAnimation("Energy");
			}
		}

		private void SetupMovesA()
		{
			// Moves always grant 5 turns here, regardless of the config gain values the wheel
			// uses.
			var mp = new ExtraTurn {
				Gain = 5,
				Price = The.Config.ExtraMovesMediumPrice
			};
			var priceMoves = Root["PriceMoves"];
			SetupMovesButton(priceMoves, mp, The.Config.ExtraTurnsCostMultiplier);
		}

		private void TryBuyTurns(ExtraTurn item)
		{
			// With too little gold, the shop opens with auto-buy where context-sensitive purchases
			// are allowed; otherwise an alert is shown.
			if(The.Progress.Gold < item.Price) {
				if (Toolbox.AllowContextSensitiveIAPs()) {
					OpenShop(autoBuy: true, item: item);
				} else {
					Toolbox.LogCustomPlacement("Purchase_inability");
					new AlertDialog("[]You don't have enough coins");
				}
			} else {
				PerformPurchaseAndClose(item);
			}
		}

		/// <summary>
		/// Runs onSpend before gold is deducted and saves before closing. onOk runs after Close,
		/// and State is marked last, so the next dialog charges the multiplied price.
		/// </summary>
		private void PerformPurchaseAndClose(ExtraTurn item)
		{
			onSpend?.Invoke(item.Price);
			The.Progress.Gold -= item.Price;
			var adName = this.dialogType == Type.Time ? "extra_time" : "extra_moves";
			Kontagent.FireGoldChangedEvent(Kontagent.Location.EndOfLimits, -item.Price, "coins", adName, false, false);
			Kontagent.FireBoosterOrPowerupChangedEvent(Kontagent.Location.EndOfLimits, item.Gain, "coins", adName, false, false);
			GameScreen.Instance
				.SessionData
				.GoldSpent += item.Price;
			The.ApplicationData.Save();
			Close();
			onOk?.Invoke(item.Gain, false);
			state.IsExtraTurnsBought = true;
		}

		/// <summary>
		/// Looks only at audio nodes directly under Root, and fades out the looping ones over half
		/// a second.
		/// </summary>
		private void StopAllLoopingSounds() {
			foreach (var i in this.Root.Nodes.OfType<Lime.Audio>()) {
				if (i.Looping) {
					i.FadeTime = 0.5f;
					i.Stop();
				}
			}
		}

		private void ResumeAllLoopingSounds() {
			foreach (var i in this.Root.Nodes.OfType<Lime.Audio>()) {
				if (i.Looping) {
					i.FadeTime = 0.5f;
					i.Play();
				}
			}
		}
	
		/// <summary>
		/// Once the shop is prepared, its required balance is the item price when auto-buy is on.
		/// If the shop reports an auto close and gold now covers that balance, the purchase
		/// completes.
		/// </summary>
		private void OpenShop(bool autoBuy, ExtraTurn item)
		{
			Shop.Prepare(() => {
				var balance = autoBuy ? item.Price : 0;
				ShopCompact.ShowOrDefault(city, balance, (sender, auto) => {
					if(auto && The.Progress.Gold >= balance) {
						PerformPurchaseAndClose(item);
					}
				});
			});
		}
	
		/// <summary>
		/// Gain is moves or seconds depending on the dialog type; Price is in coins.
		/// </summary>
		struct ExtraTurn
		{
			public int Gain;
			public int Price;
		}    

	}
}
