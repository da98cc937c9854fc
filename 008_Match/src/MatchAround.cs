/*
 * Models a 2x2 blocker anchored at Position that takes several hits before it breaks. UpdateVisual
 * clones the board's template widget, derives the stage count from its numbered markers, sets the
 * remaining hits once and writes blocker state into the four board cells. Hit counts each
 * DamageReason instance once, advances the animation stage and rewrites the cells' hit counts. At
 * zero hits it raises Completed, drops itself from the board's list and clears the cells. Clone
 * leaves the copy without a widget so it builds its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Testing;

namespace Match
{
	public class MatchAround
	{
		public static List<IntVector2> ShapeCells = new List<IntVector2>()
		{
			new IntVector2(0, 0), new IntVector2(0, 1),
			new IntVector2(1, 0), new IntVector2(1, 1)
		};

		public event Action<Widget> Completed;
		public IntVector2 Position { get; }
		public int Stage { get; set; }
		public List<IntVector2> Cells { get; private set; }
		public bool IsCompleted
		{
			get
			{
				return isCompleted;
			}
			private set
			{
				if (isCompleted != value)
				{
					isCompleted = value;
					if (Completed != null)
					{
						Completed(visual);
					}
					The.SoundManager.PlaySound("MatchAroundRemove", "MatchAroundRemove");
				}
			}
		}

		/// <summary>
		/// Before the first UpdateVisual, hitRemains is -1, so Lives falls back to stageCount.
		/// </summary>
		public int Lives => hitRemains == -1 ? stageCount : hitRemains;
		public int HitRemains => hitRemains;
		public int HitCount => stageCount;

		private bool isUnremovable;
		private int stageCount;
		private int hitRemains = -1;
		private bool shouldReleaseAutoBreak = false;
		private bool isCompleted;
		private readonly List<DamageReason> damageReasons = new List<DamageReason>();
		private Widget visual;

		public int DesiredHitCount = 5;

		public MatchAround(IntVector2 position, int desiredHitCount = 5)
		{
			Position = position;
			DesiredHitCount = desiredHitCount;
		}

		public static List<IntVector2> CalcCells(MatchAround ma, Board board)
		{
			return ShapeCells.Select(c => c + ma.Position).ToList();
		}

		public void UpdateVisual(Board board, bool forceUpdate = false)
		{
			if (!forceUpdate && (visual != null || IsCompleted))
			{
				return;
			}

			visual?.UnlinkAndDispose();
			visual = board.MatchAroundWidget.Clone<Widget>();

			// Counts consecutive markers "1", "2", ... on the template, so markers 1 to 3 give
			// three stages; an unremovable template adds one more.
			stageCount = 0;
			while (visual.Markers.TryFind($"{stageCount + 1}") != null)
			{
				stageCount++;
			}

			isUnremovable = visual.Markers.TryFind("FlagUnremovable") != null;
			if (isUnremovable)
			{
				stageCount++;
			}

			board.MatchAroundIconTexture = visual["Icon"].Texture;
			visual.TryFindNode("_Shape")?.UnlinkAndDispose();

			// Set only on the first build, so a forced rebuild keeps damage already taken; for
			// example, DesiredHitCount 5 with three stages gives 3.
			if (hitRemains == -1)
			{
				hitRemains = Math.Min(DesiredHitCount, stageCount);
			}

			UpdateCellsOnBoard(board);
			UpdateVisualPosition(board);
			board.marbleAnims.AddNode(visual);
			if (!Testing.Bot.FrameSkipMode)
			{
				visual.RunAnimation(Stage.ToString());
			}
		}

		/// <summary>
		/// Every valid footprint cell becomes an Obstacle1 blocker carrying stageCount hits and
		/// loses its item.
		/// </summary>
		public void UpdateCellsOnBoard(Board board)
		{
			Cells = ShapeCells.Select(c => c + Position).ToList();

			for (int i = 0; i < Cells.Count; i++)
			{
				var curCell = Cells[i];
				if (board.IsValidCell(curCell))
				{
					Cell cell = board.GetCell(curCell);
					cell.originallyBlocked = (CellBlocker)stageCount;
					cell.blockedHitCount = stageCount;
					cell.unremovableBlocker = isUnremovable;
					cell.blocked = CellBlocker.Obstacle1;
					cell.IsMatchAround = true;
					cell.Item = null;
				}
			}
		}

		/// <summary>
		/// Needs Cells, which UpdateCellsOnBoard sets.
		/// </summary>
		public bool Contains(int x, int y)
		{
			for (int i = 0; i < Cells.Count; i++)
			{
				var cell = Cells[i];
				if (cell.X == x && cell.Y == y)
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// updates visual position
		/// </summary>
		public void UpdateVisualPosition(Board board)
		{
			if (visual != null)
			{
				visual.Position = CalcCenter(board);
			}
		}


		public void Hit(PlayBoard board, DamageReason damageReason, bool ignoreProcessing = false)
		{
			// The same DamageReason instance counts once, compared by reference, unless
			// ignoreProcessing is set.
			if (damageReasons.Contains(damageReason) && !ignoreProcessing)
			{
				return;
			}
			damageReasons.Add(damageReason);

			shouldReleaseAutoBreak = true;
			hitRemains = Math.Max(0, hitRemains - 1);
			// Stage counts hits taken: with three stages, remaining hits 2, 1, 0 give stages 1, 2,
			// 3. An unremovable blocker shows stage 2 at zero.
			Stage = (isUnremovable && hitRemains == 0) ? 2 : stageCount - hitRemains;
			if (stageCount > 0 && !Bot.FrameSkipMode)
			{
				visual.RunAnimation(Stage.ToString());
			}

			// Zeroing stageCount here means the final hit on an unremovable blocker runs no stage
			// animation and writes originallyBlocked as zero.
			if (isUnremovable && hitRemains == 1) { stageCount = 0; }

			IsCompleted = hitRemains == 0;
			for (int i = 0; i < Cells.Count; i++)
			{
				var curCell = Cells[i];
				if (board.IsValidCell(curCell))
				{
					Cell cell = board.GetCell(curCell);
					cell.afterDeathEffectTimer = 0;
					cell.blockedHitCount = hitRemains;
					cell.originallyBlocked = (CellBlocker)stageCount;
					if (hitRemains == 0 && !isUnremovable)
					{
						cell.blocked = CellBlocker.None;
						cell.lockedFromFallingTimer = Mathf.Max(cell.lockedFromFallingTimer, 1f);
						cell.IsMatchAround = false;
					}
				}
			}
			if (IsCompleted)
			{
				board.MatchArounds.Remove(this);
				// Cells are cleared here, but the widget is not disposed.
				Remove(board, shouldRemoveVisual: false);
			}

			// Score is added for every accepted hit, the breaking one included.
			board.AddScoreGeneric(The.Config.HitMatchAroundScore, CalcCenter(board));
		}

		public void Remove(LogicBoard board, bool shouldRemoveVisual = true)
		{
			if (visual != null && shouldRemoveVisual)
			{
				if (visual.IsRunning)
				{
					// A running animation is allowed to finish; disposal waits for
					// AnimationStopped.
					visual.AnimationStopped += () =>
					{
						visual.UnlinkAndDispose();
					};
				}
				else
				{
					visual.UnlinkAndDispose();
				}
			}

			if (Cells != null)
			{
				for (int i = 0; i < Cells.Count; i++)
				{
					var newCell = Cells[i];
					if (board.IsValidCell(newCell))
					{
						Cell cell = board.GetCell(newCell);
						if (cell != null)
						{
							cell.blocked = CellBlocker.None;
							cell.IsMatchAround = false;
						}
					}
				}
			}
		}

		public void AutoBreak(Cell cell, float time, DamageReason damageReason)
		{
			cell.AutoBreak(time, damageReason);
		}

		public void RefreshState()
		{
			if (shouldReleaseAutoBreak)
			{
				shouldReleaseAutoBreak = false;
			}
		}

		/// <summary>
		/// Finds the midpoint of the cells' bounding box, including each cell's shake offset, plus
		/// half a cell, in pixels. Cells at X 4 and 5 with no shake give 5.0 times CellSize.
		/// </summary>
		public Vector2 CalcCenter(Board board)
		{
			List<float> Xs = new List<float>();
			List<float> Ys = new List<float>();

			for (int i = 0; i < Cells.Count; i++)
			{
				var cell = Cells[i];
				var offset = board.GetPositionOffsetForShakeEffect(cell);
				Xs.Add(cell.X + offset.X);
				Ys.Add(cell.Y + offset.Y);
			}

			float w = (Xs.Min() + Xs.Max()) / 2f + 0.5f;
			float h = (Ys.Min() + Ys.Max()) / 2f + 0.5f;

			return new Vector2(w, h) * LogicBoard.CellSize;
		}

		public MatchAround Clone()
		{
			// The shallow copy shares Cells and the damage-reason list; clearing visual makes the
			// next UpdateVisual build a fresh widget.
			var r = (MatchAround)MemberwiseClone();
			r.visual = null;
			return r;
		}

		public void UpdateVisualScale(Board board, float ratio)
		{
			UpdateVisual(board);
			UpdateVisualPosition(board);
			// Only the vertical scale changes; X keeps its current value.
			visual.Scale = new Vector2(visual.Scale.X, ratio);
		}

		public bool Contains(IntVector2 xy)
		{
			for (int i = 0; i < Cells.Count; i++)
			{
				if (Cells[i] == xy)
				{
					return true;
				}
			}
			return false;
		}
	}
}
