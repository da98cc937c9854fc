/*
 * Level goal kinds with implicit values; Res3 is declared before Res2, so the values do not follow
 * name order.
 */
namespace Match
{
	public enum GoalType
	{
		HiddenObject,
		Drop,
		MatchAround,
		Res1,
		Res3,
		Res2,
		Marble1,
		Marble2,
		Marble3,
		Marble4,
		Marble5,
		Marble6,
		Marble7,
		Marble8,
		BonusLine,
		BonusBomb,
		BonusKite,
		BonusLightning,
		Trash,
		Obstacle,
		Tile,
		Score,
		Moves,
		Eggs,
		Butter,
		Waffle,
		Ice,
		Wall,
		Desert,
	}
}
