/*
 * Searches the board's foundMoves list for swaps that serve a given goal: matching an item that
 * carries one of the requested bonuses, spawning a kite and no other bonus, or matching a
 * time-bonus item. Each search re-runs CheckMatchForTip on every candidate move and, on the first
 * hit, returns the matched cells and the two swapped cells. Other members locate lightning
 * (ItemFlashBombKind) items that can be swapped, limit drawing to the active longboard area,
 * choose and mark soup-drop cells, and clear armour, blockers and breakable walls on timers or at
 * once. The nested types hold match rectangles, found moves, projectiles and swap event arguments.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Lime;
using DeviceType = Lime.PlatformRenderer.DeviceType;

using Action = System.Action;
using Match.Testing;
using Yuzu;

namespace Match
{
	public partial class PlayBoard : Board
	{
        /// <summary>
        /// Four unit steps, in the order right, down, left, up.
        /// </summary>
        private static Lime.IntVector2[] dirs = new Lime.IntVector2[] { Lime.IntVector2.Right, Lime.IntVector2.Down, Lime.IntVector2.Left, Lime.IntVector2.Up };

		private static readonly int[] textShaderGradientIdxs = { 6, 0, 2 };

        private static string[] fallAnimations = new string[]
		{
			"Fall",
			"FlyCancel",
			"Drop",
			"SoftDrop",
		};

        /// <summary>
        /// The out lists are cleared and refilled for each move, so on false both are empty and
        /// foundMove is default(FoundMove), whose leftTop is (0,0) rather than FoundMove.Invalid.
        /// An empty bonusTypes never matches, so the method then always returns false.
        /// </summary>
        public bool FindMatchToActivateBonus(out List<IntVector2> matchCells, out List<IntVector2> swapCells, out FoundMove foundMove, params BonusType[] bonusTypes)
        {
            var matchedNoBonuses = new HashSet<Item>();
            matchCells = new List<IntVector2>();
            swapCells = new List<IntVector2>();
            foundMove = new FoundMove();
            foreach (var move in foundMoves)
            {
                matchedNoBonuses.Clear();
                matchCells.Clear();
                swapCells.Clear();
                var itemsPerMatch = new Dictionary<MatchRec, List<Item>>();
                // Passes null where FindMatchToMakeKite passes a BonusSpawnResult.
                // matchedNoBonuses and itemsPerMatch come back filled for this one move.
                CheckMatchForTip(move.leftTop, move.horizontal, matchedNoBonuses, null, itemsPerMatch);

                Item bonus = null;
                // There is no break, so when several matched items qualify, the last one in the
                // HashSet's enumeration order is chosen.
                foreach (var item in matchedNoBonuses)
                {
                    if (bonusTypes.Contains(item.bonus))
                    {
                        bonus = item;
                    }
                }

                // The set holds distinct items, so this asks for at least three matched items
                // besides finding a qualifying bonus.
                if (bonus != null && matchedNoBonuses.Count > 2)
                {
                    foundMove = move;

                    // The first match rectangle that holds the bonus item supplies the cells. If
                    // none holds it, every matched item is used.
                    MatchRec match = null;
                    foreach (var m in itemsPerMatch.Keys)
                    {
                        if (itemsPerMatch[m].Contains(bonus))
                        {
                            match = m;
                            break;
                        }
                    }

                    if (match != null)
                        matchCells.AddRange(itemsPerMatch[match].Select(item => item.cell.Coordinate));
                    else
                        matchCells.AddRange(matchedNoBonuses.Select(item => item.cell.Coordinate));

                    swapCells.Add(move.leftTop);
                    if (!matchCells.Contains(move.leftTop))
                        matchCells.Add(move.leftTop);
                    // The partner cell is one step right for a horizontal move and one step down
                    // otherwise. For example, leftTop (3,4) horizontal gives (4,4).
                    var secondCell = move.horizontal ? move.leftTop + IntVector2.Right : move.leftTop + IntVector2.Down;
                    swapCells.Add(secondCell);
                    if (!matchCells.Contains(secondCell))
                        matchCells.Add(secondCell);

                    // The first qualifying move wins, in foundMoves order. Later moves are not
                    // examined.
                    return true;
                }
            }
            return false;
        }

        public bool FindMatchToMakeKite()
        {
            return FindMatchToMakeKite(out _, out _, out _);
        }

        public bool FindMatchToMakeKite(out List<IntVector2> matchCells, out List<IntVector2> swapCells, out FoundMove foundMove)
        {
            var matchedNoBonuses = new HashSet<Item>();
            matchCells = new List<IntVector2>();
            swapCells = new List<IntVector2>();
            foundMove = new FoundMove();
            foreach (var move in foundMoves)
            {
                matchedNoBonuses.Clear();

                matchCells.Clear();
                swapCells.Clear();
                var result = new BonusSpawnResult();
                var itemsPerMatch = new Dictionary<MatchRec, List<Item>>();
                CheckMatchForTip(move.leftTop, move.horizontal, matchedNoBonuses, result, itemsPerMatch);

                // Accepts a move only when a kite is the sole bonus it would spawn. A move that
                // also spawns a line, lightning or area bomb is skipped.
                if (result.IsKiteSpawned && !result.IsLightningSpawned && !result.IsAreaBombSpawned && !result.IsLineSpawned)
                {
                    foundMove = move;

                    MatchRec match = null;
                    // Prefers the first 2x2 match, found by MatchRec.Type. Otherwise it falls back
                    // to all matched items.
                    foreach (var m in itemsPerMatch.Keys)
                    {
                        if (m.Type == MatchType.Square)
                        {
                            match = m;
                            break;
                        }
                    }

                    if (match != null)
                        matchCells.AddRange(itemsPerMatch[match].Select(item => item.cell.Coordinate));
                    else
                        matchCells.AddRange(matchedNoBonuses.Select(item => item.cell.Coordinate));

                    swapCells.Add(move.leftTop);
                    if (!matchCells.Contains(move.leftTop))
                        matchCells.Add(move.leftTop);
                    var secondCell = move.horizontal ? move.leftTop + IntVector2.Right : move.leftTop + IntVector2.Down;
                    swapCells.Add(secondCell);
                    if (!matchCells.Contains(secondCell))
                        matchCells.Add(secondCell);

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tries every ordered pair of lightning cells and returns the first pair CanSwap accepts,
        /// or null. The difference l2 - l1 is passed as the direction, so which pairs count depends
        /// on how CanSwap treats offsets that aren't single steps.
        /// </summary>
        public List<IntVector2> GetTwoAdjacentLightnings()
        {
            var lightnings = EnumerateCells()
                .Where(c => c.Item != null && c.Item.kind == ItemKind.ItemFlashBombKind).ToArray();
            foreach (var l1 in lightnings)
            {
                foreach (var l2 in lightnings)
                {
                    if (l2 != l1)
                    {
                        if (CanSwap(l1.Coordinate, l2.Coordinate - l1.Coordinate))
                        {
                            return new List<IntVector2> { l1.Coordinate, l2.Coordinate };
                        }
                    }
                }
            }
            return null;
        }

        public bool FindMatchableLightning(bool ignoreSupercomboParticipants = false)
        {
            return FindMatchableLightning(out _, out _, ignoreSupercomboParticipants);
        }

        /// <summary>
        /// Returns the first lightning that has at least one swappable neighbour among
        /// Toolbox.PrimeDirections, with those neighbours in matchableAdjacentCells. When
        /// ignoreSupercombos is true, a lightning is skipped if any swappable neighbour holds an
        /// item whose bonus IsStandard().
        /// </summary>
        public bool FindMatchableLightning(out IntVector2 lightning, out List<IntVector2> matchableAdjacentCells, bool ignoreSupercombos = false)
        {
            lightning = default(IntVector2);
            matchableAdjacentCells = new List<IntVector2>();
            var lightnings = EnumerateCells()
                .Where(c => c.Item != null && c.Item.kind == ItemKind.ItemFlashBombKind).Select(c => c.Coordinate);
            foreach (var l in lightnings)
            {
                matchableAdjacentCells.Clear();
                var foundAWayToSwapLightningWithNonStandardBonus = false;
                foreach (var a in Toolbox.PrimeDirections)
                {
                    if (CanSwap(l, a))
                    {
                        matchableAdjacentCells.Add(l + a);
                        if (ignoreSupercombos && GetCell(l + a).Item.bonus.IsStandard())
                        {
                            foundAWayToSwapLightningWithNonStandardBonus = true;
                        }
                    }
                }
                // On false, lightning is default and the list may still hold the neighbours of the
                // last lightning examined.
                if (!foundAWayToSwapLightningWithNonStandardBonus && matchableAdjacentCells.Count > 0)
                {
                    lightning = l;
                    return true;
                }
            }
            return false;
        }

        public bool FindMatchToActivateTimeBonus()
        {
            return FindMatchToActivateTimeBonus(out _, out _, out _);
        }

        /// <summary>
        /// Unlike the bonus finder, this one needs no minimum count: any matched item with
        /// timeBonus set qualifies. It takes the first one in set enumeration order.
        /// </summary>
        public bool FindMatchToActivateTimeBonus(out List<IntVector2> matchCells, out List<IntVector2> swapCells, out FoundMove foundMove)
        {
            var matchedItems = new HashSet<Item>();
            matchCells = new List<IntVector2>();
            swapCells = new List<IntVector2>();
            foundMove = new FoundMove();
            foreach (var move in foundMoves)
            {
                matchedItems.Clear();
                matchCells.Clear();
                swapCells.Clear();
				var itemsPerMatch = new Dictionary<MatchRec, List<Item>>();
                CheckMatchForTip(move.leftTop, move.horizontal, matchedItems, null, itemsPerMatch);

                var bonus = matchedItems.FirstOrDefault(i => i.timeBonus);
                if (bonus != null)
                {
					foundMove = move;

					MatchRec match = null;
					foreach (var m in itemsPerMatch.Keys)
					{
						if (itemsPerMatch[m].Contains(bonus))
						{
							match = m;
							break;
						}
					}

					if (match != null)
						matchCells.AddRange(itemsPerMatch[match].Select(item => item.cell.Coordinate));
					else
						matchCells.AddRange(matchedItems.Select(item => item.cell.Coordinate));

                    // The swap cells are appended without a Contains check, so matchCells can list
                    // one of them twice if the match already contains it.
                    swapCells.Add(move.leftTop);
                    matchCells.Add(move.leftTop);
                    var secondCell = move.horizontal ? move.leftTop + IntVector2.Right : move.leftTop + IntVector2.Down;
                    swapCells.Add(secondCell);
                    matchCells.Add(secondCell);

                    return true;
                }
            }
            return false;
        }

		/// <summary>
		/// Once the base class has moved to the next area, this recomputes moves and spawns, drops
		/// the current tip and restarts its timer. It also sets the combo highlight candidate to
		/// InvalidCell so nothing stale is highlighted.
		/// </summary>
		public override void StartNextLongboardArea()
		{
			base.StartNextLongboardArea();
			FindAllMoves();
			InitSpawns();
			ClearMatchTip();
			matchTipTimer = 0;
			comboHighlightCandidate.leftTop = LogicBoard.InvalidCell;
		}

		/// <summary>
		/// minValid equal to maxValid marks the cached bounds as not yet computed. Non-longboard
		/// boards and start transitions reset that marker and allow every cell, so the next
		/// longboard call recomputes the bounds.
		/// </summary>
		public override bool CanDrawCell(int x, int y, IntVector2 offsetSizeTop, IntVector2 offsetSizeBottom)
		{
			if (!IsLongboard || IsStartTransitionAnimation)
			{
				minValidActiveAreaCellForLongBoard = maxValidActiveAreaCellForLongBoard;
				return true;
			}
			// A negative area index means no area is active, so every cell may be drawn.
			if (CurrentLongboardAreaIndex < 0)
				return true;

			if (minValidActiveAreaCellForLongBoard == maxValidActiveAreaCellForLongBoard)
			{
				CalcBoardMaxMins(out minValidActiveAreaCellForLongBoard, out maxValidActiveAreaCellForLongBoard, false);
			}
			var minCell = minValidActiveAreaCellForLongBoard;
			var maxCell = maxValidActiveAreaCellForLongBoard;

			// The offsets widen the cached bounds, and the test below is inclusive. For example,
			// min (0,5) with offsetSizeTop (0,-1) allows rows from 4 upward.
			minCell += offsetSizeTop;
			maxCell += offsetSizeBottom;

			return x >= minCell.X && x <= maxCell.X && y >= minCell.Y && y <= maxCell.Y;
		}

        /// <summary>
        /// Eligible cells hold a plain item with no bonus that isn't a resource marble and isn't
        /// already marked montpensier. The cell must also be idle, unlocked and have both timers
        /// expired. Among these, the lowest value in the kite priority map wins, with ties broken
        /// at random. Returns null when no cell qualifies.
        /// </summary>
        public Cell FindCellToSpawnSoupDrop()
        {
			var prioritisedCells = new Dictionary<Cell, float>();
            int[,] kitePriorities = GetKitePrioritiesMap(false);
            for (int x = 0; x < width; x++)
                for (int y = 0; y < height; y++)
                {
					var cell = cells[x, y];
					if (cell != null && cell.Item != null && cell.Item.IsNotResourceMarble 
						&& !cell.Item.montpensier && cell.autoBreakTimer <= 0 && cell.lockedFromFallingTimer <= 0 && !cell.isLockedByLongboard
						&& cell.state == CellState.Idle && cell.Item.bonus == BonusType.None)
                    {
						prioritisedCells[cell] = kitePriorities[x, y];
                    }
                }
			if (prioritisedCells.Count > 0)
			{
				float lowestPriority = prioritisedCells.Values.Min();
				List<Cell> candidatesForSpawn = prioritisedCells.Where(kv => kv.Value == lowestPriority).Select(kv => kv.Key).ToList();
				if (candidatesForSpawn.Count > 0)
				{
					return Toolbox.GetRandom(candidatesForSpawn);
				}
			}
			return null;
        }

        /// <summary>
        /// Marks the cell's item montpensier and returns true. It refuses a null cell or item,
        /// resource marbles, already-marked items, and Kite or MysteryBag bonuses. Unlike
        /// FindCellToSpawnSoupDrop, it does not check cell state or timers.
        /// </summary>
        public bool SpawnSoupDrop(Cell cell)
        {
            if (cell?.Item != null && cell.Item.IsNotResourceMarble && !cell.Item.montpensier && cell.Item.bonus != BonusType.Kite && cell.Item.bonus != BonusType.MysteryBag)
            {
                cell.Item.montpensier = true;
                return true;
            }
            return false;
        }

		/// <summary>
		/// A candidate swap between leftTop and its neighbour: to the right when horizontal is
		/// true, below it otherwise.
		/// </summary>
		public struct FoundMove
		{
			public IntVector2 leftTop;
			public bool horizontal;
			public int priority;
			public static readonly FoundMove Invalid = new FoundMove(LogicBoard.InvalidCell, false, 0);

			public FoundMove(IntVector2 leftTop, bool horizontal, int priority)
			{
				this.leftTop = leftTop;
				this.horizontal = horizontal;
				this.priority = priority;
			}

			public Cell GetCell1(Cell[,] cells)
			{
				return cells[leftTop.X, leftTop.Y];
			}

			/// <summary>
			/// No bounds check is made: leftTop must leave room for the partner cell inside the
			/// array.
			/// </summary>
			public Cell GetCell2(Cell[,] cells)
			{
				var lengthVector = horizontal ? IntVector2.Right : IntVector2.Down;
				return cells[leftTop.X + lengthVector.X, leftTop.Y + lengthVector.Y];
			}
		}

		private enum CellScoreType
		{
			Cell,
			VerticalWall,
			HorizontalWall
		}

		public class Tornado
		{
			public Widget widget;
			public IntVector2 currentCell;
			public IntVector2 previousCell;
			public bool moving;
			public Vector2 moveSource;
			public Vector2 moveTarget;
			public float moveTime;
		}

        /// <summary>
        /// A presenter that yields no render object, never passes hit tests and renders nothing. A
        /// node given it is therefore neither drawn nor hit. One shared static instance is exposed.
        /// </summary>
        private class SkipPresenter : IPresenter
        {
            public static SkipPresenter Instance = new SkipPresenter();

            public RenderObject GetRenderObject(Node node) => null;

            public IPresenter Clone()
            {
                return (SkipPresenter)MemberwiseClone();
            }

            public bool PartialHitTest(Node node, ref HitTestArgs args)
            {
                return false;
            }

            public void Render(Node node)
            {
            }
        }

        private class CellScore
		{
			public IntVector2 coord;
			public int score;
			public int combo;
			public ItemKind color;
			public CellScoreType type;
		}

		public void RegisterGoalItemKind(ItemKind itemKind)
		{
			goalItemKinds.Add(itemKind);
		}

		private bool IsCalculatedMesh()
		{
			return  IsNeedCalculatedMesh;
		}

		/// <summary>
		/// Sets clearTimer on each valid cell with armour, a blocker other than DeepDesert, or a
		/// breakable wall below or to the right. It returns the total delay in seconds, which is 0
		/// when nothing is scheduled.
		/// </summary>
		public float ClearAllCells(bool local = false)
		{
			float delay = 0;
			bool rowHasClearedCells = false;
			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					var coord = new IntVector2(x, y);
					if (!IsValidCell(coord))
						continue;
					var cell = cells[x, y];
					// With local set, cells outside the current longboard area are left untouched.
					if (local && !IsCellBelongsToCurrentAreaOnly(cell.Position))
						continue;
					if (cell.armour > 0
						|| (cell.blocked != CellBlocker.None && cell.blocked != CellBlocker.DeepDesert)
						|| IsWallBelow(x, y, LogicBoard.WallDetectionMode.OnlyBreakable)
						|| IsWallOnRight(x, y, LogicBoard.WallDetectionMode.OnlyBreakable))
					{
						// Odd columns start 0.2 s later than even ones. For example, in the first
						// affected row x=0 gets 0.1 and x=1 gets 0.3; in the next affected row
						// they get 0.35 and 0.55.
						cell.clearTimer = delay + x % 2 * 0.2f + 0.1f;
						rowHasClearedCells = true;
					}
				}
				// Only rows that scheduled something advance the delay, so empty rows add no gap
				// between waves.
				if (rowHasClearedCells)
				{
					delay += 0.25f;
					rowHasClearedCells = false;
				}
			}
			// Adds 0.5 s after the last wave. For example, two affected rows give delay 0.5 and a
			// return of 1.0.
			return delay > 0 ? delay + 0.5f : 0;
		}

		/// <summary>
		/// Clears armour, breakable walls at this cell (levels 1 to 3, horizontal and vertical) and
		/// blockers right away, each with its effect.
		/// </summary>
		private void ClearCell(Cell cell)
		{
			int x = cell.Position.X;
			int y = cell.Position.Y;
			if (cell.armour > 0)
			{
				// Armour of 2 or more uses the double-layer effect. The armour is then zeroed
				// whatever its level.
				var fx = BoardAnimsFrame.FindNode(cell.armour >= 2 ? "ClearDoubleCellFX" : "ClearCellFX").Clone() as Widget;
				fx.Position = CellCenter(cell.Position);
				fx.RunAnimation("Start");
				// The effect disposes of itself once its animation stops, so no further cleanup is
				// needed.
				fx.AnimationStopped += fx.UnlinkAndDispose;
				overlays.AddNode(fx);
				playPaperLayer1Sound = true;
				cell.armour = 0;
			}

			var walls = baffleWallsBoard.horizontalWalls;
			var wall = walls[x, y];
			if (wall == Wall.Level1 || wall == Wall.Level2 || wall == Wall.Level3)
			{
				walls[x, y] = Wall.None;
				// The hit animation name carries the wall's level number before the wall was
				// removed.
				RunWallAnimation(x, y, true, "BreakableWallFX", string.Format("Hit{0}", (int)wall));
			}
			walls = baffleWallsBoard.verticalWalls;
			wall = walls[x, y];
			if (wall == Wall.Level1 || wall == Wall.Level2 || wall == Wall.Level3)
			{
				walls[x, y] = Wall.None;
				RunWallAnimation(x, y, false, "BreakableWallFX", string.Format("Hit{0}", (int)wall));
			}

			// DeepDesert blockers are kept, as in ClearAllCells.
			if (cell.blocked != CellBlocker.None && cell.blocked != CellBlocker.DeepDesert)
			{
				AnimateBlockedDestroy(cell.Position.X, cell.Position.Y);
				if (cell.IsWaffle)
				{
					// A waffle cell is refilled only when its current blocker differs from the
					// original. The filled count then rises once, and a RemoveWaffleTask is queued
					// when every waffle cell is filled.
					if (cell.blocked != cell.originallyBlocked)
					{
						if (cell.waffleVisual == null)
						{
							// The visual is created lazily from the template indexed by the
							// original blocker's offset from Waffle1.
							cell.waffleVisual = waffleAnimTemplates[(int)cell.originallyBlocked - (int)CellBlocker.Waffle1].Clone<Widget>();
							cell.waffleVisual.Position = CellCenter(cell.X, cell.Y);
							cell.waffleVisual.Scale = LogicBoard.CellSize / cell.waffleVisual.Size;
						}
						cell.blocked = cell.originallyBlocked;
						cell.waffle.NumFilledCells++;
						// The Grow animation index is the restored blocker's offset from
						// WaffleEmpty.
						cell.waffleVisual?.RunAnimation("Grow" + ((int)cell.blocked - (int)CellBlocker.WaffleEmpty));
						if (cell.waffle.NumFilledCells >= cell.waffle.NumTotalCells)
							tasks.Add(RemoveWaffleTask(cell.waffle));
					}
				}
				else
				{
					if (cell.IsChained)
						FireEffect("BlockerOff", CellCenter(cell.Position), "Start");
					cell.blocked = CellBlocker.None;
				}
			}
		}

		/// <summary>
		/// A cloned widget that waits for delay, then moves at a constant velocity until lifeTime
		/// runs out. At that point it plays Die, stops, and calls OnFinish once with its final
		/// position.
		/// </summary>
		private class Projectile
		{
            public Widget widget;
            Vector2 velocity;
            float lifeTime;
            float delay;
            bool dying;
            public bool UnderMarbles;

            public Action<Vector2> OnFinish;

			public Projectile(Frame boardAnims, string source, Board board, Vector2 startPos, float angle, float lifeTime, float delay, Vector2 vel, ItemKind color, bool underMarbles, bool mirror = false)
			{
                UnderMarbles = underMarbles;

                widget = boardAnims.FindNode(source).Clone() as Widget;
				widget.Position = startPos;
				widget.Rotation = angle;
				// Angles 0 and 90 flip the widget horizontally. mirror flips it again, so both
				// together cancel out.
				if (angle == 0 || angle == 90)
					widget.Scale *= new Vector2(-1, 1);
				if (mirror)
					widget.Scale *= new Vector2(-1, 1);
                if (!Bot.FrameSkipMode)
                    widget.RunAnimation("Born");
				board.Colorize(widget, color);

				this.lifeTime = lifeTime;
				this.delay = delay;
				velocity = vel;
			}

			public void Update(float delta)
			{
				// While delaying, the frame's time is used up without moving or updating the
				// widget, and the projectile is not rendered.
				if (delay > 0)
				{
					delay -= delta;
					return;
				}

				widget.Position += velocity * delta;
				widget.Update(delta);

				// The dying flag makes OnFinish fire only once. Afterwards the widget keeps
				// updating in place until its animation stops.
				if (!dying)
				{
					lifeTime -= delta;
					if (lifeTime < 0)
					{
                        if (!Bot.FrameSkipMode)
                            widget.RunAnimation("Die");
                        dying = true;
						velocity = Vector2.Zero;

                        OnFinish.SafeInvoke(widget.Position);
                    }
				}
			}

			public void AddToRenderChain(RenderChain chain)
			{
                if (delay <= 0)
					widget.RenderChainBuilder.AddToRenderChain(chain);
            }

			/// <summary>
			/// Dead only after dying and the Die animation has stopped, so callers can remove it
			/// without cutting the animation short.
			/// </summary>
			public bool Dead()
			{
				return dying && widget.IsStopped;
			}
		}

		public delegate bool CollectedResourceCallback(Lime.Vector2 pos, ItemKind kind);

        private enum ItemColorSelectionWay
		{
			Worst,
			Bad,
			BadExcludingWorst,
            Best,
        }

		private class MatchInfo
		{
			public List<IntVector2> OpenedMysteryBoxes;
        }

		public enum MatchType
		{
			Horizontal = 0,
			Vertical = 1,
			Square = 2,
		}

		/// <summary>
		/// An inclusive rectangle of matched cells from lt (left-top) to rb (right-bottom).
		/// swapPoint starts as InvalidCell.
		/// </summary>
		public class MatchRec
		{
            public IntVector2 lt;
            public IntVector2 rb;
            public IntVector2 swapPoint;
            public ItemKind color;
			public int breakScore;
			public bool crossSpawn;
			public bool usedInBonusSpawn;
			public bool suspended;

			public MatchRec(IntVector2 lt, IntVector2 rb, ItemKind color)
			{
				this.lt = lt;
				this.rb = rb;
				this.color = color;
				swapPoint = LogicBoard.InvalidCell;
			}

			/// <summary>
			/// Cell count of the rectangle. For example, (2,3) to (4,3) gives 3*1=3, and (1,1) to
			/// (2,2) gives 4.
			/// </summary>
			public int Length => (rb.X - lt.X + 1) * (rb.Y - lt.Y + 1);

			public bool CheckIntersection(MatchRec other)
			{
				// Inclusive overlap test: the rectangles must share at least one cell, so ones
				// that only sit side by side do not intersect.
				return lt.X <= other.rb.X && rb.X >= other.lt.X && lt.Y <= other.rb.Y && rb.Y >= other.lt.Y;
			}

			public MatchType Type
			{
				get
				{
					// Exactly 2x2 is Square and a single row is Horizontal; everything else is
					// Vertical. A one-cell record therefore counts as Horizontal.
					if (rb - lt == IntVector2.One)
						return MatchType.Square;
					if (lt.Y == rb.Y)
						return MatchType.Horizontal;
					return MatchType.Vertical;
				}
			}
        }

        public class MatchedCell
        {
            public List<MatchRec> matches = new List<MatchRec>();
            public IntVector2? spawnsBonus;
        }

		public class BonusSpawnResult
		{
			public bool IsLightningSpawned;
			public bool IsKiteSpawned;
			public bool IsLineSpawned;
			public bool IsAreaBombSpawned;

			/// <summary>
			/// True if any of the four spawn flags is set.
			/// </summary>
			public bool IsBonusSpawned() => IsLightningSpawned || IsKiteSpawned || IsLineSpawned || IsAreaBombSpawned;
		}

        public struct MatchTipRec
		{
            public readonly SwapPriority Priority;
            public readonly List<Item> MatchedItems;
			public MatchTipRec(SwapPriority priority, List<Item> matchedItems = null)
            {
				Priority = priority;
                MatchedItems = matchedItems;
            }
        }

		public class SwapArgs : EventArgs
		{
			public SwapArgs(Item item1, Item item2)
			{
				Item1 = item1;
				Item2 = item2;
			}

			public Item Item1 { get; }
			public Item Item2 { get; }
			public bool Cancel { get; set; }
			public HashSet<TurnEvent> Events { get; set; }

			/// <summary>
			/// Creates the set on first use. Because it is a HashSet, the same event added twice is
			/// kept once.
			/// </summary>
			public void AddEventSafe(TurnEvent e)
			{
				if (Events == null)
					Events = new HashSet<TurnEvent>();
				Events.Add(e);
			}
		}
	}
}
