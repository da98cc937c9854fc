/*
 * Runs a daily login reward: a dialog that grants a random bonus once per reward day from one of
 * four chest tiers, chosen by a saved streak counter, plus two full-screen transition helpers. The
 * streak count and the last claim time live in The.Progress and are saved after each change. The
 * static ranges array maps streak values to tiers and must be rebuilt by UpdateRanges before any
 * tier lookup. Opening the dialog starts InitTask, which either shows the already-claimed state or
 * resets a broken streak and runs WinTask; WinTask plays the chest animations and then claims on
 * its own. The crossfade classes cover the world with a layer-19 frame that blocks input, run an
 * action mid-transition and then remove themselves.
 */
using Lime;
using System;
using System.Collections.Generic;
using System.Linq;
using Orange;
using RewardDialogs = Match.RewardDialogs;

namespace Match {
    public class RewardCalendar : Dialog
    {
        /// <summary>
        /// How long a cached network check stays valid before NetworkAvailable queries again.
        /// </summary>
        public const int NetworkCheckTimeoutSeconds = 5;

        /// <summary>
        /// Length of one streak cycle; UpdateRanges derives the tier bounds from it and
        /// WinChestCloseTask uses it to detect the diamond claim.
        /// </summary>
        public const int DiamondDay = 7;
        /// <summary>
        /// Subtracted from local time before taking .Date, so a reward day runs from 04:00 to
        /// 04:00; a claim at 02:00 counts toward the previous calendar day.
        /// </summary>
        public static readonly TimeSpan DayStartShift = TimeSpan.FromHours(4);
        /// <summary>
        /// Half-open [LeftBound, RightBound) streak intervals for bronze, silver, gold and diamond,
        /// in that order, shared by all instances.
        /// </summary>
        static IntRange[] ranges;
        Lime.Widget[] chests;
        Lime.Widget sam;
        Lime.Widget samPortrait;
        Lime.Widget calendar;
        Lime.Widget legend;

        private readonly object closeChestTaskTag = new object();
        private Action claimButtonClicked;
        private Action onClosing;

        private City city;
        private bool claimed;
        static bool networkAvailable;
        /// <summary>
        /// DateTime ticks of the last real network query; it starts at zero, so the first call
        /// always queries.
        /// </summary>
        static long networkCheckedTime;

        public static bool Enabled => NetworkAvailable() && The.Config.RewardCalendarEnabled != 0;

        public static ChestKind CurrentChest => GetChestKind(The.Progress.RewardCalendarProgression, true);

        /// <summary>
        /// True once the next reward day has begun; with no claim recorded, elapsed is the time
        /// since today's 04:00, which is positive at almost every moment.
        /// </summary>
        public static bool RewardAvailable => Enabled && CalcTimeElapsed().Ticks > 0;

        /// <summary>
        /// True when the streak is broken. Example: a claim Monday 10:00 means the next day starts
        /// Tuesday 04:00; at Wednesday 05:00 elapsed is 25 hours, Days is 1, so the streak is lost.
        /// Negative elapsed means the current day is not after the claim day, and that also counts
        /// as lost.
        /// </summary>
        public static bool Lose
        {
            get
            {
                // A streak that has not started (progression 0) can never be lost.
                if (The.Progress.RewardCalendarProgression == 0)
                {
                    return false;
                }

                var elapsed = CalcTimeElapsed();
                return elapsed.Ticks < 0 || elapsed.Days >= 1;
            }
        }

	    /// <summary>
	    /// Unlocked once the Italy city has at least the configured number of levels in progress.
	    /// </summary>
	    public static bool Unlocked => City.Italy.Data(The.Progress).Levels.Count >= The.Config.RewardCalendarActivationLevel;

        /// <summary>
        /// Fills ranges at type initialisation from the saved streak, so static lookups such as
        /// GetChestBonusType find it filled.
        /// </summary>
        static RewardCalendar()
        {
            UpdateRanges(The.Progress.RewardCalendarProgression);
        }

