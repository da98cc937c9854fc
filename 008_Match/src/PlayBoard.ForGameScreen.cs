using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match
{
	/// <summary>
	/// What the game screen asks of the board: the end-of-level effects, the initial booster
	/// check, the tutorial hand, and the board events it listens to.
	/// </summary>
	public partial class PlayBoard
	{
		public enum Effects
		{
			HammerUsed,
			WandUsed,
		}

		/// <summary>
		/// Where an egg left the board, and its view.
		/// </summary>
		public class EggDrop
		{
			public Vector2 Position;
			public Widget BeanView;
		}

		/// <summary>
		/// A cornerstone that left the board, and the stone it was.
		/// </summary>
		public class MovedObject
		{
			public Cornerstone Stone;
		}

		public class Cornerstone
		{
			/// <summary>
			/// Whether the stone was delivered from the first row.
			/// </summary>
			public bool IsFirstLine;
		}

		public event Action<HiddenObject> HiddenObjectFound;
		public event Action<MovedObject> StoneDelivered;
		public event Action<MovedObject> UnsplashedCornerstoneBlown;
		/// <summary>
		/// An item left the board toward a goal; the listener answers whether it feeds one.
		/// </summary>
		public Func<Vector2, ItemKind, bool> ItemDropped;
		public event Action<EggDrop> EggDropped;
		public event Action<Vector2> CornerstoneMoved;
		/// <summary>
		/// The listener gives the flying widget of a dropped bean, or null.
		/// </summary>
		public Func<Vector2, Widget> BeanDropped;
		public event Action<Effects> Effect;
		public event Action<Widget> MatchAroundActivated;
		public event Action<Vector2> Congrats;
		public event Action<Item> ItemCreated;
		public event Action<Item> ItemUsedInMatch;
		public event Action TurnDone;
		public event Action<bool> SetMovesPending;
		public event Action MatchedMore;
		public event Action MatchedTMark;
		public event Action MatchedLMark;

		/// <summary>
		/// The goal types still open; drops are reported only for these.
		/// </summary>
		public GoalType[] BoardGoals { get; private set; } = new GoalType[0];

		public void SetBoardGoals(GoalType[] goals)
		{
			BoardGoals = goals;
		}

		/// <summary>
		/// Whether the score of matches is shown on the board.
		/// </summary>
		public bool IsScoreVisible { get; set; } = true;

		/// <summary>
		/// A booster is not put on an item that the level placed itself, nor on a time bomb, nor
		/// on a cell that is still moving.
		/// </summary>
		public bool CanPlaceInitialBooster(IntVector2 pos)
		{
			var cell = GetCell(pos);
			return cell != null && cell.Item != null && cell.state == CellState.Idle && !cell.Item.predefined && cell.Item.turnLimit == 0;
		}

		/// <summary>
		/// The tutorial hand moves over the first found move until the player makes a move.
		/// </summary>
		public Task ShowTutorialHand()
		{
			return tasks.Add(TutorialHandTask());
		}

		IEnumerator<object> TutorialHandTask()
		{
			var hand = anims.TryFind<Widget>("TutorialHand");
			bool moved = false;
			Action onMove = () => moved = true;
			OnBeginTurn += onMove;
			IsTutorialHandShowing = true;
			try {
				while (foundMoves.Count == 0) {
					yield return null;
				}
				var move = foundMoves[0];
				var from = CellCenter(move.leftTop);
				var to = CellCenter(move.leftTop + (move.horizontal ? IntVector2.Right : IntVector2.Down));
				if (hand != null) {
					hand.Visible = true;
					hand.Position = from;
				}
				for (float t = 0; !moved; t += Task.Current.Delta) {
					if (hand != null) {
						hand.Position = Vector2.Lerp(t % 1, from, to);
					}
					yield return null;
				}
			} finally {
				if (hand != null) {
					hand.Visible = false;
				}
				IsTutorialHandShowing = false;
				OnBeginTurn -= onMove;
			}
		}

		/// <summary>
		/// At the end of a level the time bombs still on the board go off; gives how many did.
		/// With onlyCount nothing goes off.
		/// </summary>
		public int SpecialLosingEffect(bool onlyCount)
		{
			var bombs = EnumerateCells().Where(c => c.Item != null && c.Item.turnLimit > 0 && !c.isLockedByLongboard && c.autoBreakTimer <= 0).ToList();
			if (!onlyCount) {
				foreach (var cell in bombs) {
					cell.SetAutoBreakTimer(0.01f, new DamageReason("SpecialLosingEffect"));
				}
			}
			return bombs.Count;
		}

		/// <summary>
		/// When the level is won, every time bonus left becomes an area bomb.
		/// </summary>
		public void TurnAllTimeBonusesToAreaBombs()
		{
			foreach (var cell in EnumerateCells()) {
				if (cell.Item != null && cell.Item.timeBonus) {
					cell.Item.timeBonus = false;
					cell.Item.bonus = BonusType.AreaBomb;
				}
			}
		}

		/// <summary>
		/// The finishing cascade: the marble becomes a flash bomb.
		/// </summary>
		public void ConvertRandomMarbleToCleaver(IntVector2 pos)
		{
			var item = GetCell(pos)?.Item;
			if (item != null) {
				item.kind = ItemKind.ItemFlashBombKind;
				item.bonusHighlightTimer = 0.2f;
			}
		}

		/// <summary>
		/// The finishing cascade: the marble becomes a horizontal or vertical line bomb.
		/// </summary>
		public void ConvertRandomMarbleToLineBonus(IntVector2 pos)
		{
			var item = GetCell(pos)?.Item;
			if (item != null) {
				item.bonus = Mathf.RandomInt(2) == 0 ? BonusType.HorizontalBomb : BonusType.VerticalBomb;
				item.bonusHighlightTimer = 0.2f;
			}
		}

		/// <summary>
		/// After a win every power-up left on the board goes off, one after another; false when
		/// none was left.
		/// </summary>
		public bool FireAllPowerUps()
		{
			var powerUps = EnumerateCells().Where(c => c.Item != null && !c.isLockedByLongboard && c.autoBreakTimer <= 0 &&
				(c.Item.kind == ItemKind.ItemFlashBombKind || c.Item.bonus.IsStandard())).ToList();
			for (int i = 0; i < powerUps.Count; i++) {
				// A timed break sets a flash bomb off only when marked as the shovel marks it.
				if (powerUps[i].Item.kind == ItemKind.ItemFlashBombKind) {
					powerUps[i].Item.dyingFlashBonus = true;
					powerUps[i].autoBreakAttribute = BreakType.Shovel;
				}
				powerUps[i].SetAutoBreakTimer(0.01f + i * 0.1f, new DamageReason("FireAllPowerUps"));
			}
			return powerUps.Count > 0;
		}

		/// <summary>
		/// Cheat: the lowest cornerstone leaves the board as if delivered; without one, a
		/// breakable wall loses a stage.
		/// </summary>
		public void DropCornerstoneOrDecWallStage()
		{
			var stone = EnumerateCells().Where(c => c.Item != null && c.Item.kind == ItemKind.ItemCornerstoneKind).OrderByDescending(c => c.Y).FirstOrDefault();
			if (stone != null) {
				CornerstoneDropped?.Invoke(CellCenter(stone.Coordinate));
				stone.Item = null;
				return;
			}
			var walls = new[] { baffleWallsBoard.horizontalWalls, baffleWallsBoard.verticalWalls };
			foreach (var w in walls) {
				for (int x = 0; x < w.GetLength(0); x++) {
					for (int y = 0; y < w.GetLength(1); y++) {
						if (w[x, y] == Wall.Level1 || w[x, y] == Wall.Level2 || w[x, y] == Wall.Level3) {
							w[x, y] = w[x, y] - 1;
							return;
						}
					}
				}
			}
		}
	}
}
