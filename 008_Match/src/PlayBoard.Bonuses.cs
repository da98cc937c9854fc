using System;
using Lime;

namespace Match
{
	/// <summary>
	/// Firing a single bonus: a line bomb breaks its row or column outward from the bonus, an
	/// area bomb breaks the cells around it, a kite flies off.
	/// </summary>
	public partial class PlayBoard
	{
		private void FireBonus(IntVector2 p, bool byAutoBreak, BreakType attribute = BreakType.Default, bool isCombo = false)
		{
			var cell = cells[p.X, p.Y];
			if (cell.Item == null) {
				return;
			}
			var butter = cell.hasButter;
			switch (cell.Item.bonus) {
				case BonusType.HorizontalBomb:
					FireBombBonus(p, new IntVector2(1, 0), butter);
					AddScore(p, The.Config.FireLineBombScore, 0, cell.Item.kind, CellScoreType.Cell);
					++ExplodedLineBombs;
					break;
				case BonusType.VerticalBomb:
					FireBombBonus(p, new IntVector2(0, 1), butter);
					AddScore(p, The.Config.FireLineBombScore, 0, cell.Item.kind, CellScoreType.Cell);
					++ExplodedLineBombs;
					break;
				case BonusType.AreaBomb:
					Explode(p, 1, 0.1f, butter);
					AddScore(p, The.Config.Fire3x3BombScore, 0, cell.Item.kind, CellScoreType.Cell);
					++ExplodedAreaBombs;
					OnAreaBombExplosion.SafeInvoke();
					break;
				case BonusType.Kite:
					FireKite(p, BonusType.None, ItemKind.ItemRandom, isCombo);
					AddScore(p, The.Config.FireKiteScore, 0, cell.Item.kind, CellScoreType.Cell);
					++ExplodedKites;
					break;
			}
			OnFireBonus.SafeInvoke(cell.Item);
		}

		/// <summary>
		/// Breaks the cells on both sides of p along dir, one every LineBreakSpeed seconds, and
		/// keeps the line from refilling until the last one has died.
		/// </summary>
		private void FireBombBonus(IntVector2 p, IntVector2 dir, bool butter)
		{
			var damageReason = new DamageReason("Line");
			int forwardCount = AutoBreakInDirection(p, dir, 0f, LineBreakSpeed, damageReason, false, false, butter, false);
			int backwardCount = AutoBreakInDirection(p, dir * -1, 0f, LineBreakSpeed, damageReason, false, false, butter, false);
			float lockTime = Math.Max(forwardCount, backwardCount) * LineBreakSpeed + DieTime + 0.1f;
			LockFromFallInDirection(p, dir, forwardCount, lockTime);
			LockFromFallInDirection(p, dir * -1, backwardCount, lockTime);
		}
	}
}