        public RewardCalendar(City? city = null, Action onClosing = null) : base("Shell/RewardCalendar", "Show", Layer.Dialog)
        {
            // Falls back to the player's current city when none is passed.
            this.city = city ?? The.Progress.GetCurrentCity();
            this.onClosing = onClosing;

            sam = Root["SamGroup"];
            samPortrait = Root["SamPortraitGroup"]["SamGroup"];
            calendar = Root["CalendarGroup"];
            legend = Root["Legend"];

            // Same order as ranges, so chests[i] displays tier i.
            chests = new Lime.Widget[] { Root["1-3"], Root["4-6"], Root["7-29"], Root["30"] };
            Root.Tasks.Add(InitTask());
        }

        /// <summary>
        /// When the feature is switched off in config, clears any recorded claim and the streak so
        /// that re-enabling starts from zero.
        /// </summary>
        public static void UpdateProgress()
        {
            if (The.Config.RewardCalendarEnabled == 0 && The.Progress.RewardCalendarLastClaim.Ticks != 0)
            {
                The.Progress.RewardCalendarLastClaim = default(DateTime);
                The.Progress.RewardCalendarProgression = 0;
                The.ApplicationData.Save();
            }
        }

        /// <summary>
        /// Returns now minus the start of the reward day after the last claim. Example: last claim
        /// Monday 23:00 local, shifted to 19:00, date Monday; the next day starts Tuesday 00:00
        /// shifted, which is 04:00 local. At Tuesday 06:00 local the result is +2 hours.
        /// </summary>
        public static TimeSpan CalcTimeElapsed()
        {
            RevertCheatedTime();
            var now = TimeServer.GetTime().ToLocalTime() - DayStartShift;
            if (The.Progress.RewardCalendarLastClaim.Ticks == 0)
            {
                return now - now.Date;
            }

            var lastClaim = The.Progress.RewardCalendarLastClaim.ToLocalTime() - DayStartShift;
            return now - lastClaim.Date.AddDays(1);
        }

        /// <summary>
        /// Compares shifted dates, so claims at 05:00 and 23:00 on one calendar day, or at 23:00
        /// and 03:00 the next morning, fall on the same reward day.
        /// </summary>
        public static bool ClaimedToday()
        {
            RevertCheatedTime();
            if (The.Progress.RewardCalendarLastClaim.Ticks == 0)
            {
                return false;
            }

            var now = TimeServer.GetTime().ToLocalTime() - DayStartShift;
            var lastClaim = The.Progress.RewardCalendarLastClaim.ToLocalTime() - DayStartShift;
            return now.Date == lastClaim.Date;
        }

        /// <summary>
        /// With cheats enabled, a last-claim time in the future is pulled back to the server time,
        /// so day counting cannot stay stuck.
        /// </summary>
        static void RevertCheatedTime()
        {
            var now = TimeServer.GetTime();
            if (The.Progress.RewardCalendarLastClaim > now && Globals.CheatsEnabled)
            {
                The.Progress.RewardCalendarLastClaim = now;
                The.ApplicationData.Save();
            }
        }

        /// <summary>
        /// Maps a streak value to the chest kind shown as current; update rebuilds ranges for that
        /// value first.
        /// </summary>
        static ChestKind GetChestKind(int progress, bool update = false)
        {
            if (update)
            {
                UpdateRanges(progress);
            }

            // A value equal to a range's RightBound still belongs to that range if the reward was
            // claimed today. Example: progress 1 after today's bronze claim stays Bronze; the same
            // value before a claim falls into silver [1,3).
            bool IsRightRange(IntRange r) => (progress >= r.LeftBound && progress < r.RightBound) || (progress == r.RightBound && ClaimedToday());

            if (IsRightRange(ranges[0]))
            {
                return ChestKind.Bronze;
            }

            if (IsRightRange(ranges[1]))
            {
                return ChestKind.Silver;
            }

            if (IsRightRange(ranges[2]))
            {
                return ChestKind.Gold;
            }

            // Anything past gold up to the diamond bound is Diamond; larger values fall back to
            // Bronze.
            if (progress <= ranges[3].RightBound)
            {
                return ChestKind.Diamond;
            }

            return ChestKind.Bronze;
        }

