/*
 * Runs a spinning wheel of eight weighted reward sectors inside an end-of-limits dialog. The
 * constructor fills the booster/power-up and jackpot sectors, draws every sector onto its reward
 * scene and sets the wheel turning. While the wheel is shown, Update moves it each frame. Pressing
 * Stop, or paying coins to skip the recharge, picks a reward and sets a deceleration so the wheel
 * slows onto that sector. WheelStopped then reads the sector under the pointer, restarts the
 * recharge clock and shows the reward. Claim plays the coin flight, hands the sector to OnOk and
 * sets the wheel spinning again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Lime;
using LetsEat.Scenes;
using Match.ScreensAndDialogs;
using Match.Source.ScreensAndDialogs;
using Match.Source.ScreensAndDialogs.SceneElements;
using Match.Source.ScreensAndDialogs.ScenesExtensions;
using Match.ScreensAndDialogs.SceneElements;
using Task = Lime.Task;

namespace Match
{
	/// <summary>
	/// State runs Rotating, then Stopping (after Win), then Locking (after WheelStopped), and back
	/// to Rotating once the reward is claimed. Locked is reached only through Stop().
	/// </summary>
	public class WheelOfFortune
	{
		/// <summary>
		/// Which fields matter depends on Result: Amount for coins and jackpot, Booster or PowerUp
		/// with their counts for item sectors, and EndlessLivesDuration for endless lives. Weight
		/// is used only by CalcReward.
		/// </summary>
		public struct SectorContent
		{
			public Result           Result;
			public TimeSpan         EndlessLivesDuration;
			public PowerUpType?     PowerUp;
			public BoosterType?     Booster;
			public int              Amount;
			public int              BoosterCount;
			public int              PowerUpCount;
			public int              Weight;

			/// <summary>
			/// Excludes Nothing sectors, and the coupon sector while the player already holds a
			/// coupon. This only filters the random draw in CalcReward; WheelStopped still reads
			/// whatever sector the pointer lands on.
			/// </summary>
			public bool IsAvailable => Result != Result.Nothing &&
									   !(The.Progress.HaveDiscountCoupon() && Result == Result.DiscountCoupon);
		}

		public class SkipCost
		{
			/// <summary>
			/// Read by GetCost, so every counted skip raises the price by one step.
			/// </summary>
			public int SkipCount { get; set; }
			/// <summary>
			/// Set by SkipRecharge and consumed in BtnClaim_Click, so SkipCount grows once per paid
			/// spin and only after its reward is claimed.
			/// </summary>
			public bool ShouldIncrease { get; set; }

			public int GetCost()
			{
				// Example with a base of 10 and a step of 5: after two counted skips the cost is
				// 10 + 5 * 2 = 20.
				return The.Config.WheelOfFortuneRechargeSkipCostCoins + The.Config.WheelOfFortuneRechargeSkipCostStep * SkipCount;
			}
		}


		/// <summary>
		/// Holds exactly one of the two kinds; each constructor leaves the other field null.
		/// </summary>
		private struct BoosterOrPowerUp
		{
			public readonly BoosterType? Booster;
			public readonly PowerUpType? PowerUp;


			public BoosterOrPowerUp(BoosterType booster)
			{
				Booster = booster;
				PowerUp = null;
			}


			public BoosterOrPowerUp(PowerUpType powerUp)
			{
				Booster = null;
				PowerUp = powerUp;
			}
		}


		private readonly ScreensAndDialogs.SceneElements.ResourcesBar resourcesBar;
		private readonly SkipCost skipCost;

		public bool IsShown { get; private set; }
		/// <summary>
		/// Set in WheelStopped and cleared by ClearReward and HideWithCancel, so it is null
		/// whenever no reward is pending. BtnClaim_Click and TakeReward read .Value and therefore
		/// rely on a pending reward.
		/// </summary>
		private SectorContent? wonSector { get; set; }

		/// <summary>
		/// In degrees per second: Update adds rotationSpeed * delta to WheelRotation. It goes
		/// negative while the pointer pulls the wheel back during stopping.
		/// </summary>
		private float rotationSpeed { get; set; }
		/// <summary>
		/// In degrees per second squared, computed by Win.
		/// </summary>
		private float decelerationSpeed { get; set; }
		private State state { get; set; }

		private Widget wheel { get; set; }
		
		private Func<bool> allowFreeLastLifeFunc;
		private Action onSpendFreeLastLife;

		/// <summary>
		/// Generated scene accessors over the root widget; every animation and button below is
		/// reached through it.
		/// </summary>
		private EndOfLimits<Frame>.WoF kumquatRoot;

		private Widget Root;

		public Action<SectorContent> OnOk;
		public Action OnCancel;

		public event Action Shown;
		public event Action Hidden;
		public event Action Clicked;
		public event Action RewardShow;
		public event Action RewardHide;

		/// <summary>
		/// Builds a new list on every access. Item1 to Item8 line up with sectors indexes 0 to 7,
		/// just as the wheel children "&gt;Item1" to "&gt;Item8" do in WheelStopped.
		/// </summary>
		private List<RewardTemplateWoF<Frame>> RewardsScenes
		{
			get
			{
				return new List<RewardTemplateWoF<Frame>>
				{
					kumquatRoot._WoF._Item1,
					kumquatRoot._WoF._Item2,
					kumquatRoot._WoF._Item3,
					kumquatRoot._WoF._Item4,
					kumquatRoot._WoF._Item5,
					kumquatRoot._WoF._Item6,
					kumquatRoot._WoF._Item7,
					kumquatRoot._WoF._Item8
				};
			}
		}
		/// <summary>
		/// The first spin is fixed: while FreeTurnsOnWheelCount is below 1 it is incremented and
		/// the Extra sector is returned. Later spins draw among available sectors by weight, and
		/// Win also handles a null result.
		/// </summary>
		SectorContent? CalcReward()
		{
			if (The.ApplicationData.FreeTurnsOnWheelCount < 1)
			{
				The.ApplicationData.FreeTurnsOnWheelCount++;
				// The Extra sector at index 1 is never rewritten by InitializeSectors, so First
				// always finds it.
				return sectors.First(s => s.Result == Result.Extra);
			}
			// With all eight sectors available the weights total 44, so Extra comes up with chance
			// 10/44. If the jackpot was turned into Nothing, it drops out and the total becomes
			// 43.
			return Toolbox.RandomWeightedOrDefault(sectors.Where(r => r.IsAvailable), s => s.Weight);
		}


		/// <summary>
		/// Array order is the order around the wheel, 45 degrees per sector. The config values are
		/// read per instance when the object is built. The two SmallExtra entries have identical
		/// fields, so Array.IndexOf in Win always returns index 4 for them.
		/// </summary>
		private readonly SectorContent[] sectors = new[]
		{
			new SectorContent
			{
				Result = Result.Booster,
				Weight = 6
			},
			new SectorContent
			{
				Result = Result.Extra,
				Weight = 10
			},
			new SectorContent
			{
				Result = Result.Jackpot,
				Weight = 1
			},
			new SectorContent
			{
				Result = Result.DiscountCoupon,
				Weight = 6
			},
			new SectorContent
			{
				Result = Result.SmallExtra,
				Weight = 6
			},
			new SectorContent
			{
				Result = Result.Coins,
				Amount = The.Config.WheelOfFortuneCoins,
				Weight = 8
			},
			new SectorContent
			{
				Result = Result.EndlessLives,
				EndlessLivesDuration = TimeSpan.FromSeconds(The.Config.WheelOfFortuneEndlessLivesDuration),
				Weight = 1
			},
			new SectorContent
			{
				Result = Result.SmallExtra,
				Weight = 6
			},
		};

		/// <summary>
		/// Marker times on the pointer's animation, read in the constructor. AnimateArrow and
		/// StabilizeBeforeStop use them to decide when the pointer is caught by a peg.
		/// </summary>
		private readonly double loopTime;
		private readonly double releaseTime;
		private readonly double grabTime;
		private readonly City city;
		private readonly BalanceCoinsAdapter coinsBalance;
		private readonly List<BoardGoal> goals;
		private readonly EndOfLimits.Type type;
		private readonly List<PowerUpType> availablePowerUps;
		private readonly Action<int> onSpend;

		/// <summary>
		/// Order matters here. Sectors are finalized before CustomizeWoF draws them. wheel and the
		/// three marker times are set before WheelRotation is first assigned, because its setter
		/// moves wheel.Parent and calls AnimateArrow.
		/// </summary>
		public WheelOfFortune(
			Widget root,
			City city,
			Func<bool> allowFreeLastLifeFunc,
			Action onSpendFreeLastLife,
			BalanceCoinsAdapter coinsBalance,
			ResourcesBar resourcesBar,
			List<BoardGoal> goals,
			EndOfLimits.Type type,
			List<PowerUpType> availablePowerUps,
			SkipCost skipCost,
			Action<int> onSpend)
		{
			this.allowFreeLastLifeFunc = allowFreeLastLifeFunc;
			this.onSpendFreeLastLife = onSpendFreeLastLife;

			this.city = city;
			this.coinsBalance = coinsBalance;
			this.resourcesBar = resourcesBar;
			this.goals = goals;
			this.type = type;
			this.availablePowerUps = availablePowerUps;
			this.skipCost = skipCost;
			this.onSpend = onSpend;

			// Wraps the root widget so the generated scene accessors used below can reach its
			// parts.
			kumquatRoot = new EndOfLimits<Frame>.WoF(root);

			// Must run before CustomizeWoF so the reward scenes show the final booster/power-up
			// and jackpot contents.
			InitializeSectors();
			CustomizeWoF();
			kumquatRoot.RunAnimationHidden();

			// This button only raises Clicked; Show and Hide toggle its visibility.
			kumquatRoot._WoF._BtnWoF.It.Clicked = () => Clicked?.Invoke();

			Root = root;

			wheel = Root["WheelRotated"];

			kumquatRoot._WoF._BtnClaim.It.Clicked = BtnClaim_Click;
			// The cancel button exits through ExitClick, which does nothing unless the wheel is
			// shown.
			kumquatRoot._WoF.It["BtnCancel"].Clicked = () => ExitClick(true);
			UpdateRechargeCost(skipCost.GetCost());
			Widget arrow = Root["WoFArrowCircleGroup"];

			// Assigned before WheelRotation is first set below, because its setter calls
			// AnimateArrow, which reads these times.
			loopTime = arrow.Markers.Find("Loop").Time;
			releaseTime = arrow.Markers.Find("Release").Time;
			grabTime = arrow.Markers.Find("Grab").Time;

			// Starts on a multiple of 45 degrees, so the pointer rests on a sector centre.
			WheelRotation = Mathf.RandomInt(0, sectors.Length - 1) * 45;
			state = State.Rotating;
			// A value of 0 or more means the recharge is still running, so the button starts on
			// the pay-to-spin face.
			if (GetSecondsToUnlock() >= 0)
				SetCurrentAction(ActionState.StopPay, true);
			else
				SetCurrentAction(ActionState.Stop, true);
			kumquatRoot._WoF._Lamps.RunAnimationIlde();
			kumquatRoot._WoF._BtnStop.It.Clicked = BtnStop_Click;
			kumquatRoot._WoF._BtnSpin.It.Clicked = BtnSpin_Click;
			Widget odds_widget = Root["OddsBtn"];
			odds_widget.Clicked += () => { new OddsDialog(sectors, availablePowerUps, type); };
			Root["OddsBtnGroup"].RunAnimation("Hidden");
			// At construction wonSector is null, so this call has no effect yet.
			OnOrientationOrResolutionChanged();
		}

		/// <summary>
		/// Вращать колесо больше не нужно. Не меняется визульно, поэтому логика отдельная.
		/// </summary>
		public void Stop()
		{
			// Update keeps adding rotationSpeed * delta, which is now 0, so the wheel stays put.
			// Escape can still close the dialog from Locked.
			rotationSpeed = 0;
			state = State.Locked;
		}

		/// <summary>
		/// Re-anchors the coin-flight start when a coin or jackpot reward is pending, because
		/// layout positions change with screen size.
		/// </summary>
		public void OnOrientationOrResolutionChanged()
		{
			if (wonSector != null)
			{
				var resultType = wonSector.Value.Result;
				if (resultType == Result.Jackpot || resultType == Result.Coins)
					SetupCoinsSpline(resultType);
			}
		}

		private readonly object showHideTaskTag = new object();

		public void Show()
		{
			// IsShown only turns true at the end of ShowTask, so a second call during the show
			// animation stops that task by tag and starts it again.
			if (!IsShown)
			{
				Root.Tasks.StopByTag(showHideTaskTag);
				// Removing the handler before adding it keeps Update from being subscribed twice.
				Root.Updating -= Update;
				Root.Updating += Update;
				Root.Tasks.Add(ShowTask, showHideTaskTag);
				kumquatRoot._WoF._Host.RunAnimationHappy02();
				kumquatRoot._WoF._BtnWoF.It.Visible = false;
				Root.Input.RestrictScope();
				Shown?.Invoke();
			}
		}

		public void Hide()
		{
			if (IsShown)
			{
				// Cleared at once, so Stop, Spin and Escape ignore input while HideTask animates.
				// Update stays attached until HideTask ends.
				IsShown = false;
				Root.Tasks.StopByTag(showHideTaskTag);
				Root.Tasks.Add(HideTask, showHideTaskTag);
				kumquatRoot._WoF._BtnWoF.It.Visible = true;
				Root.Input.DerestrictScope();
			}
		}

		/// <summary>
		/// Forces sector n as the target, and only while the wheel is still rotating. n must lie in
		/// 0..7.
		/// </summary>
		public void WinNthSector(int n)
		{
			if (state == State.Rotating)
				Win(sectors[n]);
		}

		#region Wheel of Fortune

		private ActionState currentAction = ActionState.StopPay;

		/// <summary>
		/// Starts the given host animation, then blends back to "Idle" once it stops. The handler
		/// removes itself, which is why f is declared before the lambda that refers to it.
		/// </summary>
		private void RunHostAnimation(Func<Frame> animation)
		{
			Action f = null;
			f = () =>
			{
				kumquatRoot.It.Tasks.Add(kumquatRoot._WoF._Host.It.BlendToAnimationTask(
					kumquatRoot._WoF._Host.It.DefaultAnimation,
					"Idle",
					0.187f));
				kumquatRoot._WoF._Host.It.AnimationStopped -= f;
			};
			animation();
			kumquatRoot._WoF._Host.It.AnimationStopped += f;
		}

		private IEnumerator<object> ShowTask()
		{
			// IsShown becomes true only after the root show animation, and the Stop and Spin
			// handlers check it before acting.
			yield return kumquatRoot.RunAnimationShow();
			IsShown = true;
			kumquatRoot._WoF._WinGroup.RunAnimationShow();
			kumquatRoot._WoF.It["BtnCancelGroup"].RunAnimation("Show");
			if (GetSecondsToUnlock() >= 0)
				ShowTimer();
		}

		private IEnumerator<object> HideTask()
		{
			kumquatRoot._WoF._WinGroup.RunAnimationHide();
			kumquatRoot._WoF.It["BtnCancelGroup"].RunAnimation("Hide");
			HideTimer();
			// Hidden is raised only after the win group, the cancel group and the odds button
			// group have finished their hide animations.
			yield return Task.WaitWhile(() =>
				kumquatRoot._WoF._WinGroup.It.IsRunning ||
				kumquatRoot._WoF.It["BtnCancelGroup"].IsRunning ||
				Root["OddsBtnGroup"].IsRunning);
			Hidden?.Invoke();
			yield return kumquatRoot.RunAnimationHide();
			// Detached last, so the wheel keeps turning during the hide animation.
			Root.Updating -= Update;
		}


		void InitializeSectors()
		{
			InitializeBoosterOrPowerUpSector();
			InitializeJackPotSector();
		}


		/// <summary>
		/// Picks the content of the Booster sector. With no candidates it becomes Nothing and so
		/// drops out of the draw. With both kinds available, a power-up wins with chance unlocked
		/// power-ups / (unlocked boosters + unlocked power-ups). For example, 3 power-ups and 5
		/// boosters give 3/8 = 0.375.
		/// </summary>
		void InitializeBoosterOrPowerUpSector()
		{
			var boosterSectorIndex = Array.FindIndex(sectors, c => c.Result == Result.Booster);

			var maybePowerUp = GetRandomPowerUp();
			var maybeBooster = GetRandomBooster();

			if (maybePowerUp == null && maybeBooster == null)
				// Если не осталось доступных бустеров и усилений.
				sectors[boosterSectorIndex].Result = Result.Nothing;
			else if (maybePowerUp != null && maybeBooster != null)
			{
				// The weighting uses the Italy unlocked lists, while the power-up itself comes
				// from availablePowerUps.
				var unlockedPowerUps = PowerUps.GetUnlocked(City.Italy).ToArray();
				var unlockedBoosters = Boosters.GetUnlocked(City.Italy).ToArray();
				var powerUpChance = (float) unlockedPowerUps.Length / (unlockedBoosters.Length + unlockedPowerUps.Length);

				if (Mathf.RandomFloat() <= powerUpChance)
				{
					sectors[boosterSectorIndex].Result = Result.PowerUp;
					sectors[boosterSectorIndex].PowerUp = maybePowerUp.Value;
					sectors[boosterSectorIndex].PowerUpCount = 1;
				}
				else
				{
					sectors[boosterSectorIndex].Result = Result.Booster;
					sectors[boosterSectorIndex].Booster = maybeBooster.Value;
					sectors[boosterSectorIndex].BoosterCount = 1;
				}
			}
			else
			{
				if (maybePowerUp != null)
				{
					sectors[boosterSectorIndex].Result = Result.PowerUp;
					sectors[boosterSectorIndex].PowerUp = maybePowerUp.Value;
					sectors[boosterSectorIndex].PowerUpCount = 1;
				}
				else
				{
					sectors[boosterSectorIndex].Result = Result.Booster;
					sectors[boosterSectorIndex].Booster = maybeBooster.Value;
					sectors[boosterSectorIndex].BoosterCount = 1;
				}
			}
		}


		PowerUpType? GetRandomPowerUp()
		{
			// A uniform pick from the power-ups passed to the constructor; returns null when that
			// list is empty.
			var available = availablePowerUps.ToList();

			if (available.Count > 0)
				return available[Mathf.RandomInt(0, available.Count - 1)];

			return null;
		}


		BoosterType? GetRandomBooster()
		{
			// A uniform pick among boosters unlocked for Italy, or null when none are unlocked.
			var unlocked = Boosters.GetUnlocked(City.Italy).ToArray();

			if (unlocked.Length > 0)
				return unlocked[Mathf.RandomInt(0, unlocked.Length - 1)];

			return null;
		}


		/// <summary>
		/// The jackpot needs a power-up. Without one the sector becomes Nothing, returns early and
		/// is left out of draws. Otherwise it gets one item plus the jackpot coin amount.
		/// </summary>
		void InitializeJackPotSector()
		{
			var jackPotSectorIndex = Array.FindIndex(sectors, c => c.Result == Result.Jackpot);

			var jackPotPowerUp = GetJackPotPowerUp();


			if (jackPotPowerUp != null)
			{
				if (jackPotPowerUp.Value.PowerUp != null)
				{
					sectors[jackPotSectorIndex].PowerUp = jackPotPowerUp.Value.PowerUp.Value;
					sectors[jackPotSectorIndex].PowerUpCount = 1;
				}
				else
				{
					sectors[jackPotSectorIndex].Booster = jackPotPowerUp.Value.Booster.Value;
					sectors[jackPotSectorIndex].BoosterCount = 1;
				}
			}
			else
			{
				sectors[jackPotSectorIndex].Result = Result.Nothing;
				return;
			}

			sectors[jackPotSectorIndex].Amount = The.Config.WheelOfFortuneCoinsJackpot;
		}


		BoosterOrPowerUp? GetJackPotPowerUp()
		{
			var maybePowerUp = GetRandomPowerUp();

			if (maybePowerUp != null)
				return new BoosterOrPowerUp(maybePowerUp.Value);

			return null;
		}


		/// <summary>
		/// Draws sector i onto reward scene i, relying on both sequences having eight entries in
		/// the same order.
		/// </summary>
		void CustomizeWoF()
		{
			var scenes = RewardsScenes;
			for (int i = 0; i < sectors.Length; i++)
				CustomizeSector(scenes[i], sectors[i], type);
		}


		/// <summary>
		/// Shared renderer for wheel sectors, the landing effect, the reward popup and the three
		/// jackpot parts. It picks the scene animation and fills texts for each Result, and throws
		/// for any Result it does not handle.
		/// </summary>
		public static void CustomizeSector(RewardTemplateWoF<Frame> scene, SectorContent sectorContent, EndOfLimits.Type type)
		{
			Action<int> extraTime = secs =>
			{
				scene.RunAnimationExtraTime();
				// Formats the gained seconds as minutes and seconds; 90 seconds shows as "+01:30".
				scene._TimeAmount.It.Text = $@"+{TimeSpan.FromSeconds(secs):mm\:ss}";
			};
			switch (sectorContent.Result)
			{
				case Result.Booster:
					if (sectorContent.BoosterCount > 1)
					{
						scene.RunAnimationBooster();
						scene._Counter.It.Text = sectorContent.BoosterCount.Localize();
					}
					else
						scene.RunAnimationSingleBooster();
					scene._Booster.SetBooster(sectorContent.Booster.Value);
					break;
				case Result.Life:
					scene.RunAnimationSingleLife();
					break;
				case Result.EndlessLives:
					scene.RunAnimationEndlessLives();
					scene._Time._TimeLeftToGet.It.Text = Toolbox.GetPrettyFormattedTime(sectorContent.EndlessLivesDuration);
					// Starts with the wide plate and switches to the narrow one only if the text
					// fits inside the timer bounds.
					scene._Time._Plate.RunAnimationWide();
					if (scene._Time._TimeLeftToGet.It.MeasureText().Width <= scene._Time._TimerTextBounds.It.Width)
						scene._Time._Plate.RunAnimationNarrow();
					break;
				case Result.Nothing:
					scene.RunAnimationNothing();
					break;
				case Result.Coins:
					scene.RunAnimationCoins();
					scene._Value.It.Text = sectorContent.Amount.Localize();
					scene._Value.It.OverflowMode = TextOverflowMode.Minify;
					break;
				case Result.Extra:
					if (type == EndOfLimits.Type.Moves)
					{
						scene.RunAnimationSingleBooster();
						scene._Booster.It["Texture"].RunAnimation("ExtraMoves5");
					}
					else
					{
						extraTime(The.Config.ExtraTimeMediumGain);
					}
					break;
				case Result.SmallExtra:
					if (type == EndOfLimits.Type.Moves)
					{
						scene.RunAnimationSingleBooster();
						scene._Booster.It["Texture"].RunAnimation("ExtraMoves2");
					}
					else
					{
						extraTime(The.Config.ExtraTimeSmallGain);
					}
					break;
				case Result.BigExtra:
					if (type == EndOfLimits.Type.Moves)
					{
						scene.RunAnimationSingleBooster();
						scene._Booster.It["Texture"].RunAnimation("ExtraMoves10");
					}
					else
					{
						extraTime(The.Config.ExtraTimeBigGain);
					}
					break;
				case Result.PowerUp:
					if (sectorContent.PowerUpCount > 1)
					{
						scene.RunAnimationBooster();
						scene._Counter.It.Text = sectorContent.PowerUpCount.Localize();
					}
					else
						scene.RunAnimationSingleBooster();
					scene._Booster.SetPowerUp(sectorContent.PowerUp.Value);
					break;
				case Result.Jackpot:
					scene.RunAnimationJackPot();
					break;
				case Result.DiscountCoupon:
					scene.RunAnimationCoupon();
					scene._PercentGroup.RunAnimationSale();
					scene.It["@TimeLeftToGet"].Text = Toolbox.GetPrettyFormattedTime(TimeSpan.FromSeconds(The.Config.DiscountCouponDuration));
					break;
				default:
					throw new NotImplementedException($"WoF: {sectorContent.Result}");
			}
		}

		private void BtnClaim_Click()
		{
			// A paid spin is counted only now, so the price shown for the next skip rises once its
			// reward is claimed.
			if (skipCost.ShouldIncrease)
			{
				skipCost.ShouldIncrease = false;
				skipCost.SkipCount++;
			}
			UpdateRechargeCost(skipCost.GetCost());
			// Extra and SmallExtra leave the button face as it is; every other result animates it
			// back to the pay-to-spin face.
			if (wonSector.Value.Result != Result.SmallExtra && wonSector.Value.Result != Result.Extra)
				SetCurrentAction(ActionState.StopPay);
			Root.Tasks.Add(HideAndApplyRewardTask(wonSector.Value));
		}

		private void Update(float delta)
		{
			// Capped at 0.03 s so a long frame cannot throw the wheel far; a 0.1 s hitch advances
			// the wheel as if it were 0.03 s.
			delta = Mathf.Min(delta, 0.03f);

			if (state == State.Rotating)
				UpdateRotatingState();
			else if (state == State.Stopping)
				UpdateStoppingState(delta);

			WheelRotation = Toolbox.NormalizeRotation(WheelRotation + rotationSpeed * delta);

			// Stop and Spin accept presses only while the wheel spins freely.
			kumquatRoot._WoF._BtnSpin.It.Enabled = state == State.Rotating;
			kumquatRoot._WoF._BtnStop.It.Enabled = state == State.Rotating;

			if (Root.Input.WasKeyPressed(Key.Escape))
			{
				// Escape is ignored while the wheel is stopping or a reward is on screen.
				if (state == State.Locked || state == State.Rotating)
				{
					ExitClick(true);
				}
			}
			// Resetting the counter makes the next CalcReward return the guaranteed Extra sector
			// again.
			if (Globals.CheatsEnabled && Root.Input.WasKeyPressed(Key.Q))
			{
				The.ApplicationData.FreeTurnsOnWheelCount = 0;
			}
		}
		private void ShowTimer()
		{
			// The flag keeps the show animation from restarting each frame; HideTimer works the
			// same way.
			if (!isTimerShown)
			{
				kumquatRoot._WoF.It["TimerAni"].RunAnimation("Show");
				Root["OddsBtnGroup"].RunAnimation("Show");
				isTimerShown = true;
			}
		}
		private void HideTimer()
		{
			if (isTimerShown)
			{
				kumquatRoot._WoF.It["TimerAni"].RunAnimation("Hide");
				Root["OddsBtnGroup"].RunAnimation("Hide");
				isTimerShown = false;
			}
		}

		private bool isTimerShown = false;

		/// <summary>
		/// Every button stays disabled until WheelStopped. The wheel first slows at
		/// decelerationSpeed. Once the speed reaches zero or below, StabilizeBeforeStop decides
		/// whether a peg pulls it back. It stops only when no pull is active and the speed is
		/// within 5 degrees per second.
		/// </summary>
		private void UpdateStoppingState(float delta)
		{
			foreach (Button b in Root.Descendants.OfType<Button>())
			{
				b.Enabled = false;
			}
			if (rotationSpeed.Abs() > 0)
			{

				// With no pull, the speed is reduced toward zero from either side. During a pull
				// it keeps falling by 20 * delta, so the wheel turns backwards until the pointer
				// leaves the grab window.
				if (stabilizationSpeed == 0)
					rotationSpeed -= delta * decelerationSpeed * rotationSpeed.Sign();
				else
					rotationSpeed -= delta * stabilizationSpeed;

				if (rotationSpeed <= 0)
				{
					StabilizeBeforeStop();
					if (stabilizationSpeed.Abs() < 1e-6f && rotationSpeed.Abs() <= 5)
					{
						rotationSpeed = 0;
						WheelStopped();
					}
				}
			}
		}

		/// <summary>
		/// Only on the pay-to-spin face does this count down the recharge and refresh the timer and
		/// price. When the recharge ends it hides the timer and switches to the free Stop face. The
		/// speed is reset to full every frame, so Rotating always spins at the configured speed.
		/// </summary>
		private void UpdateRotatingState()
		{
			if (currentAction == ActionState.StopPay)
			{
				double secondsToUnlock = GetSecondsToUnlock();
				if (secondsToUnlock >= 0)
				{
					kumquatRoot._WoF.It["Timer"].Text = Toolbox.GetFormattedTime((long)secondsToUnlock, true);
					UpdateRechargeCost(GetUnlockCost(secondsToUnlock));
					if (IsShown && !isTimerShown)
					{
						ShowTimer();
						Root["OddsBtnGroup"].RunAnimation("Show");
					}
				}
				else
				{
					if (IsShown && isTimerShown)
					{
						HideTimer();
						Root["OddsBtnGroup"].RunAnimation("Hide");
					}
					if (currentAction != ActionState.Claim)
					{
						kumquatRoot._WoF._Host.RunAnimationHappy02();
						SetCurrentAction(ActionState.Stop);
					}
				}
			}
			rotationSpeed = The.Config.WheelOfFortuneSpeed;
		}

		private void BtnStop_Click()
		{
			if (IsShown)
				Win(CalcReward());
		}

		/// <summary>
		/// A known target gets the deceleration that lands on it. A null target gets a random
		/// deceleration within the configured range, so the wheel stops wherever it ends up.
		/// </summary>
		private void Win(SectorContent? reward)
		{
			state = State.Stopping;

			if (reward != null)
			{
				decelerationSpeed = CalcDecelerationToStopAt(Array.IndexOf(sectors, reward.Value));
				System.Console.WriteLine("+---------Reward-----------");
				System.Console.WriteLine(reward.Value.Result);
				System.Console.WriteLine("+--------------------------");
			}
			else
			{
				decelerationSpeed = Mathf.RandomFloat(The.Config.WheelOfFortuneStopDecelerationMin, 
								The.Config.WheelOfFortuneStopDecelerationMax);
			}
		}

		private void BtnSpin_Click()
		{
			if (IsShown)
				TryToSkipRecharge();
		}

		/// <summary>
		/// A cost of 0 means no recharge is running, and nothing happens. Short of coins, the shop
		/// opens after Shop.Prepare, and the cost is computed again there because time has passed.
		/// </summary>
		private void TryToSkipRecharge()
		{
			int cost = GetUnlockCost(GetSecondsToUnlock());

			if (cost > 0)
			{
				if (The.Progress.Gold >= cost)
				{
					SkipRecharge(cost);
					return;
				}
				
				if (Toolbox.AllowContextSensitiveIAPs())
				{
					Shop.Prepare(() =>
					{
						cost = GetUnlockCost(GetSecondsToUnlock());
						if (cost > 0)
						{
							ShopCompact.ShowOrDefault(city, cost, null);
						}
					});
				}
			}
		}

		/// <summary>
		/// 20 is the pull-back rate, applied only while the pointer sits between the grab and
		/// release markers of its animation.
		/// </summary>
		private void StabilizeBeforeStop()
		{
			Widget arrow = Root["WoFArrowCircleGroup"];
			if (arrow.AnimationTime > grabTime && arrow.AnimationTime < releaseTime)
				stabilizationSpeed = 20;
			else
				stabilizationSpeed = 0;
		}

		/// <summary>
		/// Does nothing if the face is already newState. immediately jumps straight to the final
		/// pose; otherwise the transition animation plays.
		/// </summary>
		void SetCurrentAction(ActionState newState, bool immediately = false)
		{
			if (currentAction == newState)
				return;
			currentAction = newState;
			if (immediately)
			{
				switch (newState)
				{
					case ActionState.StopPay:
						kumquatRoot._WoF._BtnStopGroup.RunAnimationSpin();
						break;
					case ActionState.Claim:
						kumquatRoot._WoF._BtnStopGroup.RunAnimationClaim();
						break;
					case ActionState.Stop:
						kumquatRoot._WoF._BtnStopGroup.RunAnimationStop();
						break;
					default:
						throw new System.Exception("Unexpected Case");
				}
			}
			else
			{
				switch (newState)
				{
					case ActionState.StopPay:
						kumquatRoot._WoF._BtnStopGroup.RunAnimationToSpin();
						break;
					case ActionState.Claim:
						kumquatRoot._WoF._BtnStopGroup.RunAnimationToClaim();
						break;
					case ActionState.Stop:
						kumquatRoot._WoF._BtnStopGroup.RunAnimationToStop();
						break;
					default:
						throw new System.Exception("Unexpected Case");
				}
			}
		}

		/// <summary>
		/// A cost of 0 leaves the previous number on the label.
		/// </summary>
		void UpdateRechargeCost(int cost)
		{
			if (cost > 0)
				kumquatRoot._WoF._BtnSpin._Cost.It.Text = cost.Localize();
		}

		bool wasRechargingSkipped = false;

		/// <summary>
		/// Clearing LastWheelOfFortuneUseTime makes GetSecondsToUnlock return -1 right away.
		/// wasRechargingSkipped marks the spin as paid for SendKontagentCall, which resets it. The
		/// wheel then starts stopping on a drawn reward.
		/// </summary>
		private void SkipRecharge(int cost)
		{
			onSpend.SafeInvoke(cost);
			The.Progress.Gold -= cost;
			Kontagent.FireGoldChangedEvent(Kontagent.Location.WheelOfFortune, -cost, "coins", "", false, false);
			Match.ScreensAndDialogs.GameScreen.GameScreen.Instance.SessionData.GoldSpent += cost;
			The.Progress.LastWheelOfFortuneUseTime = null;
			skipCost.ShouldIncrease = true;
			The.ApplicationData.Save();
			wasRechargingSkipped = true;
			Win(CalcReward());
			resourcesBar.ShowCoinsSubstraction(cost);
		}

		/// <summary>
		/// Solves v² = 2·a·d for a, so decelerating from the configured speed covers exactly angle
		/// degrees. Example: target 0 from rotation 350 gives -350, and adding 360 twice gives 370,
		/// so the wheel turns at least 270 degrees.
		/// </summary>
		private float CalcDecelerationToStopAt(int sector)
		{
			float angle = GetSectorCenterAngle(sector) - WheelRotation;
			while (angle < 270)
				angle += 360;

			float sectorSize = 360f / sectors.Length;
			// For eight sectors the offset is between -9 and +18 degrees, which stays inside the
			// 22.5-degree half-width of the target sector.
			angle += Mathf.RandomFloat(-sectorSize / 5, sectorSize / 2.5f);

			return The.Config.WheelOfFortuneSpeed * The.Config.WheelOfFortuneSpeed * 0.5f / angle;
		}

		/// <summary>
		/// Sector k is centred at k * 45 degrees; sector 3 is at 135.
		/// </summary>
		private float GetSectorCenterAngle(int sector)
		{
			float sectorSize = 360f / sectors.Length;
			return sector * sectorSize;
		}


		/// <summary>
		/// If the pointer lands on a Nothing sector and lies within 2 degrees before the next
		/// boundary or 1 degree past the previous one, the prize moves to that neighbour. At 111
		/// degrees, sector 2 sits 1.5 degrees short of the 112.5 boundary, so sector 3 wins.
		/// </summary>
		void WheelStopped()
		{
			int sector = GetPointingSector(WheelRotation);
			wonSector = sectors[sector];

			// при нулевом результате проигрываем соседние секторы
			if (wonSector.Value.Result == Result.Nothing)
			{
				float distance = GetEdgeDistance(WheelRotation);

				if (distance < 0)
				{
					if (distance > -2)
					{
						sector = (sector + 1).Wrap(0, sectors.Length - 1);
						wonSector = sectors[sector];
					}
				}
				else if (distance < 1)
				{
					sector = (sector - 1).Wrap(0, sectors.Length - 1);
					wonSector = sectors[sector];
				}
			}
			CustomizeSector(kumquatRoot._WoF._GetFXType, wonSector.Value, type);
			// The wheel children are named from 1, so sector index 0 maps to ">Item1".
			Widget point = wheel[">Item" + (sector + 1)];
			kumquatRoot._WoF._GetFXGroup.It.Position = point.Position;
			kumquatRoot._WoF._GetFXGroup.It.Rotation = point.Rotation;
			kumquatRoot._WoF._GetFXGroup.RunAnimationStart();
			state = State.Locking;
			// Starts the recharge clock now and saves it.
			The.Progress.LastWheelOfFortuneUseTime = TimeServer.GetTime();
			The.ApplicationData.Save();
			foreach (Button b in Root.Descendants.OfType<Button>())
			{
				// The cancel button stays disabled until HideAndApplyRewardTask finishes.
				if (b.Id != "BtnCancel")
				{
					b.Enabled = true;
				}
			}
			Root.Tasks.Add(Toolbox.Timer(0.5f, () =>
			{
				if (wonSector.Value.Result == Result.Nothing || wonSector.Value.Result == Result.Life)
					Toolbox.LogCustomPlacement("Wheel_nomoves");
				if (wonSector.Value.Result != Result.Life && The.Progress.Lives == 0)
					Toolbox.LogCustomPlacement("Wheel_nolives");
				int time = The.Config.WheelOfFortuneRechargeTime;
				kumquatRoot._WoF.It["Timer"].Text = Toolbox.GetFormattedTime(time, true);
				The.Progress.LastWheelOfFortuneUseTime = TimeServer.GetTime();
				Root.Tasks.Add(ShowRewardTask(wonSector.Value));
			}));
		}

		/// <summary>
		/// Gives the reward name sent with the spin analytics event in SendKontagentCall.
		/// </summary>
		string GetCollectName(SectorContent reward)
		{
			switch (reward.Result)
			{
				case Result.Coins: return "coins";
				case Result.Booster: return reward.Booster.ToString();
				case Result.Nothing: return "nothing";
				case Result.Extra:
					if (type == EndOfLimits.Type.Moves)
					{
						return "extra_moves";
					}
					return "extra_time";
				case Result.SmallExtra:
					if (type == EndOfLimits.Type.Moves)
					{
						return "small_extra_moves";
					}
					return "small_extra_time";
				case Result.BigExtra:
					if (type == EndOfLimits.Type.Moves)
					{
						return "big_extra_moves";
					}
					return "big_extra_time";
				case Result.Life: return "extra_lives";
				case Result.EndlessLives: return "endless_lives";
				case Result.PowerUp: return reward.PowerUp.ToString();
				case Result.Jackpot: return "jackpot";
				case Result.DiscountCoupon: return "discount_coupont";
				default:
					throw new ArgumentOutOfRangeException();
			}
		}


		IEnumerator<object> ShowRewardTask(SectorContent reward)
		{
			kumquatRoot._WoF._GetReward.It.Visible = true;
			RewardShow?.Invoke();
			RunHostAnimation(kumquatRoot._WoF._Host.RunAnimationHappy01);
			CustomizeRewardDescription(reward);
			kumquatRoot._WoF._WheelAnimated.RunAnimationLock();
			if (reward.Result == Result.Jackpot)
			{
				yield return ShowJackPotReward(reward);
			}
			else
			{
				yield return ShowOrdinaryReward(reward);
			}
			// The button face turns to Claim only after the reward popup has finished its show
			// animation.
			SetCurrentAction(ActionState.Claim, true);
		}

		IEnumerator<object> ShowOrdinaryReward(SectorContent reward)
		{
			CustomizeSector(kumquatRoot._WoF._GetReward._Reward, reward, type);
			if (reward.Result == Result.DiscountCoupon)
			{
				// A coupon value of 0.25 is shown as "25%".
				kumquatRoot._WoF._GetReward._Reward.It["Percent"].Text = (The.Config.CalcDiscountCouponValue(The.Progress.Gold) * 100f).ToString("F0") + "%";
				kumquatRoot._WoF._GetReward._Reward._PercentGroup.RunAnimationToDefault();
			}
			yield return kumquatRoot._WoF._GetReward.RunAnimationShow();
		}

		IEnumerator<object> HideAndApplyRewardTask(SectorContent reward)
		{
			RewardHide?.Invoke();
			kumquatRoot._WoF._WheelAnimated.RunAnimationUnlock();
			kumquatRoot._WoF._Host.RunAnimationHappy02();
			if (reward.Result == Result.Jackpot)
			{
				kumquatRoot._WoF._GetReward.RunAnimationClaimJackPot();
			}
			else
			{
				kumquatRoot._WoF._GetReward.RunAnimationClaim();
			}

			// The coin counter rolls to the current gold plus the reward amount when the flight
			// reaches its AddResources marker. This method does not change the gold balance
			// itself.
			if (reward.Result == Result.Jackpot || reward.Result == Result.Coins)
			{
				SetupCoinsSpline(reward.Result);

				Widget flyGroup = coinsBalance.Widget[">FlyingCoinsTemplate"];
				flyGroup.Visible = true;
				flyGroup.RunAnimation("Fly");
				flyGroup.Markers.Find("AddResources").CustomAction = () =>
				{
					resourcesBar.CoinsUpdater.RollTo(The.Progress.Gold + reward.Amount);
					coinsBalance.Widget["OurCoinsGroup"].RunAnimation("Count");
					coinsBalance.Widget["CoinsIcon"].RunAnimation("Collected");
				};
				yield return Task.WaitWhile(() => flyGroup.IsRunning || resourcesBar.IsPlaying());
				yield return 0.5f;
			}
			if (reward.Result == Result.Extra || reward.Result == Result.SmallExtra)
			{
				kumquatRoot._WoF._WinGroup.RunAnimationHide();
			}
			yield return kumquatRoot._WoF._GetReward.It;
			kumquatRoot._WoF._GetReward.It.Visible = false;
			// OnOk runs before the state goes back to Rotating and the cancel button is enabled
			// again.
			TakeReward();
			state = State.Rotating;
			Root.Button("BtnCancel").Enabled = true;
		}

		/// <summary>
		/// The spline start is set in normalized spline coordinates: the reward widget's position
		/// in spline space divided by the spline size. For a jackpot the coins are the second part,
		/// hence "&gt;Reward2".
		/// </summary>
		void SetupCoinsSpline(Result result)
		{
			Widget spline = coinsBalance.Widget[">FlyingCoinsTemplate"]["@Spline"];
			SplinePoint start = spline.Find<SplinePoint>("Start");
			Widget rewardWidget = result == Result.Jackpot ? Root[">Reward2"] : Root[">Reward"];
			start.Position = rewardWidget.CalcPositionInSpaceOf(spline) / spline.Size;
		}

		/// <summary>
		/// Splits a jackpot into three displays: its item, its coin amount and a BigExtra.
		/// </summary>
		IEnumerator<object> ShowJackPotReward(SectorContent reward)
		{
			SectorContent sector1;
			SectorContent sector2 = new SectorContent {Result = Result.Coins, Amount = reward.Amount};
			SectorContent sector3 = new SectorContent {Result = Result.BigExtra};

			if (reward.Booster != null)
			{
				sector1 = new SectorContent
				{
					Result = Result.Booster,
					Booster = reward.Booster,
					BoosterCount = reward.BoosterCount
				};
			}
			else
			{
				sector1 = new SectorContent
				{
					Result = Result.PowerUp,
					PowerUp = reward.PowerUp,
					PowerUpCount = reward.PowerUpCount
				};
			}

			CustomizeSector(kumquatRoot._WoF._GetReward._JackPotReward._Reward1, sector1, type);
			CustomizeSector(kumquatRoot._WoF._GetReward._JackPotReward._Reward2, sector2, type);
			CustomizeSector(kumquatRoot._WoF._GetReward._JackPotReward._Reward3, sector3, type);

			yield return kumquatRoot._WoF._GetReward.RunAnimationJackPot();
		}

		void CustomizeRewardDescription(SectorContent reward)
		{
			kumquatRoot._WoF._GetReward._Info.It.SetTextAndMinify(GetRewardDescription(reward));
		}


		/// <summary>
		/// Results without a description of their own return an empty string.
		/// </summary>
		string GetRewardDescription(SectorContent reward)
		{
			switch (reward.Result)
			{
				case Result.Jackpot: return "[]Jackpot description";
				case Result.DiscountCoupon: return "[]Discount coupon description";
				case Result.BigExtra:
					if (type == EndOfLimits.Type.Moves)
					{
						return "[]Big extra description";
					}
					return "[]Big extra time description";
				case Result.Extra:
					if (type == EndOfLimits.Type.Moves)
					{
						return "[]Extra description";
					}
					return "[]Extra time description";
				case Result.SmallExtra:
					if (type == EndOfLimits.Type.Moves)
					{
						return "[]Small extra description";
					}
					return "[]Small extra time description";
				case Result.EndlessLives: return "[]Endless lives description";
				case Result.Life: return "[]Life description";
				case Result.Booster: return Boosters.GetDescription(reward.Booster.Value);
				case Result.PowerUp: return PowerUps.GetDescription(reward.PowerUp.Value);
				case Result.Coins: return "[]Coins description";
				default: return string.Empty;
			}
		}

		void ExitClick(bool ignorePrize)
		{
			if (IsShown)
				HideWithCancel();
		}

		/// <summary>
		/// OnCancel is called directly, so it must be set. The button face is then reset to match
		/// whether a recharge is still running.
		/// </summary>
		void HideWithCancel()
		{
			ClearReward();
			wonSector = null;
			Hide();

			OnCancel();
			
			SetCurrentAction(GetUnlockCost(GetSecondsToUnlock()) > 0
								 ? ActionState.StopPay
								 : ActionState.Stop, true);
		}

		/// <summary>
		/// OnOk and SendKontagentCall both read wonSector, so ClearReward must come last.
		/// </summary>
		void TakeReward()
		{
			OnOk(wonSector.Value);
			SendKontagentCall();
			ClearReward();
		}
		
		void SendKontagentCall()
		{
			Kontagent.FireEvent(
				Kontagent.Category.WheelSpin,
				wasRechargingSkipped ? "cooldown" : "free",
				GetCollectName(wonSector.Value),
				Kontagent.StatsAction.End,
				0,
				new Kontagent.StatStandard(),
				Kontagent.StatLocation.FetchFromGameScreen(),
				Kontagent.StatUserStats.Fetch(),
				new Kontagent.StatBalances(),
				new Kontagent.StatFlags(),
				new Kontagent.StatAbTest());
			wasRechargingSkipped = false;
		}

		void ClearReward()
		{
			wonSector = null;
		}

		/// <summary>
		/// Interpolates the shown number linearly while hooked to Root.Updating. Starting at 100
		/// and adding 50 over 1 s shows 120 at 0.4 s and ends exactly on 150.
		/// </summary>
		private IEnumerator<object> AnimateNumberField(Widget widget, int startValue, int addValue, float duration)
		{
			float time = 0;
			bool done = false;
			UpdateHandler updateProc = delta =>
			{
				time += delta;
				if (time < duration)
				{
					int curValue = (int)(startValue + addValue * (time / duration));
					widget.Text = curValue.Localize();
				}
				else
				{
					widget.Text = (startValue + addValue).Localize();
					done = true;
				}
			};

			Root.Updating += updateProc;
			while (!done)
				yield return null;
			Root.Updating -= updateProc;
		}

		/// <summary>
		/// Returns -1 when the wheel is ready: never used, or the recharge time has passed.
		/// Otherwise it returns the remaining seconds, never below 0. With a 600 s recharge and 450
		/// s elapsed, it returns 150.
		/// </summary>
		public static double GetSecondsToUnlock()
		{
			if (The.Progress.LastWheelOfFortuneUseTime != null)
			{
				var secs = (TimeServer.GetTime() - (DateTime)The.Progress.LastWheelOfFortuneUseTime).TotalSeconds;
				if (secs > The.Config.WheelOfFortuneRechargeTime)
					return -1;
				else
					return Math.Max(The.Config.WheelOfFortuneRechargeTime - secs, 0);
			}
			return -1;
		}

		/// <summary>
		/// Rounds the remaining time up to whole minutes and scales the full cost by 1 - (1 -
		/// c/R)², capped at the full cost. For a cost of 30, R = 600 and 150 s left: c = 180, the
		/// factor is 1 - 0.49 = 0.51, giving 15.
		/// </summary>
		private int GetUnlockCost(double secsToUnlock)
		{
			var cost = skipCost.GetCost();
			if (secsToUnlock > 0)
			{
				double c = Math.Ceiling(secsToUnlock / 60) * 60;
				return ((int)(cost * (1 - Toolbox.Sqr(1 - c / The.Config.WheelOfFortuneRechargeTime))))
								.Min(cost);
			}
			return 0;
		}

		/// <summary>
		/// Rounds to the nearest sector centre. 100 degrees gives (100 + 22.5) / 45 = 2.72, so
		/// sector 2; 350 degrees gives 8, which wraps to 0.
		/// </summary>
		private int GetPointingSector(float angle)
		{
			int steps = sectors.Length;
			float stepSize = 360f / (float)steps;
			int sectorIndex = (int)((angle + (stepSize * 0.5f)) / stepSize);
			return sectorIndex.Wrap(0, steps - 1);
		}

		/// <summary>
		/// Returns the signed distance from the midpoint boundary inside the current 45-degree
		/// step. For 100 degrees the boundary is 112.5, giving -12.5; for 130 degrees it gives
		/// +17.5.
		/// </summary>
		private float GetEdgeDistance(float angle)
		{
			int steps = sectors.Length;
			float stepSize = 360f / (float)steps;
			int nearestEdge = (angle / stepSize).Floor();
			float edgePosition = stepSize * 0.5f + nearestEdge * stepSize;
			return angle - edgePosition;
		}

		private float wheelRotation;
		/// <summary>
		/// Set by StabilizeBeforeStop and read by UpdateStoppingState.
		/// </summary>
		private float stabilizationSpeed;

		/// <summary>
		/// Угол поворота колеса в градусах.
		/// </summary>
		private float WheelRotation
		{
			get { return wheelRotation; }
			set
			{
				if (wheelRotation != value)
				{
					wheelRotation = value;
					// Maps degrees onto the wheel's animation timeline at 4/30 per degree, so 45
					// degrees is time 6.0.
					double timeOnTimeline = value * (1.0 / 30.0) * 4.0;
					wheel.Parent.AnimationTime = timeOnTimeline;
					AnimateArrow(timeOnTimeline);
				}
			}
		}

		/// <summary>
		/// Анимация указателя, повиснувшего сверху колеса.
		/// </summary>
		private void AnimateArrow(double time)
		{
			//анимация указателя на таймлайне с длиной loopTime в секундах 
			float localTime = Mathf.Wrap((float)time, 0, (float)loopTime);
			// Past the release marker the pointer plays its release once. Between grab and release
			// it is held frozen on the wheel's time, and the spin sound plays as it is caught
			// while turning forward in an EndOfLimits dialog. Before grab it is scrubbed only
			// while the wheel runs backwards.
			Widget arrow = Root["WoFArrowCircleGroup"];

			// возврат стрелки, колесо останавливается
			if (localTime > releaseTime)
			{
				if (!arrow.IsRunning)
					arrow.RunAnimation("Release");
			}
			else if (localTime > grabTime)
			{
				if (arrow.AnimationTime <= grabTime || arrow.IsRunning)
				{
					if (rotationSpeed > 0)
						if (Dialog.Top is EndOfLimits)
							The.SoundManager.PlaySound("WheelSpinLoop", null, 0, 50, 1, 0.5f, 1, false);
				}
				arrow.IsRunning = false; 
				arrow.AnimationTime = localTime;
			}
			else if (rotationSpeed < 0)
			{
				arrow.AnimationTime = localTime;
			}
		}

		#endregion

		/// <summary>
		/// Which face the stop/spin button group shows: free stop, claim, or pay to skip the
		/// recharge.
		/// </summary>
		private enum ActionState
		{
			Stop,
			Claim,
			StopPay
		}

		private enum State
		{
			Rotating,
			Stopping,
			Locking,
			Locked
		}

		public enum Result
		{
			/// <summary>
			/// Marks a sector with no prize; IsAvailable and WheelStopped treat it specially.
			/// </summary>
			Nothing,
			Extra,
			SmallExtra,
			BigExtra,
			Life,
			EndlessLives,
			Booster,
			PowerUp,
			Jackpot,
			DiscountCoupon,
			Coins
		}
	}
}
