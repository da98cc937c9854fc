/*
 * Runs city story events and collectible quests on the map. A collectible is a character tied to a
 * block of ten levels: the player gathers one item for each key tier completed on those levels,
 * and the character pays gold once all items are gathered. BasicCollectible sets its starting
 * status in its constructor from saved progress. It then reacts to the map's gold-reward event,
 * animates the earned item flying to the character and pays the reward through a character dialog.
 * Subclasses add data-driven text, reward records and analytics, and decide when the character
 * first appears. Camera tasks share the map's lockDragging flag, waiting until it is clear before
 * taking it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Lime;

using Match.Tutorial;

using Yuzu;

namespace Match.ScreensAndDialogs.Map
{
	public partial class Map : Dialog
	{
		/// <summary>
		/// Base for per-city narrative hooks; the m and city fields must be set before CreateEvents
		/// runs, since the commentary path and the cityData property read through m.
		/// </summary>
		public class CityEvents
		{
			public Map m;
			public City city;

			/// <summary>
			/// Generic events are created first, then commentary for the level just reached is
			/// queued.
			/// </summary>
			public virtual void CreateEvents()
			{
				CreateGenericEvents();
				CreatePostLevelCommentary();
			}

			void CreatePostLevelCommentary()
			{
				if (The.ApplicationData.SkipNarrative) {
					return;
				}

				// The level count is the lookup key: with Levels.Count of 5, the commentary stored
				// under key 5 is picked.
				if (m.isProgressAdvanced) {
					int newLevel = cityData.Levels.Count;
					var commentaries = GetPostLevelCommentaries();
					if (commentaries != null && commentaries.ContainsKey(newLevel)) {
						// The message is queued as a map task under BeforeLevelChangeTag rather
						// than shown at once.
						m.Root.Tasks.Add(ShowPostLevelCommentary(commentaries[newLevel]), BeforeLevelChangeTag);
					}
				}
			}

			IEnumerator<object> ShowPostLevelCommentary(string comment)
			{
				// Yielding null resumes the task on the next update, so this polls frame by frame.
				while (!m.CanShowPopups()) {
					yield return null;
				}
				new MapHelperMessage(comment);
			}

			/// <summary>
			/// The base returns null, which CreatePostLevelCommentary treats as having no
			/// commentary at all.
			/// </summary>
			protected virtual Dictionary<int, string> GetPostLevelCommentaries()
			{
				return null;
			}

			protected virtual void CreateGenericEvents()
			{
			}

			public virtual List<Info> EnumerateEvents(GameProgress progress)
			{
				List<Info> result = new List<Info>();
				CreateGenericEvents();
				return result;
			}

			protected CityData cityData
			{
				get { return m.cityData; }
			}

			protected Widget map
			{
				// Null-conditional access yields null while the owner map is unset.
				get { return m?.map; }
			}

			public struct Info
			{
				public int LevelIndex;
				public bool Completed;
				public Widget HintArea;
			}
		}

		public abstract partial class BasicCollectible
		{
			/// <summary>
			/// NotShownYet lasts until the character is introduced, Collecting while items are
			/// gathered, Reward once all are gathered but unpaid, and Done after the gold is paid.
			/// </summary>
			public enum Status
			{
				NotShownYet,
				Collecting,
				Reward,
				Done
			}

			public int BaseLevel
			{
				get { return baseLevel; }
			}

			public bool Completed
			{
				get { return status == Status.Done; }
			}

			public bool IsItemCollecting
			{
				get
				{
					// True while a task queued under this instance's private tag, which is
					// FlyingItemTask, is still on the map's task list.
					return m.Root.Tasks.Any(t => t.Tag == collectItemTaskTag);
				}
			}

			public ITexture StoryIcon { get; private set; }

			/// <summary>
			/// A fresh object per instance, so tag lookups only match this collectible's own tasks.
			/// </summary>
			private readonly object collectItemTaskTag = new object();

			private readonly object sayThankYouTaskTag = new object ();

			/// <summary>
			/// Finds the character widget by baseLevel and picks the starting status from saved
			/// data. Done if the reward is recorded, otherwise NotShownYet and hidden when not yet
			/// introduced. When introduced, Reward if every item is already collected, else
			/// Collecting with a goal created. Only unfinished collectibles subscribe to
			/// OnBeforeGoldReward.
			/// </summary>
			protected BasicCollectible(Map owner, bool characterAlreadyIntroduced, int baseLevel)
			{
				m = owner;
				this.baseLevel = baseLevel;
				this.characterAlreadyIntroduced = characterAlreadyIntroduced;
				cityConfig = m.cityConfig;
				// Each config covers a ten-level block, so baseLevel 20 selects the entry whose
				// KbId is 2; First throws if no entry matches.
				Cfg = cityConfig.Collectibles.First(c => c.KbId == baseLevel / 10);
				owner.basicCollectibles.Add(this);
				characterRoot = map[GetCharacterRootWidgetName()];
				characterRoot.Animators.Remove(characterRoot.Animators["Trigger"]);
				characterRoot.Layer = 4;

				StoryIcon = new SerializableTexture(m.city.CollectibleItemIconPath(baseLevel / 10));

				Widget clickable = characterRoot["CharacterBtn"];
				clickable.Clicked += CharacterClick;

				if (IsRewardCollected()) {
					// Completed
					status = Status.Done;
					characterRoot.RunAnimation("Completed");
					// The loop animation index is Cfg.Animation + 1 in finished states and
					// Cfg.Animation while collecting, e.g. Animation 2 plays Loop3 when done and
					// Loop2 while collecting.
					characterRoot["Char"].RunAnimation($"Loop{Cfg.Animation + 1}");
				} else {
					m.OnBeforeGoldReward += OnTierCompleted;

					CollectedCount = CalcCollectedItems();
					CollectedTarget = CalcTarget();

					bubbleGroup = GetCollectibleBubbleGroup(characterRoot);
					bubbleGroup["Counter"].Text = $"{CollectedCount} / {CollectedTarget}";
					// The previous counter is one lower but clamped at 0, so a count of 0 shows 0
					// / 4, not -1 / 4.
					bubbleGroup["CounterPrev"].Text = $"{(CollectedCount - 1).Max(0)} / {CollectedTarget}";
					bubbleGroup.TryFind<Button>("BtnDummy");

					if (!characterAlreadyIntroduced) {
						// Not shown yet
						status = Status.NotShownYet;
						characterRoot.Visible = false;
					} else {
						characterRoot.RunAnimation("ShownProgress");
						isProgressShown = true;

						// Equality means every key-tier level in the block is already cleared, so
						// the reward is waiting.
						if (CollectedCount == CollectedTarget) {
							// Finished
							status = Status.Reward;
							characterClickGivesReward = true;
							bubbleGroup.RunAnimation("Done");
							characterRoot["Char"].RunAnimation($"Loop{Cfg.Animation + 1}");
						} else {
							// In progress
							status = Status.Collecting;
							CreateGoal();
							// The bullet items are deferred through AfterLoad until the map has
							// loaded.
							m.AfterLoad += () => m.ShowBulletsItem (baseLevel, "Locals", StoryIcon);
							bubbleGroup.RunAnimation("Progress");
							characterRoot["Char"].RunAnimation($"Loop{Cfg.Animation}");
						}
					}
				}
			}

			public CollectibleDesc Cfg { get; private set; }

			public int CollectedCount { get; private set; }

			public int CollectedTarget { get; private set; }

			/// <summary>
			/// Returns early without a character widget; otherwise fills the bubble with the
			/// greeting and refreshes the goal's icon and text if a goal exists.
			/// </summary>
			public virtual void Initialize(int assignedIndex)
			{
				if (characterRoot == null) {
					return;
				}
				m.SetupCollectibleBubbleGroup(bubbleGroup, StoryIcon, GetInitialString());
				if (goal != null)
				{
					goal.Slot["Icon"].Texture = StoryIcon;
					goal.Text = GetGoalString();
				}
			}

			protected int GetCfgRewardResources()
			{
				return Cfg.Reward;
			}

			/// <summary>
			/// Counts levels in baseLevel to baseLevel+9 whose key tier is non-negative and whose
			/// current tier is above it, e.g. a key tier of 1 counts once the level reaches tier 2.
			/// </summary>
			protected int CalcCollectedItems()
			{
				int result = 0;
				for (int idx = baseLevel; idx < baseLevel+10; ++idx)
				{
					int tier = cityConfig.GetKeyTier(idx);
					if (tier >= 0 && m.GetTier(idx) > tier) ++result;
				}
				return result;
			}

			/// <summary>
			/// A level carries this collectible's item only inside its ten-level block and only if
			/// it has a key tier.
			/// </summary>
			public bool HasItemOnLevel(int level)
			{
				return level >= baseLevel && level < baseLevel+10 && cityConfig.HasKeyTier(level);
			}

			public Status GetStatus()
			{
				return status;
			}

			/// <summary>
			/// Only moves NotShownYet to Collecting: it shows the character, queues the camera
			/// introduction, creates the goal and flags new goals; withItems also shows the bullet
			/// items. Any other status just logs a warning.
			/// </summary>
			protected void IntroduceCharacter(bool withItems = true)
			{
				if (status == Status.NotShownYet) {
					status = Status.Collecting;
					characterRoot.Visible = true;
					m.Root.Tasks.Add(ShowCharacterFirstTimeTask());
					CreateGoal();
					cityData.HasNewGoals = true;
					if (withItems) {
						m.ShowBulletsItem(baseLevel, "Locals", StoryIcon);
					}
				}
				else {
					Lime.Logger.Write("Warning: attempted to show already visible character! ({0})", GetCharacterRootWidgetName());
				}
			}

			/// <summary>
			/// Does nothing once Done; otherwise replays the bubble's default animation.
			/// </summary>
			public void ShowCharacterInitialTextCheat()
			{
				if (status == Status.Done)
					return;
				bubbleGroup.RunAnimation("Def");
			}

			public void CollectRewardCheat()
			{
				// Pays the reward at once unless it is already recorded.
				if (!IsRewardCollected())
					GiveRewardHelper();
			}

			/// <summary>
			/// Waits until the map is the top dialog and lockDragging is free, then takes the lock,
			/// flies the camera to the character and plays Show. It then yields the widget, 1.5
			/// seconds and any open tutorial dialog before releasing the lock.
			/// </summary>
			protected virtual IEnumerator<object> ShowCharacterFirstTimeTask()
			{
				while (!m.IsTopDialog()  || m.lockDragging) {
					yield return null;
				}
				// Stops any current drag before the camera is taken over.
				m.dragging = false;
				m.lockDragging = true;

				m.ZoomAndFlyTo(characterRoot, The.Config.MapScaleBubble);
				while (m.flyingToViewTarget) {
					yield return null;
				}

				characterRoot.RunAnimation("Show");
				characterRoot["Char"].RunAnimation($"Loop{Cfg.Animation}");

				OnCharacterAppearFirstTime();

				yield return characterRoot;
				yield return 1.5f;
				while (Dialog.Top is TutorialDialog) {
					yield return null;
				}

				m.lockDragging = false;
			}

			protected void ReintroduceCharacter()
			{
				// Only while Collecting: repeats the camera flight to the character without the
				// show animation.
				if (status == Status.Collecting) {
					m.Root.Tasks.Add(ShowIntroductionAgainTask());
				}
			}

			protected virtual void OnCharacterAppearFirstTime() { }

			/// <summary>
			/// The target is the number of key-tier levels in the block, e.g. 4 such levels need 4
			/// items.
			/// </summary>
			protected int CalcTarget()
			{
				int result = 0;
				for (int idx = baseLevel; idx < baseLevel+10; ++idx)
				{
					if (cityConfig.HasKeyTier(idx)) ++result;
				}
				return result;
			}

			IEnumerator<object> ShowIntroductionAgainTask()
			{
				while (!m.IsTopDialog()  || m.lockDragging) {
					yield return null;
				}
				m.dragging = false;
				m.lockDragging = true;

				m.ZoomAndFlyTo(characterRoot, The.Config.MapScaleBubble);
				while (m.flyingToViewTarget) {
					yield return null;
				}

				m.lockDragging = false;
			}

			void CreateGoal()
			{
				int collectedItems = CalcCollectedItems();

				// A goal is created only while items remain; when the count already equals the
				// target, goal is left untouched.
				if (collectedItems < CollectedTarget)
				{
					goal = m.Goals.CreateGoalCollectible();
					goal.Text = GetGoalString();
					if (StoryIcon != null) {
						goal.Slot["Icon"].Texture = StoryIcon;
					}

					goal.SetCollectProgress(collectedItems, CollectedTarget);

					// Captured by the click handler, so each click moves on to the next
					// highlighted bullet.
					int zoomLevelIndex = 0;
					goal.Clicked = () =>
					{
						if (m.lockDragging) return;

						List<int> hightlightItems = new List<int>();

						for (int i = baseLevel; i < baseLevel + 10; i++)
						{
							// A level still shows its item while its tier is at most the key tier,
							// the opposite of the condition CalcCollectedItems counts.
							bool isIconOnLevel = cityConfig.HasKeyTier(i) && m.GetTier(i) <= cityConfig.GetKeyTier(i);
							bool isVisibleOnMap = i < m.bullets.Count && m.bullets[i].GloballyVisible;
							if (isIconOnLevel && isVisibleOnMap)
								hightlightItems.Add(i);
						}

						if (hightlightItems.Count > 0)
						{
							var settings = Highlighting.Settings.FromWidgets(hightlightItems.Select(idx => (Widget)m.bullets[idx]).ToList(), 1.0f);
							// The growing counter is wrapped into 0..Count-1, so successive clicks
							// cycle through the highlighted bullets.
							m.ZoomAndFlyToFromGoal(m.bullets[hightlightItems[(zoomLevelIndex++).Wrap(0, hightlightItems.Count - 1)]], settings);
						}
					};
				}
			}

			/// <summary>
			/// Opens the character dialog unless Done or the bubble is locked by a flying item.
			/// Once Done, a tap plays the thank-you animation, which is not restarted while one is
			/// already running.
			/// </summary>
			void CharacterClick()
			{
				if (status != Status.Done && !bubbleLocked)
				{
					m.Root.Tasks.Add(ShowCharacterDialog());
				}
				else
				{
					if (status == Status.Done && !m.Root.Tasks.AnyTagged (sayThankYouTaskTag)) {
						m.Root.Tasks.Add (SayThankYouTask, sayThankYouTaskTag);
					}
				}
			}

			IEnumerator<object> SayThankYouTask ()
			{
				characterRoot.RunAnimation ("TapAfter");
				yield return characterRoot;
			}


			protected virtual void OnRewardCollected() { }

			/// <summary>
			/// Hides the UI, pausing root updates once the hide animation stops, and fades the
			/// character out while the dialog is open. On close, updates resume, the UI returns
			/// after 0.2 s and the reward is paid if claimed. Afterwards the character fades back
			/// in and, the first time only, plays ShowProgress.
			/// </summary>
			IEnumerator<object> ShowCharacterDialog()
			{
				m.HideUi(false).AnimationStopped += () => {
					m.Root.IsSkipUpdate = true;
				};

				var dialog = new CharacterDialog(m.city, this);
				dialog.Closed += () => {
					m.Root.IsSkipUpdate = false;
					m.Root.Tasks.Add(m.ShowUiWithDelayTask(0.2f, false));
					if (dialog.RewardClaimed) {
						GiveRewardHelper();
						characterRoot.RunAnimation("Complete");
						characterRoot["Char"].RunAnimation($"Loop{Cfg.Animation + 1}");
					}
				};
				// Any running fade is disposed first, so two opacity tasks never drive the same
				// widget.
				opacityTask?.Dispose();
				opacityTask = m.Root.Tasks.Add(CharacterOpacityTask(characterRoot.Opacity, 0));
				yield return Task.WaitWhile(() => !dialog.IsClosed);
				if (status == Status.Reward) {
					characterRoot["Char"].RunAnimation($"Loop{Cfg.Animation + 1}");
				}
				opacityTask.Dispose();
				opacityTask = m.Root.Tasks.Add(CharacterOpacityTask(characterRoot.Opacity, 1f));

				if (!isProgressShown) {
					isProgressShown = true;
					characterRoot.RunAnimation("ShowProgress");
					bubbleGroup.RunAnimation("ShowProgress");
				}
			}

			IEnumerator<object> CharacterOpacityTask(float from, float to)
			{
				// A linear 0.1 s fade between the two opacities, one step per frame.
				foreach (float opacity in Task.LinearMotion(0.1f, from, to)) {
					characterRoot.Opacity = opacity;
					yield return null;
				}
			}

			/// <summary>
			/// Removes the goal and sets Done, then records the reward, adds the configured gold,
			/// sends a gold-change analytics event, saves application data and refreshes the money
			/// display.
			/// </summary>
			void GiveRewardHelper()
			{
				if (goal != null)
				{
					m.Goals.RemoveGoal(goal);
					goal = null;
				}
				status = Status.Done;

				RegisterReward();
				int delta = GetCfgRewardResources();
				The.Progress.Gold += delta;
				Kontagent.FireGoldChangedEvent(Kontagent.Location.Map, delta, "", "coins", true, false);
				The.ApplicationData.Save();
				m.RefreshMoneyAndResources();
				OnRewardCollected();
			}

			/// <summary>
			/// Acts only on a completed key tier on a level in this block, while Collecting or
			/// Reward, and only if at least one item is now counted. It shows the character in
			/// BeforeGet, locks the bubble and buttons, places the flying item at the level's
			/// bullet and queues FlyingItemTask after the gold reward.
			/// </summary>
			void OnTierCompleted(int level, int goldBunch, bool completedKeyTier)
			{
				if (!completedKeyTier)
					return;

				if (status != Status.Collecting && status != Status.Reward)
					return;

				if (HasItemOnLevel(level))
				{
					characterClickGivesReward = false; // Do not try to collect reward by character clicking.

					if (CalcCollectedItems() > 0)
					{
						characterRoot.Visible = true;
						characterRoot.RunAnimation("ShowProgress");
						characterRoot ["Char"].RunAnimation ("Loop" + Cfg.Animation);
						bubbleGroup.RunAnimation("BeforeGet");
						bubbleLocked = true;

						m.IsWaitingForCollectible = true;

						Widget group = map[GetFlyingItemRootWidgetName()];
						Vector2 start = m.bullets[level]["LocalItemTier1"].CalcPositionInSpaceOf(m.map["QuestAni"]);

						m.SetupSplinyThing(group, start, null, false);
						group.RunAnimation("Begin");
						// Speed 0 holds the item at its start until FlyingItemTask sets the speed
						// to 1.
						group.AnimationSpeed = 0;
						int lockKey = m.LockButtons();

						// lockKey is captured so the same button lock is released when the flight
						// ends.
						m.OnAfterGoldReward += () => {
							m.Root.Tasks.Add(FlyingItemTask(level, lockKey), collectItemTaskTag);
						};
					}
				}
			}

			/// <summary>
			/// Runs every frame of the flight, keeping the camera on the item and re-aiming the
			/// spline end at the bubble icon as positions change.
			/// </summary>
			void Group_Updated(float delta)
			{
				Widget group = map[GetFlyingItemRootWidgetName()];

				m.ZoomAndFlyTo(group ["Icon"].CalcPositionInSpaceOf(m.map), The.Config.MapScaleMin, false);

				Vector2 end = characterRoot["BubbleGroup/Icon"].CalcPositionInSpaceOf(m.map["QuestAni"]);
				m.SetupSplinyThing(group, null, end, false);
			}

			/// <summary>
			/// After taking the drag lock, flies the item with per-frame tracking until its
			/// animation ends, then zooms to maximum scale and plays Get, plus Finish in Reward. It
			/// then unlocks the bubble and buttons, and in Reward opens the character dialog and
			/// calls CharacterClick. The drag lock and IsWaitingForCollectible are cleared last.
			/// </summary>
			protected virtual IEnumerator<object> FlyingItemTask(int level, int lockKey)
			{
				while (m.lockDragging) {
					yield return null;
				}
				m.lockDragging = true;

				Widget group = map[GetFlyingItemRootWidgetName()];
				group.Updated += Group_Updated;

				group.Layer = 7;
				group.AnimationSpeed = 1;

				// ITEM FLYING BEFORE GOAL REACH
				yield return group;

				group.Updated -= Group_Updated;

				m.ZoomAndFlyTo(group ["Icon"].CalcPositionInSpaceOf(m.map), The.Config.MapScaleMax, false);
				while (m.flyingToViewTarget) {
					yield return null;
				}

				// ITEM FLYING AFTER GOAL REACH
				if (status == Status.Reward) {
					bubbleGroup.RunAnimation ("Get");
					yield return bubbleGroup;
					bubbleGroup.RunAnimation ("Finish");
				} else {
					bubbleGroup.RunAnimation ("Get");
				}

				// IDLE TASK
				bubbleLocked = false;
				yield return bubbleGroup;

				m.UnlockButtons (lockKey);

				if (status == Status.Reward) {
					characterClickGivesReward = true;
					yield return ShowCharacterDialog ();
					CharacterClick ();
				}
				m.lockDragging = false;

				m.IsWaitingForCollectible = false;
			}

			protected virtual string GetFlyingItemRootWidgetName()
			{
				return GetCharacterRootWidgetName() + "Flying";
			}

			protected bool IsKeyBuildingConstructed(int id)
			{
				return cityData.IsKeyBuildingConstructed(id);
			}

			/// <summary>
			/// baseLevel 10 gives Level11-Collectible; the flying item's widget name appends Flying
			/// to this.
			/// </summary>
			private string GetCharacterRootWidgetName()
			{
				return $"Level{baseLevel + 1}-Collectible";
			}
		}

		/// <summary>
		/// Takes its goal, greeting and gratitude texts from CollectibleData and records its reward
		/// by marker name in cityData.RewardedCollectibles.
		/// </summary>
		public abstract class ExtendedCollectible : BasicCollectible
		{
			private string goalString;
			private string greetings;
			private string gratitude;

			protected ExtendedCollectible(Map owner, bool isIntroduced, int baseLevel, CollectibleData data)
				: this(owner, isIntroduced, baseLevel)
			{
				greetings = data.Greetings;
				gratitude = data.Gratitude;
				goalString = data.Goal;
			}

			ExtendedCollectible(Map owner, bool characterAlreadyIntroduced, int baseLevel)
				: base(owner, characterAlreadyIntroduced, baseLevel)
			{
			}

			protected override void RegisterReward()
			{
				cityData.RewardedCollectibles.Add(GetDialogMarkerName());
			}

			protected override bool IsRewardCollected()
			{
				return cityData.RewardedCollectibles.Contains(GetDialogMarkerName());
			}

			protected override string GetGoalString()
			{
				// Localized with the collected count and target, e.g. 3 and 5; a null goal text
				// yields null.
				return goalString?.Localize(CalcCollectedItems(), CollectedTarget);
			}

			public override string GetInitialString()
			{
				return greetings;
			}

			public override string GetGratutideString()
			{
				return gratitude;
			}

			/// <summary>
			/// Sends a quest-start analytics event carrying the target and the current count.
			/// </summary>
			protected override void OnCharacterAppearFirstTime()
			{
				base.OnCharacterAppearFirstTime();

				var quest = new Kontagent.StatQuest(
					"local", GetStatName(), CalcTarget(), CalcCollectedItems(), null, null
				);
				Kontagent.FireEvent(Kontagent.Category.Progression, "quest",
					"", Kontagent.StatsAction.Start, 0, new Kontagent.StatGroup[] {
						new Kontagent.StatStandard(), Kontagent.StatUserStats.Fetch(), new Kontagent.StatBalances(),
						new Kontagent.StatFlags(), new Kontagent.StatAbTest(), quest
					});
			}

			/// <summary>
			/// Sends a quest-end event that reports the target as both needed and collected, along
			/// with the gold reward.
			/// </summary>
			protected override void OnRewardCollected()
			{
				base.OnRewardCollected();

				var quest = new Kontagent.StatQuest(
					"local", GetStatName(), CalcTarget(), CalcTarget(), null, null
				);
				var reward = new Kontagent.StatReward(null, null, GetCfgRewardResources(), 0, 0, 0);
				Kontagent.FireEvent(Kontagent.Category.Progression, "quest",
					"complete", Kontagent.StatsAction.End, 0, new Kontagent.StatGroup[] {
						new Kontagent.StatStandard(), Kontagent.StatUserStats.Fetch(), new Kontagent.StatBalances(),
						new Kontagent.StatFlags(), new Kontagent.StatAbTest(), quest, reward
					});
			}

			private string GetStatName()
			{
				int chunk = baseLevel / 10;
				// Drops the first two characters of the localizable name, lowercases the rest and
				// appends the block number, e.g. baseLevel 30 appends _3.
				return GetLocalizableName().Substring(2).ToLower() + "_" + chunk;
			}
		}

		public abstract class FirstCollectible : ExtendedCollectible
		{
			/// <summary>
			/// Static, so once set, later FirstCollectible instances in the same process start as
			/// already introduced.
			/// </summary>
			static bool characterIntroduced;

			/// <summary>
			/// Covers the block from level 0 and counts as introduced once any level exists in city
			/// data or the static flag is set.
			/// </summary>
			protected FirstCollectible(Map owner, CollectibleData data)
				: base(owner, owner.cityData.Levels.Count > 0 || characterIntroduced, 0, data)
			{
				if (status == Status.NotShownYet) {
					m.Root.Tasks.Add(IntroduceTask());
				}
			}

			/// <summary>
			/// Polls at least one frame, until the map is top, no camera object is set and the
			/// first bullet's avatar has stopped. It then introduces the character unless the map
			/// is closing.
			/// </summary>
			IEnumerator<object> IntroduceTask()
			{
				var avatar = m.bullets[0]["FbAvatar"];

				do {
					yield return null;
				} while(!m.IsTopDialog() || m.camera != null || avatar.IsRunning);

				if (!m.closing) {
					characterIntroduced = true;
					IntroduceCharacter();
				}
			}
		}
		
		private class OpenedBuildingData
		{
			public Widget button;
			public Widget buildAnimation;
			public Goal goal;
		}

		private class ProfilingState
		{
			public bool IsBulletVisible = true;
			public bool IsKbVisible = true;
			public bool IsButtonsVisible = true;
		}

		/// <summary>
		/// Covers the block after key building kbId, e.g. kbId 1 covers levels 20 to 29. Introduced
		/// at once if ShouldIntroduce holds, otherwise when that building is constructed; the
		/// handler returns true only when it did the introduction.
		/// </summary>
		protected abstract class AfterBuildingCollectible : ExtendedCollectible
		{
			protected AfterBuildingCollectible(Map owner, int kbId, CollectibleData data)
				: base(owner, ShouldIntroduce(owner, kbId), (kbId + 1) * 10, data)
			{
				m.OnAfterKeyBuildingConstructed += buildingId => {
					if (buildingId == kbId && status == Status.NotShownYet) {
						IntroduceCharacter();
						return true;
					}
					return false;
				};
			}

			/// <summary>
			/// True only when kbId is below the last key building id of the last unlocked region
			/// and that building is already built.
			/// </summary>
			static bool ShouldIntroduce(Map owner, int kbId)
			{
				var kbData = new MapRegionInfo(owner.city, owner.cityData.LastUnlockedRegion);
				int maxKbId = kbData.LastKbId;
				return kbId < maxKbId && owner.cityData.IsKeyBuildingConstructed(kbId);
			}
		}
	}
}