        /// <summary>
        /// Example for progress 0..6: bronze [0,1), silver [1,3), gold [3,6), diamond [6,7). For
        /// progress 10: offset 7, gold [7,13), diamond [13,14).
        /// </summary>
        public static void UpdateRanges(int progress)
        {
            var rangeFullCycleLength = DiamondDay - 1;
            // Rounds progress down to a multiple of DiamondDay, e.g. 10 becomes 7.
            var currentLeftBoundOffset = DiamondDay * (progress / DiamondDay);
            var goldLength = progress > rangeFullCycleLength ? new IntRange(currentLeftBoundOffset, currentLeftBoundOffset + rangeFullCycleLength) : new IntRange(rangeFullCycleLength - 3, rangeFullCycleLength);
            var diamondLength = new IntRange(currentLeftBoundOffset + rangeFullCycleLength, currentLeftBoundOffset + rangeFullCycleLength + 1);

            ranges = new[] {
                new IntRange(0,1), //bronze
                new IntRange(1, rangeFullCycleLength - 3), //silver
                goldLength, //gold
                diamondLength //diamond
            };

            // bronze 1 - 1
            // silver 2 - 2-3
            // gold 3 - 4-6
            // diamond 4 - 7
        }

        /// <summary>
        /// Caches the network check for NetworkCheckTimeoutSeconds, so Enabled can be read every
        /// frame without querying each time.
        /// </summary>
        static bool NetworkAvailable()
        {
            long currentCheckTime = DateTime.Now.Ticks;

            if (currentCheckTime - networkCheckedTime > TimeSpan.TicksPerSecond * NetworkCheckTimeoutSeconds)
            {
                networkAvailable = Toolbox.IsNetworkAvailable();
                networkCheckedTime = currentCheckTime;
            }

            return networkAvailable;
        }

        /// <summary>
        /// Ranges and labels are refreshed from the saved streak before any state is chosen,
        /// because the later steps read ranges.
        /// </summary>
        IEnumerator<object> InitTask()
        {
            UpdateRanges(The.Progress.RewardCalendarProgression);
            UpdateLabels();
            if (ClaimedToday())
            {
                yield return AlreadyClaimedTask();
            }
            else if (Lose)
            {
                // A broken streak restarts at zero before the win sequence, so the bronze chest is
                // the one awarded.
                ResetProgress();
                yield return WinTask();
            }
            else
            {
                yield return WinTask();
            }
        }

        /// <summary>
        /// Static view after today's claim: neutral mood, the calendar page shown at once, chests
        /// without day animations, and the claim button disabled.
        /// </summary>
        IEnumerator<object> AlreadyClaimedTask()
        {
            SetMood("Idle");
            CalendarSetDays(Math.Max(1, The.Progress.RewardCalendarProgression), Math.Max(1, The.Progress.RewardCalendarProgression));
            Root.Tasks.Add(CalendarGetTask(true));
            Root.Tasks.Add(UpdateChestsIndication(false, false));
            (Root["BtnClaim"] as Lime.Button).Enabled = false;
            yield return null;
        }

        /// <summary>
        /// The claim closure is built first but only invoked at the end, after the chest and
        /// calendar animations finish.
        /// </summary>
        IEnumerator<object> WinTask()
        {
            claimButtonClicked = () =>
            {
                Root.Tasks.Add(ClaimTask(prize =>
                {
                    // The tag check makes repeated button presses start the closing sequence only
                    // once.
                    if (Root.Tasks.All(t => t.Tag != closeChestTaskTag))
                    {
                        Root.Tasks.Add(WinChestCloseTask(prize), closeChestTaskTag);
                    }
                }, () =>
                {
                    // Advances the streak and wraps it. Example: progress 6 (diamond) becomes 7,
                    // which reaches ranges[3].RightBound 7, so it resets to 0.
                    The.Progress.RewardCalendarProgression++;
                    if (The.Progress.RewardCalendarProgression >= ranges[3].RightBound)
                    {
                        The.Progress.RewardCalendarProgression = 0;
                    }
                }));
            };

            (Root["BtnClaim"] as Lime.Button).Enabled = true;
            SetMood("Happy");
            // The calendar shows the old day (at least 1) on the current page and the day being
            // earned on the next one.
            CalendarSetDays(Math.Max(The.Progress.RewardCalendarProgression, 1), The.Progress.RewardCalendarProgression + 1);
            yield return UpdateChestsIndication(true, true);
            // On a fresh streak there is no earlier page to flip.
            if (The.Progress.RewardCalendarProgression != 0)
            {
                yield return CalendarGetTask();
                Root.Tasks.Add(CalendarSwapTask);
                yield return 0.5f;
            }

            yield return 1.25f;
            // Triggers the claim automatically; the button press only acknowledges the prize.
            claimButtonClicked();
        }

