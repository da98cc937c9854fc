/*
 * Nested types for PlayBoard: a swap priority scale, a callback that receives a position when a
 * time bonus activates, and the events a turn can report.
 */
using Lime;

namespace Match
{
	public partial class PlayBoard : Board
	{
		/// <summary>
		/// Only None is negative; the rest count up from GoalBonusSpawn at 0 to Regular at 7, so
		/// reordering members changes their values.
		/// </summary>
		public enum SwapPriority {
			None = -1,
			GoalBonusSpawn = 0,
			LightningSpawn,
			BombSpawn,
			LineOrKiteSpawn,
			GoalAchieving,
			DoubleBonusOrLightningFire,
			SingleBonusFire,
			Regular
		}

		public delegate void TimeBonusActivatedCallback(Vector2 pos);

		public enum TurnEvent {
			StartedWithCleaverAndCleaverCombo,
			StartedWithChiefsPowerCombo,
			StartedUsingShovel,
			StartedUsingEarthquake,
			StartedUsingWaterfall,
			StartedUsingPowerUp,
			HugeComboHappened,
			GoalReachedDrop,
			GoalReachedTile,
			GoalReachedTrash,
			GoalReachedBonusLine,
			GoalReachedBonusLightning,
			GoalReachedBonusBomb,
			GoalReachedBonusKite,
			GoalReachedHiddenObject,
			GoalReachedMatchAround,
			GoalReachedObstacle,
			GoalReachedResource,
			GoalReachedEggs,
			GoalReachedButter,
			GoalReachedWaffle,
			GoalReachedIce,
			GoalReachedWall,
			GoalReachedDesert,
		}
	}
}
