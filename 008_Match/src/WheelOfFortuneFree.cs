/*
 * A purchase dialog with a wheel whose sectors come from the reward config for the purchase. The
 * wheel spins at the configured speed until the stop button picks a sector by weight. Win then
 * sets a constant deceleration that brings the wheel near that sector's centre, and the per-frame
 * Updating handler integrates the speed. The WheelRotation setter drives the wheel and arrow
 * animations. When the wheel stops, the reward under the pointer is shown, and Claim applies it,
 * reports it and closes the dialog after the claim animation.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Yuzu;
using Lime;
using RainbowDash;
using Match.ScreensAndDialogs.GameScreen;
using Match.ScreensAndDialogs;
using Match.ScreensAndDialogs.SceneElements;
using LetsEat.Scenes;
using GameScreen = Match.ScreensAndDialogs.GameScreen.GameScreen;

namespace Match
{
	public class WheelOfFortuneFree : Dialog
	{
		public WheelOfFortuneFree(string purchaseID) : base("Shell/WheelOfFortuneFree", "Show", Layer.PurchaseWheelOfFortune)
		{
			kumquatRoot = new LetsEat.Scenes.WheelOfFortuneFree(Root);
			kumquatRoot._Lamps.RunAnimationIlde();
			this.wheel = Root["WheelRotated"];
			var arrow = Root["WoFArrowCircleGroup"];
			// These arrow marker times split the arrow loop into the grab and release phases used
			// by AnimateArrow and StabilizeBeforeStop.
			loopTime = arrow.Markers.Find("Loop").Time;
			releaseTime = arrow.Markers.Find("Release").Time;
			grabTime = arrow.Markers.Find("Grab").Time;

			// Falls back to the legacy wheel rewards when the purchase has no rewards of its own.
			rewards = The.Config.GetRewardsByPurchase(purchaseID) ?? The.Config.LegacyPurchaseWheelRewards;
			// Bonuses are generated once when the dialog opens, so the claimed reward is the same
			// one drawn on the sector. A reward that yields no bonus becomes its minimum coin
			// equivalent.
			results = rewards.Select(r => r.Reward.TryGenerateBonus(true) ?? r.Reward.GetMinCoinsEquivalent()).ToArray();
			// The resource bar exists only when some sector pays coins, and later code checks it
			// for null.
			if (results.Any(bonus => bonus.Type == ChestBonusType.Coins))
			{
				Root["PromoTitleGroup"].RunAnimation("ResBar");
				resourceBar = new ResourcesBar(Root["ResBar"], City.Italy, TopBarDisplayModes.OnlyCoins, true);
			}

			// Sector i shows results[i] on the widget named Item(i+1), so the wheel needs one such
			// widget for each configured reward.
			for (int i = 0; i < SectorCount; i++)
				SetupRewardTemplate(wheel[">Item" + (i + 1)], results[i].Type, results[i].Amount);

			WheelRotation = Mathf.RandomFloat(0, 360);
			state = State.Rotating;
			(Root[">BtnStop"] as Button).Clicked = () => {
				if (!closed && state == State.Rotating)
					Win(ChooseSector());
			};

			Root.Updating += delta => {
				// Capping delta at 0.03 keeps a long frame from making the wheel jump.
				delta = Mathf.Min(delta, 0.03f); 
				if (state == State.Rotating) {
					rotationSpeed = The.Config.WheelOfFortuneSpeed;
				} else if (state == State.Stopping) {
					bool stopImmediately = false;
					// t is the time needed to brake from the configured speed to zero. Before t
					// the wheel only brakes; after t each frame checks whether it may stop.
					float t = The.Config.WheelOfFortuneSpeed / decelerationSpeed;
					decelerationTime += delta;
					if (decelerationTime >= t) {
						StabilizeBeforeStop();
						// The wheel stops only when the arrow is outside its grab window and the
						// speed is within ±5.
						if (stabilizationSpeed == 0 && Math.Abs(rotationSpeed) <= 5) {
							rotationSpeed = 0;
							decelerationTime = t;
							stopImmediately = true;
						}
					}
					if (stopImmediately) {
						WheelStopped();
					}
					// Normal braking works against the direction of motion. Stabilization instead
					// subtracts 10 per second regardless of sign, so the speed keeps falling,
					// through zero if needed, until the arrow leaves the grab window.
					if (stabilizationSpeed == 0)
						rotationSpeed -= delta * decelerationSpeed * Mathf.Sign(rotationSpeed);
					else 
						rotationSpeed -= delta * stabilizationSpeed;
				}
				WheelRotation = Toolbox.NormalizeRotation(WheelRotation + rotationSpeed * delta);
				(Root[">BtnStop"] as Button).Enabled = state == State.Rotating;
			};

			Root.AnimationStopped += () => {
				Root["@WinGroup"].RunAnimation("Show");
			};

		}

		/// <summary>
		/// Each debug item forces Win on one sector and skips the weighted roll.
		/// </summary>
		public override void FillDebugMenuItems(global::RainbowDash.Menu menu)
		{
			base.FillDebugMenuItems(menu);
			var section = menu.Section("WoF");
			for (int i = 0; i < rewards.Count; i++) {
				var reward = rewards[i];
				// Copies the index so each lambda captures its own sector and not the loop's final
				// value.
				int locI = i;
				section.Item(
					String.Format("Win {0}th sector ({1})", i + 1, reward.Reward.Type),
					() => Win(locI)
				);
			}
		}

		private void Win(int sector)
		{
			state = State.Stopping;
			decelerationSpeed = CalcDecelerationToStopAt(sector);
			decelerationTime = 0;
			savedWheelRotation = WheelRotation;
		}

		private void StabilizeBeforeStop()
		{
			const float threshold = 10;
			var arrow = Root["WoFArrowCircleGroup"];
			// Stabilization applies only while the arrow animation is strictly between the grab
			// and release markers.
			if (arrow.AnimationTime > grabTime && arrow.AnimationTime < releaseTime) {
				stabilizationSpeed = threshold;
			} else {
				stabilizationSpeed = 0;
			}
		}

		private int ChooseSector()
		{
			var total = rewards.Sum(r => r.Weight);
			var rolledValue = Mathf.RandomFloat(wheelRandom, 0, total);
			float accumulated = 0;
			// The running sum skips sectors until it reaches the roll. For weights 1, 3 and 6
			// (total 10) and a roll of 5.5, the sums 1 and 4 are skipped and 10 stops the scan, so
			// sector 2 wins.
			int resultSector = rewards
				.Select((r, i) => new { r.Weight, Index = i })
				.SkipWhile(r => (accumulated += r.Weight) < rolledValue)
				.First()
				.Index;
			return resultSector;
		}
		/// <summary>
		/// Shared by all instances.
		/// </summary>
		private static Random wheelRandom = new Random();

		private float CalcDecelerationToStopAt(int sector)
		{
			float delta = GetSectorCenterAngle(sector) - WheelRotation;
			// Adds whole turns until the target lies at least 250 degrees ahead, so the wheel
			// always makes a visible run before stopping.
			while (delta < 250) {
				delta += 360;
			}
			float sectorAngle = 360.0f / SectorCount;
			// Jitter of up to a third of a sector either way keeps the stop from always landing at
			// the sector centre.
			delta += Mathf.RandomFloat((-sectorAngle / 3), sectorAngle / 3);
			float speed = The.Config.WheelOfFortuneSpeed;
			// From v² = 2ad, a = v²/(2d): at speed 360 over 480 degrees this gives 135, and
			// braking lasts 360/135 ≈ 2.67.
			return speed * speed * 0.5f / delta;
		}

		private void WheelStopped()
		{
			Lime.Widget rewardGroup = Root[">GetReward"];
			// The reward comes from the sector actually under the pointer, not from the index
			// given to Win, so jitter and stabilization decide the result.
			var pointingSector = GetPointingSector(WheelRotation);
			var result = results[pointingSector];
			SetupRewardTemplate(rewardGroup[">Reward"], result.Type, result.Amount);
			state = State.Stopped;
			var item = wheel[">Item" + (pointingSector + 1)];
			Lime.Widget getFx = wheel["GetFXGroup"];
			getFx.Position = item.Position;
			getFx.RunAnimation("Start");
			
			Root.Tasks.Add(Toolbox.Timer(0.8f, () => {
				Root["Win"].RunAnimation("Use");
				rewardGroup.Visible = true;
				rewardGroup.RunAnimation("Show");
				CustomizeRewardDescription(result);
				Root["@BtnStopGroup"].RunAnimation("ToClaim");
			}));

			(Root[">BtnClaim"] as Button).Clicked = () => {
				// The claimed flag keeps repeated taps from applying the reward more than once.
				if (!claimed) {
					// The analytics label is a booster or power-up type name, and every other
					// result is reported as coins.
					string what = "coins";
					if (result.IsBooster) {
						BoosterType type;
						ChestBonus.TryGetBoosterType(result.Type, out type);
						what = type.ToString();
					}
					if (result.IsPowerUp) {
						PowerUpType type;
						ChestBonus.TryGetPowerUpType(result.Type, out type);
						what = type.ToString();
					}
					var stats = new List<Kontagent.StatGroup>() {
						new Kontagent.StatStandard(),
						Kontagent.StatLocation.FetchFromGameScreen(null),
						Kontagent.StatUserStats.Fetch(),
						new Kontagent.StatBalances(),
						new Kontagent.StatFlags(),
						new Kontagent.StatAbTest()
					};
					Kontagent.FireEvent(Kontagent.Category.WheelSpin, "iap", what, Kontagent.StatsAction.End, 0, stats.ToArray<Kontagent.StatGroup>());

					// The reward is applied and the data saved before any claim animation runs.
					result.Apply(Kontagent.Location.WheelOfFortune, The.Progress);
					The.ApplicationData.Save();

					if (OnPowerUpGifted != null) {
						PowerUpType type;
						if (ChestBonus.TryGetPowerUpType(result.Type, out type)) {
							OnPowerUpGifted(type, result.Amount);
						}
					}
					Root.Tasks.Add(ClaimAniTask(result));
					claimed = true;

					// Session stats are updated only inside a game screen. Results that are
					// neither power-ups nor boosters are added to GoldBought.
					if (GameScreen.Instance != null) {
						if (result.IsPowerUp) {
							PowerUpType type;
							ChestBonus.TryGetPowerUpType(result.Type, out type);
							GameScreen.Instance.SessionData.RegisterPowerUpPurchase(type, result.Amount);
						} else if (result.IsBooster) {
							BoosterType type;
							ChestBonus.TryGetBoosterType(result.Type, out type);
							GameScreen.Instance.SessionData.RegisterBoosterPurchase(type, result.Amount);
						} else {
							GameScreen.Instance.SessionData.GoldBought += result.Amount;
						}
					}
				}
			};
		}

		public static System.Action<PowerUpType, int> OnPowerUpGifted;

		private IEnumerator<object> ClaimAniTask(ChestBonus result)
		{
			Lime.Widget rewardGroup = Root[">GetReward"];
			rewardGroup.RunAnimation("Claim");
			if (resourceBar != null && result.Type == ChestBonusType.Coins) {
				SetupCoinsSpline();
				Lime.Widget flyingCoins = resourceBar.Root[">FlyingCoinsTemplate"];
				flyingCoins.Visible = true;
				flyingCoins.RunAnimation("Fly");
				// When the AddResources marker is reached during the flight, the coin counter is
				// set to the current gold.
				flyingCoins.Markers.Find("AddResources").CustomAction = () => {
					resourceBar.CoinsUpdater.Set(The.Progress.Gold, false);
					resourceBar.Root["OurCoinsGroup"].RunAnimation("Count");
					resourceBar.Root["CoinsIcon"].RunAnimation("Collected");
				};
				yield return flyingCoins;
				yield return Lime.Task.WaitWhile(() => resourceBar.IsPlaying());
			}
			yield return rewardGroup;
			// Close runs only after the coin flight, the resource bar and the reward group
			// animation have all finished.
			Close();
		}

		private float savedWheelRotation;
		private float decelerationSpeed;
		private float decelerationTime;

		private void SetupCoinsSpline()
		{
			Lime.Widget flyingCoins = resourceBar.Root[">FlyingCoinsTemplate"];
			var spline = flyingCoins["@Spline"];
			// The start point is divided by the spline size, so the spline uses normalized
			// coordinates. The orientation handler recomputes it because the reward moves on
			// screen.
			spline.Find<SplinePoint>("Start").Position = Root[">Reward"].CalcPositionInSpaceOf(spline) / spline.Size;
		}

		protected override void OnOrientationChanged()
		{
			base.OnOrientationChanged();
			if (resourceBar != null) {
				SetupCoinsSpline();
			}
		}

		private void CustomizeRewardDescription(ChestBonus reward)
		{
			kumquatRoot._GetReward._Info.It.SetTextAndMinify(GetRewardDescription(reward));
		}

		private string GetRewardDescription(ChestBonus reward)
		{
			BoosterType boosterType;
			if (ChestBonus.TryGetBoosterType(reward.Type, out boosterType))
				return Boosters.GetDescription(boosterType);
			else {
				PowerUpType powerUpType;
				if (ChestBonus.TryGetPowerUpType(reward.Type, out powerUpType))
					return PowerUps.GetDescription(powerUpType);
				else if (reward.Type == ChestBonusType.Coins)
					return "[]Coins description";
			}
			// Types with no description, such as lives, get empty text.
			return string.Empty;
		}

		public static void SetupRewardTemplate(Widget widget, ChestBonusType type, int amount)
		{
			switch (type) {
			case ChestBonusType.Coins:
				widget.RunAnimation(type.ToString());
				widget["@Value"].Text = amount.Localize();
				break;
			case ChestBonusType.Lives:
				widget.RunAnimation(amount == 1 ? "SingleLife" : "Lives");
				widget["@Counter"].Text = amount.Localize();
				break;
			case ChestBonusType.InfiniteLives:
				widget.RunAnimation("EndlessLives");
				// For infinite lives, amount is a number of minutes.
				widget["@TimeLeftToGet"].Text = TimeSpan.FromMinutes(amount).GetPrettyFormattedTime();
				break;
			// Any other type is drawn as a booster, and its type name selects the texture
			// animation.
			default:
				widget.RunAnimation(amount == 1 ? "SingleBooster" : "Booster");
				Widget booster = widget[">Booster"];
				booster["Texture"].RunAnimation(type.ToString());
				widget["@Counter"].Text = amount.Localize();
				break;
			}
		}
			
		protected override bool HandleAndroidBackButton()
		{
			// The back button is reported as handled, and nothing else happens.
			return true;
		}

		private float GetSectorCenterAngle(int sector)
		{
			var sectorAngle = 360f / SectorCount;
			return sector * sectorAngle;
		}

		private int GetPointingSector(float angle)
		{
			var sectorAngle = 360f / SectorCount;
			// Rounds to the nearest sector centre: with 8 sectors of 45 degrees, an angle of 100
			// gives (100 + 22.5)/45 = 2.72, which is sector 2, centred at 90.
			return Lime.NumericExtensions.Wrap((int)((angle + sectorAngle * 0.5f) / sectorAngle), 0, SectorCount - 1);
		}

		private float GetEdgeDistance(float angle)
		{
			var sectorAngle = 360f / SectorCount;
			int n = Lime.NumericExtensions.Floor(angle / sectorAngle);
			float sector = sectorAngle * 0.5f + n * sectorAngle;
			return angle - sector;
		}

		private float WheelRotation 
		{
			get {
				return wheelRotation;
			}
			set {
				// Maps rotation linearly to animation time, so 360 degrees becomes 48. The
				// equality check skips updates when the value has not changed.
				if (wheelRotation != value) {
					wheelRotation = value;
					var time = value * (1 / 30.0) * 4;
					wheel.Parent.AnimationTime = time;
					AnimateArrow(time);
				}
			}
		}

		private float wheelRotation;
		private float rotationSpeed;
		private float stabilizationSpeed;
		private State state;
		private readonly double loopTime;
		private readonly double releaseTime;
		private readonly double grabTime;
		
		private void AnimateArrow(double time)
		{
			Lime.Widget arrow = Root["WoFArrowCircleGroup"];
			// Wraps the time into one arrow loop so the arrow repeats every loopTime.
			double t = Mathf.Wrap((float)time, 0, (float)loopTime);
			if (t > releaseTime) 
			{
				// At the release time need to launch Release animation, if wheel is really released (rotationSpeed > 0)
				// if the player has stopped the wheel, the Release animation must not be started
				if (!arrow.IsRunning && rotationSpeed > 0) {
					arrow.RunAnimation("Release");
				}
			} 
			else if (t > grabTime) 
			{
				// If wheel is rotated -- play sound
				if (arrow.AnimationTime <= grabTime || arrow.IsRunning) {
					if (rotationSpeed > 0)
					{
						The.SoundManager.PlaySound("WheelSpinLoop");
					}
				}
				
				// Inside the grab window the arrow is not played but scrubbed, so it follows the
				// wheel exactly.
				arrow.IsRunning = false;
				arrow.AnimationTime = t;

			}
			else if (rotationSpeed < 0) 
			{
				// Because the wheel cannot be rotated in reverse direction this section of code is never executed
				arrow.AnimationTime = t;
			}
		}

		private enum State { Rotating, Stopping, Stopped }
		private readonly LetsEat.Scenes.WheelOfFortuneFree kumquatRoot;
		private bool claimed;

		/// <summary>
		/// The wheel's sector count, the results and the item widgets are all sized by the number
		/// of rewards.
		/// </summary>
		private int SectorCount { get { return rewards.Count; } }

		protected override void AfterShow()
		{
			HideOtherDialogs();
			base.AfterShow();
		}

		public override void Close()
		{
			// Setting closed first makes the stop button ignore clicks during the close.
			closed = true;
			base.Close();
		}

		private bool closed;
		private Lime.Widget wheel;
		private ChestBonus[] results;
		private List<WheelOfFurtuneSectorConfig> rewards;
		private ResourcesBar resourceBar;
	}
}