        static void ResetProgress()
        {
            The.Progress.RewardCalendarProgression = 0;
            The.ApplicationData.Save();
        }

        /// <summary>
        /// Applies the bonus, records the server time as the claim time and saves, which marks
        /// today as claimed.
        /// </summary>
        void Claim(ChestBonus prize)
        {
            prize.Apply(Kontagent.Location.RewardCalendar, The.Progress);
            The.Progress.RewardCalendarLastClaim = TimeServer.GetTime();
            The.ApplicationData.Save();
        }

        /// <summary>
        /// Same tier rules as GetChestKind but without the claimed-today clause; a value past the
        /// diamond bound throws.
        /// </summary>
        static ChestBonusType GetChestBonusType()
        {
            var progress = The.Progress.RewardCalendarProgression;
            if (progress >= ranges[0].LeftBound && progress < ranges[0].RightBound)
            {
                return ChestBonusType.BronzeChest;
            }

            if (progress >= ranges[1].LeftBound && progress < ranges[1].RightBound)
            {
                return ChestBonusType.SilverChest;
            }

            if (progress >= ranges[2].LeftBound && progress < ranges[2].RightBound)
            {
                return ChestBonusType.GoldChest;
            }

            if (progress <= ranges[3].RightBound)
            {
                return ChestBonusType.DiamondChest;
            }

            throw new System.Exception();
        }

        /// <summary>
        /// Picks the prize from the current, not yet incremented, streak. Each configured bonus of
        /// the chest kind is generated, failures are dropped and one of the rest is chosen at
        /// random.
        /// </summary>
        IEnumerator<object> ClaimTask(Action<ChestBonus> onOkClicked, Action onClaiming)
        {
            Root["ClaimGpr"].RunAnimation("Show");
            var bonusType = GetChestBonusType();
            var chestKind = ChestKind.Bronze;
            ChestBonus.TryGetChestKind(bonusType, out chestKind);
            var bonuses = The.Config.GetChestBonusList(chestKind)
                .Select(bonusCfg => bonusCfg.TryGenerateBonus(true))
                .Where(bonus => bonus != null)
                .ToList();

            Console.WriteLine("Reward calendar potential rewards (uniformly distributed)");
            foreach (var bonus in bonuses)
            {
                Console.WriteLine(bonus.Type);
            }
            Console.WriteLine("--------------------------------------");

            var prize = Toolbox.Random(bonuses);
            // The streak is advanced before Claim saves, so one save stores both the new streak
            // and the claim time.
            onClaiming?.Invoke();
            Claim(prize);
            RewardDialogs.RewardDialog.SetupRewardTemplate(Root["ClaimGpr"]["RewardTemplate"], prize);
            // The icon animation is named after the chest kind's integer value plus one.
            Root["ClaimGpr"]["IcoGroup"].RunAnimation(string.Format("{0}", (int)chestKind + 1));
            // From here the claim button passes this prize on to the closing sequence.
            Root["BtnClaim"].Clicked = () => onOkClicked?.Invoke(prize);
            yield return null;
        }

        IEnumerator<object> ChestCloseTask()
        {
            Root["ClaimGpr"].RunAnimation("Claim");
            yield return Root["ClaimGpr"];
        }

        /// <summary>
        /// Runs after the streak has been advanced, so progression here is the next day's value.
        /// </summary>
        IEnumerator<object> WinChestCloseTask(ChestBonus prize)
        {
            // True when the advanced streak is a multiple of DiamondDay, including 0 after the
            // wrap that follows a diamond claim.
            var diamond = The.Progress.RewardCalendarProgression % DiamondDay == 0;
            yield return ChestCloseTask();
            if (diamond)
            {
                yield return LoopDiamondChest();
                yield return 0.7f;
            }
            else
            {
                var progress = The.Progress.RewardCalendarProgression;
                // Dims the chest whose tier just ended: progress 1 is silver's LeftBound, so
                // chests[0] (bronze) dims; progress 3 dims silver.
                for (int i = 1; i < ranges.Length; i++)
                {
                    if (progress == ranges[i].LeftBound)
                    {
                        chests[i - 1].RunAnimation("Dim");
                    }
                }

                // Day 1 keeps the pages set by WinTask.
                if (The.Progress.RewardCalendarProgression != 1)
                {
                    CalendarSetDays(The.Progress.RewardCalendarProgression, The.Progress.RewardCalendarProgression);
                }

                Root.Tasks.Add(CalendarGetTask());
                yield return 0.5f;
            }

            Close();
        }

