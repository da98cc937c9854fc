/*
 * Shows the pre-level dialog for a city level: tier and difficulty visuals, the coin reward for
 * the tier, the reward mix, goals, move or time limits, and a friends' highscore panel. The
 * constructor fills the display, then CommonSetup builds a preview board to count booster spots
 * and create the pre-level booster tracker. Play and back both go through the closed flag, so only
 * one of onPlay or onCancel runs. After the dialog shows, queued tasks may present a booster hint,
 * a soup-event tutorial, a level-reward tutorial or a timed-level tutorial. Debug menu items can
 * add boosters, force the soup tutorial or rewrite the level's rating and reopen the dialog.
 */
using Lime;
using Match.BradeRen;
using Match.Debug;
using Match.ScreensAndDialogs.SceneElements;
using Match.Tutorial;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Match.ScreensAndDialogs.StartLevelDialog
{
	public class StartLevelDialog : Dialog
	{
		private readonly HighscoresPanel highscorePanel;
		private City city;
		/// <summary>
		/// Set by play, back and the tier cheat, so later clicks and pending tutorials do nothing.
		/// </summary>
		private bool closed;
		private Action onPlay;
		private Action onCancel;
		private Action onGoldChanged;
		private Action<int> setTierCheatHandler;
		private Action<string, int, int> sendKontagentBoosterPurchaseEvent;
		private PreLevelBoostersTracker preLevelBoostersTracker;
		/// <summary>
		/// The tier passed in, used only to mark the current item in the debug tier menu.
		/// </summary>
		private int normalLevelTier;
		private LevelInfo info;
		/// <summary>
		/// Debug switch that makes Play run the soup tutorial whatever the event state.
		/// </summary>
		private bool showSoupTutorial = false;

		public StartLevelDialog(City city, LevelsGroup levels, LevelInfo info, int levelIndex, int tier, int keyTier,
			char? dailyEventSymbol, DailyEvent dailyEvent, Action onPlay, Action onGoldChanged, Action onCancel, Action onReopen,
			Func<int, ITexture> storyIconSelectFunc
			) : base("Shell/StartLevelDialog", "Show", Layer.Dialog)
		{
			this.info = info;
			this.city = city;
			this.onGoldChanged = onGoldChanged;
			normalLevelTier = tier;

			this.onPlay = onPlay;
			var cityData = city.Data(The.Progress);
			// Tier 0 on an uncompleted level is ignored. Otherwise the levels list is padded with
			// empty stats until the index exists: index 4 with 2 entries adds 3. Then the rating
			// is set, and the dialog closes and asks to be reopened.
			setTierCheatHandler = (t) =>
			{
				if (!cityData.IsLevelCompleted(levelIndex))
				{
					if (t == 0)
						return;
					while (cityData.Levels.Count <= levelIndex)
						cityData.Levels.Add(new LevelStats());
				}
				cityData.Levels[levelIndex].rating = t;
				closed = true;
				Close();
				onReopen.Invoke();
			};
		
			Root["LVLRotation"].RunAnimation("Tier");

			highscorePanel = new HighscoresPanel(city, Root, levelIndex, this);
			Root["LevelNum"].Text = "[]Level {0}".Localize("{0}".Format(levelIndex + 1));
			List<LevelStats> levelsStats = city.Data(The.Progress).Levels;
			// Stars stay 0 when no stats are stored for this level.
			int stars = 0;
			if (levelsStats.Count > levelIndex)
				stars = levelsStats[levelIndex].rating;
			int coinReward = 0;
			// Tier -1 with no stars pays the base reward. Tiers 0 to 2 pay base, base × tier-2
			// multiplier and base × tier-3 multiplier. For example, base 10 with multiplier 2 at
			// tier 1 gives 20. Other tiers, including -1 with stars, give 0.
			if (tier == -1 && stars == 0)
			{
				coinReward = The.Config.GoldRewardTier;
			}
			else
			{
				switch (tier)
				{
					case 0:
						coinReward = The.Config.GoldRewardTier;
						break;
					case 1:
						coinReward = The.Config.GoldRewardTier * The.Config.GoldRewardTier2Multiplier;
						break;
					case 2:
						coinReward = The.Config.GoldRewardTier * The.Config.GoldRewardTier3Multiplier;
						break;
				}
			}
			this.Root["CoinAmount"].Text = "{0}".Format(coinReward);

			// The first branch that matches wins: the green glow for Italy with no level data,
			// then red for a hard level below tier 3, then the timed look.
			if (city == City.Italy && city.Data(The.Progress).Levels.Count == 0)
			{
				Root["GlowingEffect"].Visible = true;
				Root["GlowingEffect"].RunAnimation("Green");
			}
			else if (info.IsHard && cityData.GetTier(levelIndex) < 3)
			{
				Root["LVLRotation"].RunAnimation("Hard");
				Root["TitleGroup"].RunAnimation("Hard");
				Root["GlowingEffect"].Visible = true;
				Root["GlowingEffect"].RunAnimation("Red");
			}
			else if (info.timeLimit > 0)
			{
				Root["LVLRotation"].RunAnimation("Timed");
				Root["TitleGroup"].RunAnimation("Timed");
			}

			// Tier -1 with stars shows the replay view with the stored score. Other tiers from -1
			// to 2 pick a fill of Tier1 to Tier3, and -1 clamps to Tier1. Tiers outside that range
			// index the stored stats directly, so they expect an entry for the level.
			if (tier >= -1 && tier < 3)
			{
				if (tier == -1 && stars > 0)
				{
					Root["Tier"].RunAnimation("TierReplay");
					Root["FillGroup"].RunAnimation("Tier1");
					Root["Score"].Text = levelsStats[levelIndex].topScore.Localize();
				}
				else
				{
					Root["Tier"].RunAnimation("Tier");
					Root["FillGroup"].RunAnimation("Tier{0}".Format(tier.Clamp(0, 2) + 1));
				}
			}
			else
			{
				Root["Tier"].RunAnimation("TierReplay");
				Root["Score"].Text = levelsStats[levelIndex].topScore.Localize();
			}

			var levelHasCoinsReward = coinReward > 0;
			var levelHaveSlotUnlock = LockedKB.IsUnlocksKbInProgress(city, levelIndex);
			// The story icon is swapped only when this is the keyed tier and the selector returns
			// a texture.
			var isKeyedLevelAndCurrentTier = keyTier >= 0 && keyTier < 3 && tier == keyTier;
			if (isKeyedLevelAndCurrentTier)
			{
				var newTexture = storyIconSelectFunc(levelIndex);
				if (newTexture != null)
				{
					Root["StoryIconType"].Texture = newTexture;
				}
			}

			if (dailyEventSymbol != null)
			{
				Root["Collectible"].RunAnimation("Fever");
				Root["Letter"].Text = dailyEventSymbol.ToString();
			}
			var levelHaveCollectible = isKeyedLevelAndCurrentTier || dailyEventSymbol != null;

			LockedKB.SetupResIconsScene(Root["ResIcons"], city, LockedKB.GetKbIdForLevelId(city, levelIndex));

			// Picks the rewards animation from which of coins, slot unlock and collectible apply.
			// Any combination without coins leaves it null.
			string rewardsAnimationToRun = null;
			if (levelHasCoinsReward && !levelHaveSlotUnlock && !levelHaveCollectible)
			{
				rewardsAnimationToRun = "CoinsOnly";
			}
			else if (levelHasCoinsReward && levelHaveSlotUnlock && !levelHaveCollectible)
			{
				rewardsAnimationToRun = "ResAndCoins";
			}
			else if (levelHasCoinsReward && !levelHaveSlotUnlock && levelHaveCollectible)
			{
				rewardsAnimationToRun = "CoinsAndCollectible";
			}
			else if (levelHasCoinsReward && levelHaveSlotUnlock && levelHaveCollectible)
			{
				rewardsAnimationToRun = "ResCoinsAndCollectible";
			}
			Root["Rewards"].RunAnimation(rewardsAnimationToRun);

			sendKontagentBoosterPurchaseEvent = (string kontagentName, int numItems, int price) =>
			{
				new Promise<int>(levelIndex + 1);
			};

			this.onCancel = onCancel;

			// CommonSetup must come first because it creates the booster tracker that the hint
			// check reads.
			CommonSetup(info, levelIndex);
			ShowBoostersHintIfRequired(levelIndex);
		}

		private LevelInfo GetLevelInfo(LevelsGroup levels, int level, int tier)
		{
			return levels.Levels[level][tier];
		}

		/// <summary>
		/// Builds a preview board so hidden objects, goal icons and booster positions match the
		/// real level. The number of free booster spots is handed to the tracker.
		/// </summary>
		void CommonSetup(LevelInfo info, int levelIndex)
		{
			(Root["LevelNum"] as IText).OverflowMode = TextOverflowMode.Ellipsis;
			(Root["Bonuses/TitleGroup/Title"] as IText).OverflowMode = TextOverflowMode.Ellipsis;

			var board = info.GetBoard<Board>(Board.VersionFromCity(city));
			var levelIdentity = new LevelIdentity(city, levelIndex, -1);
			board.HiddenObjectFrame = city.SetupHiddenObjectFrame(info, levelIdentity, null);
			foreach (var ho in board.HiddenObjects)
			{
				ho.RefreshIcon(board);
			}
			var availableBoosterSpotsCount = board.GetPossibleBoosterPositions().Count;

			city.SetupMatchAroundWidget(board, info, levelIdentity, null);
			board.ReplaceCornerstoneTextureSequence();
			board.SpawnMoreStones = info.stones;

			var goals = BoardGoal.GetGoals(info, 3);
			for (int i = 0; i < goals.Count; i++)
			{
				var goalPlaceholder = Root[$"Goal{i:00}"];
				var goal = goals[i];
				BoardGoal.SetupGoalIcon(goalPlaceholder, goal.Type, board);
				goalPlaceholder["GoalsText"].Text = goal.Target.Localize();
			}
			// The animation is chosen by goal count minus one: 2 goals plays "Goals1".
			var goalsAnimationName = $"Goals{goals.Count - 1}";
			Root["Goals"].RunAnimation(goalsAnimationName);

			// A time limit takes precedence over a turn limit; with neither, the limits box is
			// hidden.
			if (info.timeLimit > 0)
			{
				Root["Limits"].RunAnimation("Time");
				Root["LimitsTextTime"].Text = GetTimeLimitString(info);
			}
			else if (info.turnLimit > 0)
			{
				Root["Limits"].RunAnimation("Moves");
				Root["LimitsTextMoves"].Text = info.turnLimit.ToString();
			}
			else
			{
				Root["Limits"].Visible = false;
			}

			preLevelBoostersTracker = new PreLevelBoostersTracker(this, city, availableBoosterSpotsCount, sendKontagentBoosterPurchaseEvent, onGoldChanged);

			Root["BtnBack"].Clicked = BackButton_Clicked;
			Root["BtnPlay"].Clicked = BtnPlay_Clicked;
		}

		private void BtnPlay_Clicked()
		{
			if (!closed)
			{
				closed = true;
				// && binds tighter than ||, so the debug flag alone is enough to start the soup
				// tutorial.
				if (The.Progress.AreSoupEventUnlocked() && 
					!TutorialType.SoupDropPreLevel.IsShown() && 
					The.Progress.IsItTimeToActivateSoupEvent() && 
					TimeServer.IsUsingServerTime()
					|| showSoupTutorial)
				{
					Root.Tasks.Add(this.SoupPresentationTutorialTask);
				}
				else
				{
					CloseAndPlay();
				}
			}
		}

		void CloseAndPlay()
		{
			onPlay.SafeInvoke();
			Close();
		}

		/// <summary>
		/// Shows two click-through tutorial steps over the soup dialog. It then closes both
		/// dialogs, starts the level, activates the event and marks the tutorial as shown.
		/// </summary>
		private IEnumerator<object> SoupPresentationTutorialTask()
		{
			var soupDialog = new SoupOfTheDayDialog();
			var data = new TutorialData
			{
				Text = "[]Fill the bar with \"S\"uperior quality foods to receive a gift.",
				HighlightPositionFunc = () => soupDialog.Root["BarGroup"].CalcPositionInSpaceOf(The.World),
				Accent = Accent.Enabled,
				AccentScaleFunc = () => The.Application.IsPortraitOrientation ? new Vector2(5, 1) : new Vector2(1, 5),
				AutoClose = false,
			};
			var tutorialDialog = NewTutorialDialog(data);
			yield return tutorialDialog.WaitForClickTask();
			tutorialDialog.ChangeText("[]Only COMBOS deliver the \"S\"uperior quality foods.");
			yield return tutorialDialog.WaitForClickTask();
			tutorialDialog.Close();
			soupDialog.Close();
			CloseAndPlay();
			The.Progress.ActivateSoupEvent();
			TutorialType.SoupDropPreLevel.SetAsShown();
		}

		/// <summary>
		/// Minutes, then zero-padded seconds: 125 gives "2 : 05".
		/// </summary>
		private static string GetTimeLimitString(LevelInfo info)
		{
			return $"{info.timeLimit / 60:0} : {info.timeLimit % 60:00}";
		}

		protected override void OnOrientationChanged()
		{
			base.OnOrientationChanged();
			// Landscape is taken as width greater than height.
			this.preLevelBoostersTracker?.UpdateLayout((this.Root.Width > this.Root.Height));
			highscorePanel?.UpdateLayout();
			// Jumps WindowGroup to its "Shown" marker at scale 1, so downscaling measures the
			// fully shown pose. The running animation time is restored afterwards.
			double prevAnimationTime = Root["WindowGroup"].AnimationTime;
			Root["WindowGroup"].AnimationTime = Root["WindowGroup"].Markers["Shown"].Time;
			Root["WindowGroup"].Scale = Vector2.One;
			this.Root["WindowGroup"].DownscaleIfOutOfScreenExclusive(Root["BoosterTip"], Root["FillGroup"], Root["FBRotation"]["FB"]);
			Root["WindowGroup"].AnimationTime = prevAnimationTime;
		}

		public override void FillDebugMenuItems(RainbowDash.Menu menu)
		{
			base.FillDebugMenuItems(menu);

			var section = menu.Section("Main");
			section.Item("Get many Boosts", GetManyBoostsCheat);
			if (setTierCheatHandler != null)
			{
				var tier = normalLevelTier;
				var tierSection = menu.Section("Set Current Tier");
				tierSection.Item(tier == 0 ? "Tier 1 (current)" : "Tier 1", () => { setTierCheatHandler(0); });
				tierSection.Item(tier == 1 ? "Tier 2 (current)" : "Tier 2", () => { setTierCheatHandler(1); });
				tierSection.Item(tier == 2 ? "Tier 3 (current)" : "Tier 3", () => { setTierCheatHandler(2); });
				tierSection.Item(tier == 3 ? "Tier 3 replay (current)" : "Tier 3 replay", () => { setTierCheatHandler(3); });
			}
			section.Item(Cheats.AddFakeFriendsToGsScoremeter ? "Disable fake friends on scoremeter" : "Enable fake friends on scoremeter", () => { Cheats.AddFakeFriendsToGsScoremeter = !Cheats.AddFakeFriendsToGsScoremeter; });
			if (!showSoupTutorial)
			{
				section.Item("Enable soup tutorial", () => { showSoupTutorial = true; });
			}
		}

		/// <summary>
		/// Sets every booster type to 100 and refreshes the tracker so the counts show.
		/// </summary>
		void GetManyBoostsCheat()
		{
			foreach (var boosterType in Toolbox.GetEnumValues<BoosterType>())
			{
				Boosters.SetCount(boosterType, 100);
			}
			preLevelBoostersTracker.UpdateBoosters();
		}

        /// <summary>
        /// Handles the Android back key the same way as the on-screen back button and reports it as
        /// consumed.
        /// </summary>
        protected override bool HandleAndroidBackButton()
        {
			BackButton_Clicked();
			return true;
		}

		private void BackButton_Clicked()
		{
			// Booster selections are cleared even if the dialog is already closed; the cancel
			// callback runs only once.
			preLevelBoostersTracker.UnselectAll();
			Action backButtonHandler = () =>
			{
				closed = true;
				onCancel.SafeInvoke();
				Close();
			};
			if (!closed)
			{
				backButtonHandler();
			}
		}

		protected override void AfterShow()
		{
			base.AfterShow();
			Root.Tasks.Add(ShowTutorials());
		}

		private void ShowBoostersHintIfRequired(int levelIndex)
		{
			int levelAttempts = The.Progress.GetCityData(city).GetLevelAttempts(levelIndex);
			// Needs an unlocked tracker with at least one unlocked booster. The hint shows when
			// attempts + 1 is a multiple of 5 (attempts 4, 9, 14); otherwise, from 2 attempts on,
			// the boosters just blink.
			if (!this.preLevelBoostersTracker.Locked && this.preLevelBoostersTracker.UnlockedCount > 0)
			{
				if ((levelAttempts + 1) % 5 == 0)
				{
					Root.Tasks.Add(ShowBoostersHintTask);
				}
				else if (levelAttempts >= 2)
				{
					preLevelBoostersTracker.StartBlinkTask();
				}
			}
		}

		/// <summary>
		/// Disables every non-booster button and records its prior state; the tutorial's unlock
		/// handler restores it. Booster buttons whose parent plays "Def" are highlighted in turn
		/// every second.
		/// </summary>
		private IEnumerator<object> ShowBoostersHintTask()
		{
			var buttonsState = LockAllButtonsExceptBoostersOnes();

			Func<Widget, Vector2> calcPos = f => f.CalcPositionInSpaceOf(The.World);
			var boosterButtons = Root.Descendants.OfType<Button>().Where(b => b.Id == "BtnBonus" && b.ParentWidget.CurrentAnimation == "Def");
			var data = new TutorialData
			{
				Skippable = false,
				UnlockHandler = () => UnlockAllButtonsAfterHint(buttonsState),
				HighlightPositions = () => boosterButtons.Select(b => calcPos(b)).ToList(),
				SwapHighlightPositionDelay = 1f,
				Text = "[]Use Boosters to win",
				Accent = Accent.Enabled,
				Highlight = Highlight.Arrow,
				PreferedHightlightAngle = 270f,
				PreferedHightlightAnglePortrait = 0f,
			};
			NewTutorialDialog(data);
			yield break;
		}

		private Dictionary<Button, bool> LockAllButtonsExceptBoostersOnes()
		{
			var result = new Dictionary<Button, bool>();
			var excludedFromDisableSet = Root.Descendants.OfType<Button>().Where(b => b.Id == "BtnBonus").ToList();
			var toDisable = Root.Descendants.OfType<Button>().Except(excludedFromDisableSet);
			foreach (var button in toDisable)
			{
				result[button] = button.Enabled; //Save state for restore after ShowBoostersHintTask
				button.Enabled = false;
			}
			return result;
		}

		private void UnlockAllButtonsAfterHint(Dictionary<Button, bool> savedStates)
		{
			foreach (var item in savedStates)
			{
				item.Key.Enabled = item.Value;
			}
		}

		/// <summary>
		/// After a 0.4 delay, shows the level-reward tutorial once: only if it isn't shown yet, the
		/// fill is Tier2 or Tier3, the story icon is visible and no other tutorial is open. Then,
		/// for timed levels, it waits until this dialog is on top and explains the limit (90 gives
		/// 1 minute and 30 seconds).
		/// </summary>
		private IEnumerator<object> ShowTutorials()
		{
			yield return 0.4f;
			if (!closed && !TutorialType.LevelReward.IsShown() && TutorialDialog.Instance == null)
			{
				var animation = Root["FillGroup"].CurrentAnimation;
				if (animation == "Tier2" || animation == "Tier3")
				{
					var starIcon = Root["StoryIconType"];
					if (starIcon.GloballyVisible)
					{
						TutorialType.LevelReward.SetAsShown();
						var data = new TutorialData
						{
							Text = "[94]There are special rewards for finishing levels at greater difficulties.",
							Highlight = Highlight.Arrow,
							HighlightPositionFunc = () => starIcon.CalcPositionInSpaceOf(The.World),
						};
						yield return NewTutorialDialog(data).WaitForDisappear();
					}
				}
			}
			if (!closed && !TutorialType.TimeLevel.IsShown() && info?.timeLimit > 0)
			{
				while (!IsTopDialog())
				{
					yield return null;
				}
				TutorialType.TimeLevel.SetAsShown();
				string s = "[]FAST FOOD! Make as many moves as you can to beat the level in {0} minute and {1} seconds!".Localize(info.timeLimit / 60, info.timeLimit % 60);
				var tutorial = new TutorialData { Text = s };
				yield return NewTutorialDialog(tutorial).WaitForDisappear();
			}
		}
	}
}
