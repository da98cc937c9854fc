/*
 * Static sets of goal types that are grouped by kind. The groups can overlap: AutoGoals shares
 * MatchAround, Butter, Eggs and HiddenObject with Blockers, so a goal can belong to several
 * groups.
 */
using Yuzu;
using Yuzu.Json;

namespace Match
{
	public static class GoalTypeGroups
	{
		public static readonly GoalType[] Marbles = new GoalType[]
		{
			GoalType.Marble1,
			GoalType.Marble2,
			GoalType.Marble3,
			GoalType.Marble4,
			GoalType.Marble5,
			GoalType.Marble6,
			GoalType.Marble7,
			GoalType.Marble8
		};

		public static readonly GoalType[] Resources = new GoalType[]
		{
			GoalType.Res1,
			GoalType.Res2,
			GoalType.Res3
		};

		public static readonly GoalType[] Bonuses = new GoalType[]
		{
			GoalType.BonusLine,
			GoalType.BonusBomb,
			GoalType.BonusKite,
			GoalType.BonusLightning
		};

		public static readonly GoalType[] Blockers = new GoalType[]
		{
			GoalType.HiddenObject,
			GoalType.MatchAround,
			GoalType.Obstacle,
			GoalType.Eggs,
			GoalType.Butter,
			GoalType.Waffle,
			GoalType.Ice,
			GoalType.Wall,
			GoalType.Desert
		};

		/// <summary>
		/// Mixes blocker goals with Drop and Tile, which appear in no other group.
		/// </summary>
		public static readonly GoalType[] AutoGoals = new GoalType[]
		{
			GoalType.MatchAround,
			GoalType.Drop,
			GoalType.Butter,
			GoalType.Eggs,
			GoalType.Tile,
			GoalType.HiddenObject
		};
	}
}