        /// <summary>
        /// After a diamond claim, brings the gold chest back and relabels gold and diamond using
        /// the current ranges. Each text swap happens at the "ChangeDayValueHere" marker inside the
        /// "Change" animation.
        /// </summary>
        IEnumerator<object> LoopDiamondChest()
        {
            chests[2].RunAnimation("Undim");
            legend.RunAnimation("3to2");
            yield return 0.5f;

            var dayString = "[]Day {0}";
            chests[2]["RichText1Group"].Markers["ChangeDayValueHere"].CustomAction = () =>
            {
                chests[2]["RichText1"].Text = dayString.Localize(string.Format("{0}<sign> </sign>", FormatRange(ranges[2])));
            };
            chests[2]["RichText1Group"].RunAnimation("Change");

            chests[3].Markers["ChangeDayValueHere"].CustomAction = () =>
            {
                chests[3]["RichText1"].Text = dayString.Localize(string.Format("{0}<sign> </sign>", ranges[3].RightBound));
            };
            chests[3].RunAnimation("Change");
        }

        IEnumerator<object> LoseChestCloseTask()
        {
            yield return ChestCloseTask();
            Root.Tasks.Add(CalendarGetTask());
            yield return 0.5f;
            Close();
        }

        void SetMood(string mood)
        {
            sam.RunAnimation(mood);
            samPortrait.RunAnimation(mood);
        }

        void CalendarReset()
        {
            calendar["CalendarPageGroup"].RunAnimation("Def");
            calendar.RunAnimation("Shown");
        }

        void CalendarSetDays(int currentDay, int nextDay)
        {
            calendar["CurrentDay"].Text = currentDay.ToString();
            calendar["NextDay"].Text = nextDay.ToString();
        }

        IEnumerator<object> CalendarMissTask()
        {
            calendar.RunAnimation("Shown");
            calendar["CalendarPageGroup"].RunAnimation("Miss");
            yield return calendar["CalendarPageGroup"];
            calendar.RunAnimation("SwapPage");
            yield return calendar;
        }

        IEnumerator<object> CalendarSwapTask()
        {
            calendar.RunAnimation("SwapPage");
            yield return calendar;
        }

        IEnumerator<object> CalendarGetTask(bool immediately = false)
        {
            calendar.RunAnimation(immediately ? "Shown" : "Show");
            calendar["CalendarPageGroup"].RunAnimation(immediately ? "Got" : "Get");
            yield return calendar;
        }

        /// <summary>
        /// Labels the chests with their day spans: bronze shows RightBound 1, silver FormatRange
        /// gives "2-3", gold "4-6", diamond 7.
        /// </summary>
        void UpdateLabels(bool animateDiamondLabel = false)
        {
            var dayString = "[]Day {0}";
            chests[0]["RichText1"].Text = dayString.Localize(string.Format("{0}<sign> </sign>", ranges[0].RightBound));
            chests[1]["RichText1"].Text = dayString.Localize(FormatRange(ranges[1]));
            chests[2]["RichText1"].Text = dayString.Localize(FormatRange(ranges[2]));

            // Without animation the diamond label is set at once; otherwise it changes at the
            // animation marker.
            if (!animateDiamondLabel)
            {
                chests[3]["RichText1"].Text = dayString.Localize(string.Format("{0}<sign> </sign>", ranges[3].RightBound));
                return;
            }

            chests[3].Markers["ChangeDayValueHere"].CustomAction = () =>
            {
                chests[3]["RichText1"].Text = dayString.Localize(string.Format("{0}<sign> </sign>", ranges[3].RightBound));
            };
            chests[3].RunAnimation("Change");
        }

        static IEnumerator<object> DelayedAction(Action action, float delay)
        {
            yield return delay;
            action.SafeInvoke();
        }

