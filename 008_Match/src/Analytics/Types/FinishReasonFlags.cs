/*
 * Bit flags recording how a level ended, one bit per outcome, so outcomes combine with bitwise OR;
 * None is zero, so HasFlag(None) is true for any value.
 */
using System;
using Lime;
using Yuzu;
using Yuzu.Json;

namespace Match.Analytics.Types
{
	[Flags]
    public enum FinishReasonFlags
    {
        None = 0,
        Win = 1 << 0,
        Lose_TimeBomb = 1 << 1,
        Lose_OutOfMoves = 1 << 2,
        Lose_TilesFail = 1 << 3,
        Lose_SouvenirGoalFail = 1 << 4,
        Lose_ScoreGoalFail = 1 << 5,
        Lose_ResourceGoalFail = 1 << 6,
        Lose_OutOfTime = 1 << 7,
        Lose_ButterFail = 1 << 8,
        Failed = 1 << 9,
        Abort = 1 << 11
    }
} // namespace Match.Analytics.Types
