/*
 * Splits players into groups A and B by the last character of the Rave id, checked against a
 * config cohort, and reports the group to Kontagent on every call.
 */
using System.Linq;
using Lime;

namespace Match
{
    public static class StarterPackPlacementABTest
    {
        public const string UniqueName = "starter_pack_placement_11_22";

        /// <summary>
        /// As set here, this forces group A for everyone and skips the cohort check.
        /// </summary>
        public static ABTestGroup? ForcedGroup = ABTestGroup.A;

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
                var cohortA = The.Config.StarterPackPlacementCohortA;
                // Despite the variable name, this takes the last character; an empty or whitespace
                // id goes to A, as does any character found in cohortA.
                var firstSymbol = string.IsNullOrWhiteSpace(raveId) ? (char?) null : raveId.Last();
                if (firstSymbol == null || cohortA != null && cohortA.Contains(firstSymbol.Value))
                {
                    group = ABTestGroup.A;
                }
                else
                {
                    group = ABTestGroup.B;
                }
            }
            Kontagent.TryFireAddABTest(UniqueName, group);
            return group;
        }

    }
}