        IEnumerator<object> UpdateChestsIndication(bool runChestAnimation = true, bool newDay = true)
        {
            return UpdateChestsIndication(CurrentChest, runChestAnimation, newDay);
        }

        /// <summary>
        /// Drives the legend and chest highlights; newDay adds short pauses and uses "Dim"
        /// transitions instead of the static "Dimmed" state.
        /// </summary>
        IEnumerator<object> UpdateChestsIndication(ChestKind chestKind, bool runChestAnimation = true, bool newDay = true)
        {
            var progress = The.Progress.RewardCalendarProgression;
            var stage = (int)chestKind;
            // Streak position within a cycle of diamond RightBound + 1 values, e.g. 9 % 8 = 1 with
            // the first-cycle ranges.
            var day = progress % (ranges[3].RightBound + 1);
            // isAgain is true when the day is not the first day of any tier; gold's start is
            // ignored once it lies at DiamondDay or beyond. In that case the legend plays the
            // current stage's animations; on a tier's first day, newDay ends the previous stage
            // instead.
            var isAgain = day != ranges[0].LeftBound
                && day != ranges[1].LeftBound
                && (day != ranges[2].LeftBound || ranges[2].LeftBound >= DiamondDay)
                && day != ranges[3].LeftBound;

            if (newDay)
            {
                legend.TryRunAnimation(isAgain ? string.Format("{0}End", stage) : string.Format("{0}End", stage - 1));
            }
            else
            {
                legend.TryRunAnimation(string.Format("{0}End", stage));
            }

            if (runChestAnimation)
            {
                // Waits for the root animation to finish before starting the legend's stage
                // animation.
                yield return Root;
                legend.TryRunAnimation(isAgain ? string.Format("{0}Again", stage) : string.Format("{0}", stage));
            }

            if (day >= ranges[0].RightBound)
            {
                if (newDay)
                {
                    chests[0].RunAnimation("Dim");
                }
                else
                {
                    chests[0].RunAnimation("Dimmed");
                }
            }
            else if (day >= ranges[0].LeftBound)
            {
                chests[0]["CurrentGroup"].RunAnimation("Show");
            }

            if (newDay)
            {
                yield return 0.2f;
            }

            if (progress >= ranges[1].RightBound)
            {
                if (newDay)
                {
                    chests[1].RunAnimation("Dim");
                }
                else
                {
                    chests[1].RunAnimation("Dimmed");
                }
            }
            else if (day >= ranges[1].LeftBound)
            {
                chests[1]["CurrentGroup"].RunAnimation("Show");
            }

            if (newDay)
            {
                yield return 0.2f;
            }

            if (progress >= ranges[2].RightBound)
            {
                if (newDay)
                {
                    chests[2].RunAnimation("Dim");
                }
                else
                {
                    chests[2].RunAnimation("Dimmed");
                }
            }

            if (day >= ranges[3].RightBound)
            {
                chests[3]["CurrentGroup"].RunAnimation("Show");
            }
        }

        IEnumerator<object> DisableChestsTask()
        {
            foreach (var chest in chests)
            {
                chest.RunAnimation("Disable");
                yield return 0.15f;
            }

            yield return Toolbox.Last(chests);
        }

        /// <summary>
        /// Turns a half-open streak range into 1-based day numbers: [1,3) becomes "2-3", [7,13)
        /// becomes "8-13"; equal bounds show RightBound + 1.
        /// </summary>
        static string FormatRange(IntRange range)
        {
            if (range.LeftBound == range.RightBound)
            {
                return (range.RightBound + 1).ToString();
            }

            return string.Format("{0}-{1}", range.LeftBound + 1, range.RightBound);
        }

        /// <summary>
        /// Hides the base Close so that calls inside this class run onClosing at most once before
        /// the dialog closes.
        /// </summary>
        protected new void Close()
        {
            if (onClosing != null)
            {
                onClosing();
                onClosing = null;
            }

            base.Close();
        }

        /// <summary>
        /// Back closes the dialog only after today's claim; it returns true in both cases, so the
        /// press never goes further.
        /// </summary>
        protected override bool HandleAndroidBackButton()
        {
            if (ClaimedToday())
            {
                Close();
            }

            return true;
        }
    }

