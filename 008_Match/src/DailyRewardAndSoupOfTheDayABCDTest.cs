/*
 * Places the player in one of four test groups by the first character of the Rave id. That
 * character is checked against three config cohort strings in order, and the group is reported to
 * Kontagent on every call.
 */
using System.Linq;
using Lime;

namespace Match
{
    public static class DailyRewardAndSoupOfTheDayABCDTest
    {
        public const string UniqueName = "daily_reward_and sotd_on_off";
        
        /// <summary>
        /// While this has a value it overrides the cohort lookup; as set here, every player is put
        /// in group C.
        /// </summary>
        public static ABTestGroup? ForcedGroup = ABTestGroup.C;
        
        public static ABTestGroup GetGroup()
        {
            return GetGroup(Kontagent.GetRaveId());
        }

        public static ABTestGroup GetGroup(string raveId)
        {
            ABTestGroup group;
            if (ForcedGroup.HasValue)
            {
                group = ForcedGroup.Value;
            }
            else
            {
                var cohortA = The.Config.DailyRewardAndSotDCohortA;
                var cohortB = The.Config.DailyRewardAndSotDCohortB;
                var cohortC = The.Config.DailyRewardAndSotDCohortC;
                var firstSymbol = string.IsNullOrWhiteSpace(raveId) ? (char?) null : raveId.First();
                // An empty or whitespace id goes to A. Otherwise the first cohort containing the
                // character wins, so a character listed in both A and B lands in A, and one listed
                // in none lands in D.
                if (firstSymbol == null || cohortA != null && cohortA.Contains(firstSymbol.Value))
                {
                    group = ABTestGroup.A;
                }
                else if (cohortB != null && cohortB.Contains(firstSymbol.Value))
                {
                    group = ABTestGroup.B;
                }
                else if (cohortC != null && cohortC.Contains(firstSymbol.Value))
                {
                    group = ABTestGroup.C;
                }
                else
                {
                    group = ABTestGroup.D;
                }
            }
            // Fired for forced and computed groups alike.
            Kontagent.TryFireAddABTest(UniqueName, group);
            return group;
        }
    }
}
