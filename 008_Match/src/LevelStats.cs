/*
 * Per-level record saved by Yuzu: rating, attempts, best score, replays after completion and
 * counts per tier.
 */
using Yuzu;
using System.Collections.Generic;

namespace Match
{
    public class LevelStats
    {
        [YuzuMember]
        public int rating;
        [YuzuMember]
        public int attempts;
        [YuzuMember]
        public int topScore;
        [YuzuMember]
        public int alreadyCompleteReplays;
        [YuzuMember]
        public List<int> TierCompletionCount = new List<int>();
    }
}