    /// <summary>
    /// Fades a full-screen black image in, runs an action while the screen is covered, then fades
    /// out and removes itself.
    /// </summary>
    internal class ScreenCrossfade
    {
        const float FadeTime = 0.3f;
        private Image image;
        private Frame frame;

        private Action action;

        public ScreenCrossfade(Action action, bool doFadeIn = true, bool doFadeOut = true)
        {
            // While the crossfade runs, its handler returns true for every back press.
            The.Application.AndroidBackButtonPressed += HandleAndroidBackButton;

            this.action = action;
            image = new Image
            {
                Size = The.World.Size,
                Layer = 19,
                Shader = ShaderId.Silhuette,
                Color = Color4.Black
            };

            if (doFadeIn)
            {
                image.Opacity = 0;
            }

            frame = new Frame
            {
                Layer = 19
            };

            image.PushToNode(frame);
            frame.PushToNode(The.World);
            // Restricts input to the frame so the world beneath cannot be clicked during the
            // transition.
            frame.Input.RestrictScope();

            image.Tasks.Add(MainTask(doFadeIn, doFadeOut));
        }

        private bool HandleAndroidBackButton()
        {
            return true;
        }

        IEnumerator<object> MainTask(bool doFadeIn, bool doFadeOut)
        {
            if (doFadeIn)
            {
                // Opacity follows elapsed task time: with FadeTime 0.3 and a 1/60 s delta, the
                // fade takes about 18 frames.
                for (float t = 0; t < FadeTime; t += Lime.Task.Current.Delta)
                {
                    image.Opacity = t / FadeTime;
                    yield return null;
                }
            }

            if (TutorialDialog.Instance != null) {
                TutorialDialog.Instance.Close();
            }

            // The action runs while the screen is fully covered when fading in, so its scene
            // change is not seen.
            action.SafeInvoke();

            if (doFadeOut)
            {
                for (float t = 0; t < FadeTime; t += Lime.Task.Current.Delta)
                {
                    image.Opacity = 1 - t / FadeTime;
                    yield return null;
                }
            }

            // Teardown happens only after the fade out, and the back handler is removed last.
            frame.Input.DerestrictScope();
            frame.Unlink();
            GC.Collect();

            The.Application.AndroidBackButtonPressed -= HandleAndroidBackButton;
        }

    }

    /// <summary>
    /// Shows a scene loaded from an asset bundle as a transition: show animation, optional wait for
    /// a click, the action, hide animation, then removal.
    /// </summary>
    public class ScreenCrossfadeScene {
        private readonly bool waitClick;

        private readonly Action action;
        private readonly string showAni;
        private readonly string hideAni;
        private readonly Frame frame;
        private readonly Dialog dialog;

        public ScreenCrossfadeScene(string path, Action action, Action<Frame> postProcessSceneAction = null, string showAni = "Show", string hideAni = "Hide", bool waitClick = false, bool addToDialogs = false) {
            this.action = action;
            this.showAni = showAni;
            this.hideAni = hideAni;
            this.waitClick = waitClick;

            frame = (Frame)Node.CreateFromAssetBundle(path);
            postProcessSceneAction?.Invoke(frame);
            // Updating once with zero delta lays out the scene before it is added to the world.
            frame.Update(0);
            frame.Layer = 19;
            frame.PushToNode(The.World);
            frame.Size = The.World.Size;
            frame.Input.RestrictScope();
            // The whole sequence runs as a task on the frame itself.
            frame.Tasks.Add(CrossafadeTask);

            // Optionally registered as a visible dialog for as long as the scene is on screen.
            if (addToDialogs) {
                dialog = new Dialog() { Root = frame };
                Dialog.VisibleDialogs.Add(dialog);
            }

        }

        IEnumerator<object> CrossafadeTask() {
            frame.RunAnimation(showAni);
            yield return frame;

            if (waitClick) {
                yield return Dialog.WaitClickTask(frame);
            }

            // Any open tutorial is closed before the action runs.
            TutorialDialog.Instance?.Close();
            action?.Invoke();

            frame.RunAnimation(hideAni);
            yield return frame;

            frame.Input.DerestrictScope();
            frame.Unlink();
            // Unregisters the dialog entry added by the constructor.
            Dialog.VisibleDialogs.Remove(dialog);

            GC.Collect();
        }

        public Frame Root => frame;
    }

}
