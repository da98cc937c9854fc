/*
 * Runs the Soup of the Day reward track. Collected soup drops fill a bar split at the thresholds
 * in Tiers, and each threshold unlocks one reward list stored in progress. The constructor
 * generates those lists on first use and restores the bar to the last seen value. It then either
 * animates the bar up to the collected total or starts ShowReward. ShowReward claims one tier per
 * run, saves progress, and chains itself until the last pending tier is claimed. Index i always
 * pairs Tiers[i] with SoupOfTheDayRewards[i].
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LetsEat.Scenes;
using Lime;
using static Match.Lisp;
using Match.Tutorial;
using Match.Source.ScreensAndDialogs.ScenesExtensions;

namespace Match
{
    public class SoupOfTheDayDialog : Dialog
    {
        /// <summary>
        /// Ascending drop thresholds, one per reward list. Every search below takes the first
        /// matching index, so the order matters.
        /// </summary>
        public static int[] Tiers = new[] { 10, 60, 120, 240, 360 };

        public static int MaxTier => Tiers[Tiers.Length - 1];

        /// <summary>
        /// Counts tiers that collected drops have reached but rewarded drops have not yet covered.
        /// For example, collected 130 and rewarded 10 gives 2 (the 60 and 120 tiers).
        /// </summary>
        public static int RewardsPending()
        {
            var res = 0;
            for (var i = 0; i < Tiers.Length; i++)
                if (The.Progress.CollectedSoupDrops >= Tiers[i] && The.Progress.RewardedSoupDrops < Tiers[i])
                    res++;

            return res;
        }

        /// <summary>
        /// Returns the index of the first tier above the rewarded total, or -1 once rewarded drops
        /// reach 360. A tier equal to the rewarded value counts as done, so rewarded 10 returns 1.
        /// </summary>
        public static int NextRewardId()
        {
            for (var i = 0; i < Tiers.Length; i++)
                if (The.Progress.RewardedSoupDrops < Tiers[i])
                    return i;

            return -1;
        }

        private int currentBarValue;
        private LetsEat.Scenes.SoupOfTheDay kumquatRoot;

        public SoupOfTheDayDialog() : base("Shell/SoupOfTheDay", "Show")
        {
            // Reward lists are generated and saved only when none exist, so later openings reuse
            // the same lists.
            if (The.Progress.SoupOfTheDayRewards.Count == 0)
            {
                GenerateAllRewards();
                The.ApplicationData.Save();
            }

            kumquatRoot = new LetsEat.Scenes.SoupOfTheDay(Root);

            Root["ButtonClose"].Clicked = Close;
            Root["ButtonTutorial"].Clicked += ShowTutorial;
            Root["ButtonInfo"].Clicked = () =>
            {
                new SoupOfTheDayRewardsDialog(The.Progress.SoupOfTheDayRewards.Select((r, i) =>
                    new SoupOfTheDayRewardsDialog.ProductInfo
                    {
                        RequiredSoupDrops = Tiers[i], Rewards = r, Owned = The.Progress.CollectedSoupDrops >= Tiers[i]
                    }));
            };


            // The bar starts from what the player last saw, capped at the top tier, so the
            // animation shows only the new progress.
            currentBarValue = Math.Min(The.Progress.LastSeenSoupDrops, MaxTier);
            SetBarValue(currentBarValue);

            // When rewards are pending, ShowReward moves the bar itself. Otherwise the bar
            // animates to the collected total, which is recorded as seen before the animation
            // runs.
            if (RewardsPending() > 0)
                Root.Tasks.Add(ShowReward(true));
            else
            {
                Root.Tasks.Add(AnimateBar(The.Progress.CollectedSoupDrops));
                The.Progress.LastSeenSoupDrops = The.Progress.CollectedSoupDrops;
            }

            Customize();
        }

        private static void ShowTutorial()
        {
            new SoupOfTheDayTutorialDialog();
        }

        /// <summary>
        /// Labels the bar's Point nodes with thresholds. The suffix after Point is 1-based, so
        /// Point3 shows Tiers[2], which is 120; nodes with a non-numeric suffix are skipped.
        /// </summary>
        private void Customize()
        {
            var points = Root["BarGroup"].Nodes.Where(n => n.Id.StartsWith("Point"));
            foreach (var p in points.Cast<Widget>())
                if (int.TryParse(p.Id.Substring("Point".Length), out var pointNumber))
                    p["SimpleText"].Text = Tiers[pointNumber - 1].ToString();
        }

        /// <summary>
        /// Caps the value at 360, then fills the first tier at or above it by the fraction covered
        /// since the previous tier. For example, 90 drops falls in 60 to 120, giving 30/60 = 0.5
        /// with segment names "2" and "3".
        /// </summary>
        private void SetBarValue(float drops)
        {
            drops = Math.Min(drops, MaxTier);

            for (var i = 0; i < Tiers.Length; i++)
            {
                if (drops <= Tiers[i])
                {
                    int previousTier = i == 0 ? 0 : Tiers[i - 1];
                    var value = (drops - previousTier) / (Tiers[i] - previousTier);
                    Toolbox.SetProgressBar(Root["Bar"], i.ToString(), (i + 1).ToString(), value);
                    break;
                }
            }
        }

        /// <summary>
        /// Moves the bar from currentBarValue to the target over a duration clamped to 0.5–1. It
        /// then sets the exact target and stores it, so the next animation starts from there.
        /// </summary>
        private IEnumerator<object> AnimateBar(int to)
        {
            var @from = currentBarValue;
            var time = ((@from - to) / 40f).Clamp(0.5f, 1f);

            foreach (var value in Task.SqrtMotion(time, from, to))
            {
                SetBarValue(value);
                yield return null;
            }

            SetBarValue(to);

            currentBarValue = to;
        }

        /// <summary>
        /// Claims the next unrewarded tier. It fills that tier's slots, animates the bar, waits for
        /// BtnOk, grants and logs the bonuses, saves, and then either closes or runs again.
        /// </summary>
        private IEnumerator<object> ShowReward(bool first)
        {
            var confirmed = false;

            var pending = RewardsPending() == 1;
            var rewardTier = NextRewardId();

            var slotWidgets = new[]
            {
                this.kumquatRoot._Reward1,
                this.kumquatRoot._Reward2,
                this.kumquatRoot._Reward3,
                this.kumquatRoot._Reward4,
                this.kumquatRoot._Reward5,
            };

            var bonuses = The.Progress.SoupOfTheDayRewards[rewardTier];
            var numBonuses = bonuses.Count;
            // Only five slot widgets exist, so a tier's list must hold at most five bonuses.
            for (int i = 0; i < numBonuses; i++)
            {
                SetupSlot(slotWidgets[i], bonuses[i]);
            }

            // pending means this is the last reward left. Earlier claims stop the bar at their own
            // tier, and the last claim carries it on to the collected total. With 130 collected
            // and tiers 60 and 120 pending, the first run stops at 60 and the second at 130.
            var milestone = pending ? Math.Min(The.Progress.CollectedSoupDrops, MaxTier) : Tiers[rewardTier];

            if (first)
            {
                yield return 1f;

                var panCap = Root["PanCapGroup"];
                panCap.RunAnimation("Start");

                // The reward items appear when the pan animation reaches this marker, using the
                // animation for the bonus count, such as Get3.
                panCap.Markers["ShowRewardHere"].CustomAction = () => Root["RewardGroup"].RunAnimation("Get" + numBonuses);

                if (!TutorialType.SoupRewardBeforeFirstCollect.IsShown())
                {
                    // The marker switches to Jump while the tutorial is up. Setting it back to
                    // Play afterwards lets the pan animation run past it.
                    panCap.Markers["TutorialLoop"].Action = MarkerAction.Jump;

                    yield return AnimateBar(milestone);

                    yield return new TutorialDialog(new TutorialData
                        {Text = "[]You have enough \"S\"uperior quality foods to receive a gift."})
                        .WaitForDisappear();

                    panCap.Markers["TutorialLoop"].Action = MarkerAction.Play;
                    TutorialType.SoupRewardBeforeFirstCollect.SetAsShown();
                }
                else
                    yield return AnimateBar(milestone);
            }
            else
            {
                yield return AnimateBar(milestone);
                Root["PanCapGroup"].RunAnimation("RewardAgain");
                Root["RewardGroup"].RunAnimation("Get" + numBonuses);
            }

            confirmed = false;
            Root["BtnOk"].Clicked = () => confirmed = true;

            while (!confirmed)
                yield return null;

            // Per-type booster and power-up totals are for the analytics event. Infinite lives are
            // reported in seconds from their minute amount, and a later lives bonus replaces an
            // earlier one.
            int lifeSeconds = 0;

            var boosters = new Dictionary<BoosterType, int>();
            var powerups = new Dictionary<PowerUpType, int>();

            foreach (var bonus in bonuses)
            {
                if (bonus.IsPowerUp)
                {
                    PowerUpType type;
                    ChestBonus.TryGetPowerUpType(bonus.Type, out type);
                    if (!powerups.ContainsKey(type))
                        powerups[type] = 0;
                    powerups[type] += bonus.Amount;
                }

                if (bonus.IsBooster)
                {
                    BoosterType type;
                    ChestBonus.TryGetBoosterType(bonus.Type, out type);
                    if (!boosters.ContainsKey(type))
                        boosters[type] = 0;
                    boosters[type] += bonus.Amount;
                }

                if (bonus.Type == ChestBonusType.InfiniteLives)
                    lifeSeconds = bonus.Amount * 60;

                bonus.Apply(Kontagent.Location.SoupOfTheDay, The.Progress);
                The.Progress.SoupGivenRewards.Add(bonus);
            }

            Kontagent.FireEvent(
                Kontagent.Category.Progression,
                "quest",
                "complete",
                Kontagent.StatsAction.End,
                0,
                new Kontagent.StatStandard(),
                Kontagent.StatUserStats.Fetch(),
                new Kontagent.StatBalances(),
                new Kontagent.StatFlags(),
                new Kontagent.StatAbTest(),
                new Kontagent.StatQuest("soup_of_the_day", "", MaxTier, Tiers[rewardTier]),
                new Kontagent.StatReward(boosters, powerups, 0, 0, 0, lifeSeconds)
            );

            // Storing the milestone as both rewarded and seen keeps a reopened dialog from
            // repeating this claim or re-animating the bar up to it.
            The.Progress.RewardedSoupDrops = milestone;
            The.Progress.LastSeenSoupDrops = milestone;

            The.ApplicationData.Save();

            // After the last claim, ResetSoupEvent is called for as long as NextRewardId reports
            // every tier rewarded.
            if (pending)
            {
                while (NextRewardId() == -1)
                    The.Progress.ResetSoupEvent();

                The.ApplicationData.Save();
            }

            Root["RewardGroup"].RunAnimation("Claim" + numBonuses);

            Root["PanCapGroup"].RunAnimation("Claim");

            yield return Root["PanCapGroup"];

            // The last claim closes the dialog a second later. Otherwise a new ShowReward task
            // handles the next tier.
            if (pending)
            {
                yield return 1f;
                Close();
            }
            else
                Root.Tasks.Add(ShowReward(false));
        }

        /// <summary>
        /// Replaces all lists with one freshly generated list per tier, in tier order, so each
        /// list's index matches its Tiers index.
        /// </summary>
        public static void GenerateAllRewards()
        {
            if (The.Progress.SoupOfTheDayRewards.Count != 0)
                The.Progress.SoupOfTheDayRewards.Clear();

            for (var rewardId = 0; rewardId < Tiers.Length; rewardId++)
                The.Progress.SoupOfTheDayRewards.Add(GenerateRewards(rewardId));
        }

        /// <summary>
        /// Runs the GenerateSoupReward script with the boosters and power-ups unlocked in
        /// City.Italy and the tier index. It reads the output as (type, amount) pairs, parsing the
        /// type by ChestBonusType name, so an unknown name makes Enum.Parse throw.
        /// </summary>
        private static List<ChestBonus> GenerateRewards(int rewardId)
        {
            var cfg = new CfgScript();

            cfg.AddEnv("boosters",
                Boosters.GetUnlocked(City.Italy).Select(b => Boosters.ConvertToChestBonus(b)).ToList());
            cfg.AddEnv("powerUps",
                PowerUps.GetUnlocked(City.Italy).Select(b => PowerUps.ConvertToChestBonus(b)).ToList());
            cfg.AddEnv("reward", rewardId);

            var output = cfg.Execute("GenerateSoupReward");
            var result = new List<ChestBonus>();

            foreach (var reward in (output as ListNode).items)
            {
                var items = (reward as ListNode).items;
                result.Add(new ChestBonus((ChestBonusType) Enum.Parse(typeof(ChestBonusType),
                    ((SymbolNode) items[0]).token), ((SymbolNode) items[1]).ToInt()));
            }

            return result;
        }

        /// <summary>
        /// Picks the slot's look by bonus type. Infinite lives show their minutes as formatted
        /// time, and boosters and power-ups show a counter only above one. Coins show their amount
        /// shrunk to fit, and any other type throws.
        /// </summary>
        private static void SetupSlot(RewardTemplateWoF<Frame> slot, ChestBonus reward)
        {
            if (reward.Type == ChestBonusType.InfiniteLives)
            {
                slot.RunAnimationEndlessLives();
                slot._Time._TimeLeftToGet.It.Text =
                    Toolbox.GetPrettyFormattedTime(TimeSpan.FromMinutes(reward.Amount));
            }
            else if (ChestBonus.TryGetBoosterType(reward.Type, out var booster))
            {
                if (reward.Amount > 1)
                {
                    slot.RunAnimationBooster();
                    slot._Counter.It.Text = reward.Amount.Localize();
                }
                else
                    slot.RunAnimationSingleBooster();

                slot._Booster.SetBooster(booster);
            }
            else if (ChestBonus.TryGetPowerUpType(reward.Type, out var power))
            {
                if (reward.Amount > 1)
                {
                    slot.RunAnimationBooster();
                    slot._Counter.It.Text = reward.Amount.Localize();
                }
                else
                    slot.RunAnimationSingleBooster();

                slot._Booster.SetPowerUp(power);
            }
            else if (reward.Type == ChestBonusType.Coins)
            {
                switch (reward.Type)
                {
                    case ChestBonusType.Coins:
                        slot.RunAnimationCoins();
                        break;
                }

                slot._Value.It.Text = reward.Amount.Localize();
                slot._Value.It.OverflowMode = TextOverflowMode.Minify;
            }
            else
            {
                throw new Lime.Exception(
                    "Reward type {0} is not supported in Soup of the Day", reward.Type);
            }
        }
    }
}
