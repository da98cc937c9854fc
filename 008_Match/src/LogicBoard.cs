/*
 * Holds the rule-level state of a match board: a width-by-height grid of Cell objects, a matching
 * Tile grid, horizontal and vertical walls, and lists of match-arounds and hidden objects. Load
 * reads a text format and Save writes the same format back. That format has an optional
 * parenthesised size and area header, a framed character grid with an optional second
 * fall-direction block, and then Extra, MatchAround, HiddenObject and Waffle lines. Boards larger
 * than 9x9 are longboards, split along one axis into overlapping active areas that the current
 * index and transition factor select and interpolate. Wall queries, fall and slide tests, the
 * cornerstone path search and the many counters all read the same cell and wall arrays.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Lime;

namespace Match
{
	/// <summary>
	/// Subclasses can hook in through the virtual OnCreate, UpdateBoardSize and SaveToString, and
	/// they reach the protected arrays directly.
	/// </summary>
	public class LogicBoard
	{
		/// <summary>
		/// CanSlideRight and CanSlideLeft use the older wall-only slide rule when version is below
		/// 2, and the two-barrier rule from 2 upward.
		/// </summary>
		public const int LatestVersion = 2;

		/// <summary>
		/// Static and mutable, so a change affects every board. GetCellCoords divides pixel
		/// positions by it, and GetLongboardAreaOffset multiplies area starts by it.
		/// </summary>
		public static Vector2 CellSize = new Vector2(DefaultCellSize, DefaultCellSize);
		/// <summary>
		/// Sentinel for "no cell". Teleport source and target fields hold it when a cell has no
		/// portal end, and the teleport checks compare against it.
		/// </summary>
		public static IntVector2 InvalidCell = new IntVector2(-1, -1);

		public const float DefaultCellSize = 85;
		public const int DefaultWidth = 9;
		public const int DefaultHeight = 9;
		/// <summary>
		/// ShrinkLongboardAreas only runs while at least this many areas exist. As a result it
		/// never removes the last remaining area, and it can always read the area before the one it
		/// trims.
		/// </summary>
		public const int MinLongboardAreasCount = 2;
		/// <summary>
		/// Swap budget passed by IsCornerstoneEasyToDrop to CheckCornerstoneWayFrom. One sideways
		/// or backward detour is allowed on the way to a target.
		/// </summary>
		private const int MaxSwapForEasyCornerstoneDrop = 1;

		/// <summary>
		/// Caches the iterator object returned by GetTypesOfItems. Because that method uses yield,
		/// each enumeration of TypesOfItems rescans the current cells and walls rather than a
		/// stored snapshot.
		/// </summary>
		private IEnumerable<string> typesOfItems;
		protected int version;
		/// <summary>
		/// Indexed [x, y] with y growing downward (IsWallAbove reads row y - 1). A null entry is a
		/// hole with no cell.
		/// </summary>
		protected Cell[,] cells;
		protected int width;
		protected int height;
		/// <summary>
		/// Parallel to cells. UpdateBoardSize always reallocates it together with cells, and
		/// ChangeBoardSize copies it cell for cell.
		/// </summary>
		protected Tile[,] tiles;
		protected BaffleWallsBoard baffleWallsBoard;
		/// <summary>
		/// Added to the on-board count in NumCornerstones, so cornerstones still to spawn count
		/// toward the total.
		/// </summary>
		public int SpawnMoreStones;
		/// <summary>
		/// Read by IsCornerstoneTargetInternal. When it is true, the floor scan uses the wall-aware
		/// CanFall and stops at unbreakable walls.
		/// </summary>
		public bool haveModifiedFallDirection;

		/// <summary>
		/// DetectWall replaces Default with DefaultWallDetection. OnlyBreakable matches wall levels
		/// 1 to 3, Level1 and Level2 match exactly one level, and All matches any wall other than
		/// None.
		/// </summary>
		public enum WallDetectionMode
		{
			Default = 0,
			OnlyBreakable = 1,
			OnlyUnbreakable = 2,
			All = 3,
			Level1 = 4,
			Level2 = 5,
		}

		/// <summary>
		/// Lazily fills typesOfItems on first use. Only IsTypeOfItems reads it.
		/// </summary>
		private IEnumerable<string> TypesOfItems { get { return typesOfItems ?? (typesOfItems = GetTypesOfItems()); } }

		public int CurrentLongboardAreaIndex;
		public float LongboardTransitionFactor;
		/// <summary>
		/// Direction of the first area, or null when no areas exist. IsLongboard and the two
		/// direction flags therefore all reduce to whether the list is non-empty and what its first
		/// entry holds.
		/// </summary>
		private LongboardDirection? BoardDirection => LongboardActiveAreas.FirstOrDefault()?.Direction;

		public bool IsLongboard => BoardDirection != null;

		public bool IsVertivalLongboard => BoardDirection == LongboardDirection.Vertical;

		public bool IsHorizontalLongboard => BoardDirection == LongboardDirection.Horizontal;

		/// <summary>
		/// The timing constants are defaults. SwapTime, BobEffectTime and ShakeEffectTime are
		/// instance fields started from them, so each board can override its own timings.
		/// </summary>
		public const float DefaultSwapTime = 0.17f;
		public float SwapTime = DefaultSwapTime;
		public const float DefaultBobEffectTime = 0.16f;
		public float BobEffectTime = DefaultBobEffectTime;
		public const float DefaultShakeEffectTime = 0.4f;
		public float ShakeEffectTime = DefaultShakeEffectTime;
		public const float BonusHighlightTime = 0.2f;
		public const float MatchHighlightTime = 2.0f;
		public const int MatchHighlightBlinks = 3;
		public const float MatchHightlightBrightness = 0.1f;
		public const float MatchHightlightSize = 0.1f;
		public const float MontpensierFadeTime = 0.2f;
		public const float ComboHighlightTime = 1.5f;
		public const int ComboHighlightBlinks = 2;
		public const float ComboHighlightBrightness = 0.1f;
		public const float ComboHighlightSize = 0.1f;
		public const float ComboHighlightOffset = 0.1f;

		/// <summary>
		/// Interpolates linearly between the offset of the current area and the next one. Example:
		/// vertical areas starting at rows 0 and 6 with CellSize 85, index 0 and factor 0.5 give 0
		/// + (Vector2.Up*85*6 - 0)*0.5, which is Vector2.Up scaled by 255.
		/// </summary>
		public Vector2 LongboardOffset
		{
			get
			{
				return GetLongboardAreaOffset(CurrentLongboardAreaIndex) + (GetLongboardAreaOffset(CurrentLongboardAreaIndex + 1) - GetLongboardAreaOffset(CurrentLongboardAreaIndex)) * LongboardTransitionFactor;
			}
		}

		/// <summary>
		/// Returns how far the board must move so that the area's first row or column sits at the
		/// origin. It is Vector2.Left times the column start for horizontal areas and Vector2.Up
		/// times the row start for vertical ones. It returns zero when there are no areas.
		/// </summary>
		private Vector2 GetLongboardAreaOffset(int areaIndex)
		{
			if (LongboardActiveAreas.Count == 0) {
				return Vector2.Zero;
			}
			// The clamp makes index -1 (the value set by Load) and index Count (the "next" area
			// after the last) reuse the end areas. At the last area, LongboardOffset therefore
			// stays constant whatever the factor.
			LongboardActiveArea area = LongboardActiveAreas[NumericExtensions.Clamp(areaIndex, 0, LongboardActiveAreas.Count - 1)];
			if (area.Direction != LongboardDirection.Vertical) {
				return Vector2.Left * CellSize.X * area.First;
			}
			return Vector2.Up * CellSize.Y * area.First;
		}

		/// <summary>
		/// The reference is readonly, but the contents are replaced by Load, CreateLongboardAreas,
		/// ShrinkLongboardAreas and the AreasDeleted branch. Consumers should not cache entries
		/// across those calls.
		/// </summary>
		public readonly List<LongboardActiveArea> LongboardActiveAreas = new List<LongboardActiveArea>();

		/// <summary>
		/// Packs the area index and the transition into one float for animation. The setter splits
		/// it again; for example, 2.25 becomes index 2 and factor 0.25.
		/// </summary>
		public float LongboardPositionFactor
		{
			get
			{
				return CurrentLongboardAreaIndex + LongboardTransitionFactor;
			}
			set
			{
				CurrentLongboardAreaIndex = NumericExtensions.Floor(value);
				LongboardTransitionFactor = value - CurrentLongboardAreaIndex;
			}
		}

		public int Width { get { return width; } }

		public int Height { get { return height; } }

		public List<MatchAround> MatchArounds = new List<MatchAround>();
		public List<HiddenObject> HiddenObjects = new List<HiddenObject>();

		public WallDetectionMode DefaultWallDetection = WallDetectionMode.All;

		/// <summary>
		/// Allocates default 9x9 cell and tile arrays but no baffleWallsBoard. That is created only
		/// in UpdateBoardSize, so wall queries and ClearBaffleWalls need Load or ChangeBoardSize to
		/// have run first.
		/// </summary>
		public LogicBoard(int version)
		{
			this.version = version;
			width = DefaultWidth;
			height = DefaultHeight;

			cells = new Cell[width, height];
			tiles = new Tile[width, height];
		}

		public bool IsValidCell(IntVector2 c)
		{
			return IsValidCell(c.X, c.Y);
		}

		/// <summary>
		/// A gameplay-valid cell must be inside the bounds, must exist, and must not be locked by
		/// the longboard. Locked cells still exist in the array, but every rule that goes through
		/// IsValidCell treats them as holes.
		/// </summary>
		public bool IsValidCell(int x, int y)
		{
			return x >= 0 && x < width && y >= 0 && y < height && cells[x, y] != null && (!cells[x, y].isLockedByLongboard);
		}

		/// <summary>
		/// Same as IsValidCell but ignores the longboard lock, so cells outside the active area can
		/// still be drawn.
		/// </summary>
		protected bool IsValidCellForRender(int x, int y)
		{
			return x >= 0 && x < width && y >= 0 && y < height && cells[x, y] != null;
		}

		public bool IsCellWithinBoard(IntVector2 c)
		{
			return IsCellWithinBoard(c.X, c.Y);
		}

		/// <summary>
		/// Checks the bounds only. A true result can still point at a null hole or a locked cell.
		/// </summary>
		public bool IsCellWithinBoard(int x, int y)
		{
			return x >= 0 && x < width && y >= 0 && y < height;
		}

		/// <summary>
		/// Divides a pixel position by the static CellSize and converts it to grid coordinates with
		/// no bounds check. Callers must validate the result before indexing.
		/// </summary>
		public IntVector2 GetCellCoords(Vector2 p)
		{
			return (IntVector2)(p / CellSize);
		}

		public IntVector2 GetCellCoords(Item item)
		{
			return GetCellCoords(item.position);
		}

		[Obsolete("Use Cell.X and Cell.Y instead")]
		public IntVector2 GetCellCoords(Cell cell)
		{
			for (int x = 0; x < cells.GetLength(0); x++) {
				for (int y = 0; y < cells.GetLength(1); y++) {
					if (cell == cells[x, y]) {
						return new IntVector2(x, y);
					}
				}
			}
			return new IntVector2(-1);
		}

		/// <summary>
		/// Indexes the array directly. Coordinates outside the bounds throw
		/// IndexOutOfRangeException, and holes come back as null.
		/// </summary>
		public Cell GetCell(IntVector2 v)
		{
			return cells[v.X, v.Y];
		}

		/// <summary>
		/// Returns null outside the bounds instead of throwing. Inside the bounds it still returns
		/// locked cells and null holes as they are.
		/// </summary>
		public Cell GetCellSafe(IntVector2 v)
		{
			if (!IsCellWithinBoard(v)) {
				return null;
			}
			return cells[v.X, v.Y];
		}

		public Cell GetCell(int x, int y)
		{
			return cells[x, y];
		}

		public Cell GetCellSafe(int x, int y)
		{
			if (!IsCellWithinBoard(x, y)) {
				return null;
			}
			return cells[x, y];
		}

		public bool IsCellBelongsToCurrentAreaOnly(IntVector2 xy) => IsCellBelongsToCurrentAreaOnly(xy.X, xy.Y);

		/// <summary>
		/// True when the cell lies in the current area and in none of the later areas. Because
		/// areas overlap, an overlap cell belongs to the later area. Example: with areas rows 0-8
		/// and 6-14 and current index 0, row 7 is in both and returns false, while row 3 returns
		/// true.
		/// </summary>
		public bool IsCellBelongsToCurrentAreaOnly(int x, int y)
		{
			bool IsInTheArea(int ax, int ay, int idx)
			{
				var area = LongboardActiveAreas[idx];
				return area.Direction == LongboardDirection.Vertical ? ay >= area.First && ay <= area.Last : ax >= area.First && ax <= area.Last;
			}

			// CurrentLongboardAreaIndex must index an existing area here. The value -1 that Load
			// leaves, or an empty area list, makes the list indexer throw.
			bool result = IsInTheArea(x, y, CurrentLongboardAreaIndex);
			// Only areas after the current one are checked. Overlap with earlier areas does not
			// clear the result.
			for (int i = CurrentLongboardAreaIndex + 1; i < LongboardActiveAreas.Count; i++) {
				if (IsInTheArea(x, y, i)) {
					result = false;
				}
			}

			return result;
		}

		/// <summary>
		/// The localOnLongboard flag, shared by the counters below, skips cells locked by the
		/// longboard so that only the playable part is counted. Null holes are never counted.
		/// </summary>
		public int NumCells(bool localOnLongboard = false)
		{
			int ret = 0;
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell != null) {
						if (localOnLongboard && cell.isLockedByLongboard) {
							continue;
						}
						ret++;
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Counts only CellBlocker.Desert. Deep desert cells are not included.
		/// </summary>
		public int NumDesertCells(bool localOnLongboard = false)
		{
			int ret = 0;
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell != null) {
						if (localOnLongboard && cell.isLockedByLongboard) {
							continue;
						}
						if (cell.blocked == CellBlocker.Desert) {
							ret++;
						}
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Collected objects are always excluded. In local mode, objects for which IsComplete(this,
		/// true) holds are excluded as well.
		/// </summary>
		public int NumHiddenObjects(bool localOnLongboard = false)
		{
			int result = 0;
			foreach (var hiddenObject in HiddenObjects) {
				if (hiddenObject.IsCollected) {
					continue;
				}
				if (localOnLongboard && hiddenObject.IsComplete(this, true)) {
					continue;
				}
				++result;
			}
			return result;
		}

		/// <summary>
		/// Counts match-arounds that are not yet completed. In local mode, it further requires
		/// every cell of the match-around to pass IsValidCell.
		/// </summary>
		public int NumMatchArounds(bool localOnLongboard = false)
		{
			// Despite its name, this returns true only when every cell of the match-around is in
			// bounds, present and unlocked. A single invalid cell makes it false.
			bool IsIncompleteLocal(MatchAround ma)
			{
				for (int i = 0; i < ma.Cells.Count; i++) {
					var c = ma.Cells[i];
					if (!IsValidCell(c)) {
						return false;
					}
				}
				return true;
			}

			int result = 0;
			for (int i = 0; i < MatchArounds.Count; i++) {
				var ma = MatchArounds[i];
				if (ma.IsCompleted) {
					continue;
				}
				// So in local mode, a match-around that reaches into a hole or a locked cell is
				// left out of the count.
				if (localOnLongboard && !IsIncompleteLocal(ma)) {
					continue;
				}
				++result;
			}
			return result;
		}

		public int NumArmoredTiles(bool localOnLongboard = false)
		{
			int result = 0;
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell != null) {
						if (localOnLongboard && cell.isLockedByLongboard) {
							continue;
						}
						if (cell.armour > 0) {
							++result;
						}
					}
				}
			}
			return result;
		}

		public int NumGalantineEggs(bool localOnLongboard = false)
		{
			int result = 0;
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell != null) {
						if (localOnLongboard && cell.isLockedByLongboard) {
							continue;
						}
						if (cell.IsGalantineEgg) {
							++result;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Counts the cells still needing butter, but only once butter exists somewhere. Example: 3
		/// butter cells, 40 other cells and 2 deep-desert cells return 40. With no butter cells at
		/// all it returns 0.
		/// </summary>
		public int NumCellsToFillWithButter(bool localOnLongboard = false)
		{
			int resultWithButter = 0;
			int resultWithoutButter = 0;
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell != null) {
						if (localOnLongboard && cell.isLockedByLongboard) {
							continue;
						}
						if (cell.hasButter) {
							++resultWithButter;
						} else if (cell.blocked != CellBlocker.DeepDesert) {
							++resultWithoutButter;
						}
					}
				}
			}
			// Deep-desert cells are excluded from the remaining count.
			return resultWithButter > 0 ? resultWithoutButter : 0;
		}

		/// <summary>
		/// Counts distinct new-format waffle objects, not waffle cells. Old-format waffles are
		/// excluded by GetAllWaffles.
		/// </summary>
		public int NumWaffles()
		{
			return GetAllWaffles().Length;
		}

		/// <summary>
		/// Calculate count of cornerstones ONLY on board (without spawn stones)
		/// </summary>
		public int CalcCountOfCornerstonesOnBoard(bool localOnLongboard = false)
		{
			int result = 0;
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell != null) {
						if (localOnLongboard && cell.isLockedByLongboard) {
							continue;
						}
						// In local mode it also drops cells shared with a later area, so each
						// cornerstone in an overlap is counted by the area that comes next. This
						// step needs a longboard with a selected area (see
						// IsCellBelongsToCurrentAreaOnly).
						if (localOnLongboard && !IsCellBelongsToCurrentAreaOnly(x, y)) {
							continue;
						}
						// Cells flagged IsDying are excluded, so cornerstones that are being
						// removed no longer count.
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemCornerstoneKind && !cell.IsDying) {
							++result;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Get count of cornerstones on board and spawn stones
		/// </summary>
		public int NumCornerstones(bool localOnLongboard = false) => CalcCountOfCornerstonesOnBoard(localOnLongboard) + SpawnMoreStones;

		/// <summary>
		/// Maps a wall value and a detection mode to a yes or no answer. Default is first replaced
		/// by the board's DefaultWallDetection, which starts as All.
		/// </summary>
		protected bool DetectWall(Wall wall, WallDetectionMode mode)
		{
			if (mode == WallDetectionMode.Default) {
				mode = DefaultWallDetection;
			}

			// If DefaultWallDetection is itself Default, the first clause treats it like All.
			// There is no mode that matches Level3 alone, although OnlyBreakable includes it.
			return ((mode == WallDetectionMode.All || mode == WallDetectionMode.Default) && wall != Wall.None) ||
				(mode == WallDetectionMode.OnlyUnbreakable && wall == Wall.Unbreakable) ||
				(mode == WallDetectionMode.OnlyBreakable && (wall == Wall.Level1 || wall == Wall.Level2 || wall == Wall.Level3)) ||
				(mode == WallDetectionMode.Level1 && wall == Wall.Level1) ||
				(mode == WallDetectionMode.Level2 && wall == Wall.Level2);
		}

		/// <summary>
		/// Uses the default detection mode, so the result depends on DefaultWallDetection.
		/// </summary>
		public List<Direction> GetBlockedByWallDirections(IntVector2 pos)
		{
			var allDirections = new List<Direction> { Direction.Right, Direction.Left, Direction.Up, Direction.Down };
			return allDirections.Where(dir => IsWallOnDirection(pos, dir)).ToList();
		}

		/// <summary>
		/// horizontalWalls[x, y] stores the wall under cell (x, y), so the wall above is read from
		/// row y - 1. The top row (y == 0) and positions outside the board report no wall.
		/// </summary>
		public bool IsWallAbove(int x, int y, WallDetectionMode mode = WallDetectionMode.Default)
		{
			if (x < 0 || x >= width || y <= 0 || y >= height) {
				return false;
			}
			return DetectWall(baffleWallsBoard.horizontalWalls[x, y - 1], mode);
		}

		/// <summary>
		/// Reads the wall stored under the cell itself. Positions outside the board report no wall.
		/// </summary>
		public bool IsWallBelow(int x, int y, WallDetectionMode mode = WallDetectionMode.Default)
		{
			if (x < 0 || x >= width || y < 0 || y >= height) {
				return false;
			}
			return DetectWall(baffleWallsBoard.horizontalWalls[x, y], mode);
		}

		/// <summary>
		/// verticalWalls[x, y] stores the wall to the right of cell (x, y), so the left wall is
		/// read from column x - 1. Column 0 reports no wall.
		/// </summary>
		public bool IsWallOnLeft(int x, int y, WallDetectionMode mode = WallDetectionMode.Default)
		{
			if (x <= 0 || x >= width || y < 0 || y >= height) {
				return false;
			}
			return DetectWall(baffleWallsBoard.verticalWalls[x - 1, y], mode);
		}

		/// <summary>
		/// Reads the wall stored to the right of the cell itself. Positions outside the board
		/// report no wall.
		/// </summary>
		public bool IsWallOnRight(int x, int y, WallDetectionMode mode = WallDetectionMode.Default)
		{
			if (x < 0 || x >= width || y < 0 || y >= height) {
				return false;
			}
			return DetectWall(baffleWallsBoard.verticalWalls[x, y], mode);
		}

		/// <summary>
		/// Only the sign of each component matters, and X is tested first, so a diagonal vector
		/// such as (1, 1) is treated as Right. Negative Y means up because rows grow downward. A
		/// zero vector returns false.
		/// </summary>
		public bool IsWallOnDirection(int x, int y, IntVector2 direction, WallDetectionMode mode = WallDetectionMode.Default)
		{
			if (direction.X > 0) {
				return IsWallOnRight(x, y, mode);
			}
			if (direction.X < 0) {
				return IsWallOnLeft(x, y, mode);
			}
			if (direction.Y < 0) {
				return IsWallAbove(x, y, mode);
			}
			if (direction.Y > 0) {
				return IsWallBelow(x, y, mode);
			}
			return false;
		}

		/// <summary>
		/// Maps the four Direction values onto the side-specific checks. Any other Direction value
		/// returns false.
		/// </summary>
		public bool IsWallOnDirection(int x, int y, Direction direction, WallDetectionMode mode = WallDetectionMode.Default)
		{
			if (direction == Direction.Right) {
				return IsWallOnRight(x, y, mode);
			}
			if (direction == Direction.Left) {
				return IsWallOnLeft(x, y, mode);
			}
			if (direction == Direction.Up) {
				return IsWallAbove(x, y, mode);
			}
			if (direction == Direction.Down) {
				return IsWallBelow(x, y, mode);
			}
			return false;
		}

		public bool IsWallAbove(IntVector2 pos, WallDetectionMode mode = WallDetectionMode.Default)
		{
			return IsWallAbove(pos.X, pos.Y, mode);
		}

		public bool IsWallBelow(IntVector2 pos, WallDetectionMode mode = WallDetectionMode.Default)
		{
			return IsWallBelow(pos.X, pos.Y, mode);
		}

		public bool IsWallOnLeft(IntVector2 pos, WallDetectionMode mode = WallDetectionMode.Default)
		{
			return IsWallOnLeft(pos.X, pos.Y, mode);
		}

		public bool IsWallOnRight(IntVector2 pos, WallDetectionMode mode = WallDetectionMode.Default)
		{
			return IsWallOnRight(pos.X, pos.Y, mode);
		}

		public bool IsWallOnDirection(IntVector2 pos, IntVector2 direction, WallDetectionMode mode = WallDetectionMode.Default)
		{
			return IsWallOnDirection(pos.X, pos.Y, direction, mode);
		}

		public bool IsWallOnDirection(IntVector2 pos, Direction direction, WallDetectionMode mode = WallDetectionMode.Default)
		{
			return IsWallOnDirection(pos.X, pos.Y, direction, mode);
		}

		/// <summary>
		/// Short-circuits on the first wall found, checking above, below, left and right in that
		/// order.
		/// </summary>
		public bool IsAnyWallAround(int x, int y, WallDetectionMode mode = WallDetectionMode.Default)
		{
			return IsWallAbove(x, y, mode) ||
				IsWallBelow(x, y, mode) ||
				IsWallOnLeft(x, y, mode) ||
				IsWallOnRight(x, y, mode);
		}

		/// <summary>
		/// Same value as NumMatchArounds() without the local flag: match-arounds that are not yet
		/// completed.
		/// </summary>
		public int NumSpecialWalls()
		{
			return MatchArounds.Count(ma => !ma.IsCompleted);
		}

		/// <summary>
		/// Counts egg cells over all non-null cells, locked ones included. This matches
		/// NumGalantineEggs(false).
		/// </summary>
		public int NumEggs()
		{
			return EnumerateCells().Count(cell => cell.IsGalantineEgg);
		}

		/// <summary>
		/// Resets every stored wall to Wall.None. It requires baffleWallsBoard to exist, which Load
		/// guarantees by calling it after sizing.
		/// </summary>
		public void ClearBaffleWalls()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					baffleWallsBoard.horizontalWalls[x, y] = Wall.None;
					baffleWallsBoard.verticalWalls[x, y] = Wall.None;
				}
			}
		}

		/// <summary>
		/// Keeps a wall only if at least one of the two cells it separates is valid. For a
		/// horizontal wall these are (x, y) and the cell below it; for a vertical wall, (x, y) and
		/// the cell to its right. Walls bordering only holes or locked cells are cleared.
		/// </summary>
		public void RemoveImpossibleWalls()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (!IsValidWallPosition(x, y, false)) {
						baffleWallsBoard.horizontalWalls[x, y] = Wall.None;
					}
					if (!IsValidWallPosition(x, y, true)) {
						baffleWallsBoard.verticalWalls[x, y] = Wall.None;
					}
				}
			}
		}

		public Cell[,] Cells { get { return cells; } }

		/// <summary>
		/// Lazy and column-major: x outer, y inner. It skips holes and includes locked cells.
		/// Because it is lazy, changes to the grid before enumeration are seen.
		/// </summary>
		public IEnumerable<Cell> EnumerateCells()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null) {
						yield return cells[x, y];
					}
				}
			}
		}

		/// <summary>
		/// Lazy, column-major enumeration of every item on a non-null cell, locked cells included.
		/// </summary>
		public IEnumerable<Item> EnumerateItems()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var item = cells[x, y]?.Item;
					if (item != null) {
						yield return item;
					}
				}
			}
		}

		/// <summary>
		/// Wraps the string in a reader and uses Load, with the same createAfterLoad behaviour.
		/// </summary>
		public void LoadFromString(string str, bool createAfterLoad = true)
		{
			using (var sr = new StringReader(str)) {
				Load(sr, createAfterLoad);
			}
		}

		/// <summary>
		/// Collects Save's output into a string. Virtual so that subclasses can extend the
		/// serialised form.
		/// </summary>
		public virtual string SaveToString()
		{
			var sb = new StringBuilder();
			using (var sw = new StringWriter(sb)) {
				Save(sw);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Rebuilds the whole board from text in a fixed order: reset the areas, read the header or
		/// the default size, clear walls, match-arounds and hidden objects, read the grid rows,
		/// read the trailing object lines, derive area connectivity, then optionally call OnCreate.
		/// </summary>
		public void Load(TextReader reader, bool createAfterLoad = true)
		{
			// Horizontal or vertical longboard
			CurrentLongboardAreaIndex = -1;
			LongboardActiveAreas.Clear();

			// first line: format " -----..."
			string line = reader.ReadLine();
			// The first line must be either the top frame of the grid (it starts with a space) or
			// the longboard header (it starts with '('). Anything else throws.
			if (line == null || (line[0] != ' ' && line[0] != '(')) {
				throw new Lime.Exception("Invalid board format, line: [{0}]", line);
			}

			// Example header, as written by Save: "(Size 9x18, Rows 0-8, Rows 9-17)". The Size
			// entry resizes the board, and each Rows or Columns entry appends a vertical or
			// horizontal area in the order listed.
			if (line[0] == '(') {
				// parse longboard parameters
				line = line.Substring(1);

				int indexOfSplit;
				// Loops while a ')' remains. The final parameter is cut at ')', which leaves an
				// empty remainder and ends the loop.
				while (line.IndexOf(')') >= 0) {
					// Splits at the first comma or closing parenthesis. For "Rows 0-8, Rows
					// 9-17)", the param is "Rows 0-8" and the next pass sees "Rows 9-17)".
					indexOfSplit = line.IndexOfAny(new[] { ',', ')' });
					string param = line.Substring(0, indexOfSplit);

					LongboardParameter type;
					int value1;
					int value2;
					// Throws Lime.Exception for an unknown name. See ParseLongboardParameter for
					// how the numbers are read.
					ParseLongboardParameter(param, out type, out value1, out value2);

					switch (type) {
						case LongboardParameter.Size:
							UpdateBoardSize(value1, value2);
							break;
						case LongboardParameter.Rows:
							LongboardActiveAreas.Add(new LongboardActiveArea(LongboardDirection.Vertical, value1, value2));
							break;
						case LongboardParameter.Columns:
							LongboardActiveAreas.Add(new LongboardActiveArea(LongboardDirection.Horizontal, value1, value2));
							break;
					}

					// Trim removes the space after the comma so that the next parameter starts
					// with its name.
					line = line.Substring(indexOfSplit + 1).Trim();
				}

				// Reads the top frame line that follows the header, so both branches leave the
				// frame consumed before the row loop.
				line = reader.ReadLine();
			} else {
				// Without a header the board is 9x9. This still reallocates cells, tiles and
				// walls, so nothing from an earlier load survives.
				UpdateBoardSize(DefaultWidth, DefaultHeight);
			}

			int row = 0;
			// Must come after sizing, because UpdateBoardSize creates the baffleWallsBoard that
			// this clears.
			ClearBaffleWalls();

			// Each existing match-around is given Remove(this, true) before the list is emptied,
			// so whatever it applied to the board is undone first.
			foreach (var ma in MatchArounds) {
				ma.Remove(this, true);
			}
			MatchArounds.Clear();
			HiddenObjects.Clear();

			// Reads grid rows until the bottom frame line (it starts with a space). The line after
			// the frame is then read and handed to the trailer parser below.
			while ((line = reader.ReadLine()) != null) {
				if (line[0] == ' ') {
					line = reader.ReadLine();
					break;
				}
				// Only lines starting with '|' become rows. Rows beyond the board height are
				// ignored, and so are other lines.
				if (line[0] == '|' && row < height) {
					int column = 0;
					int j = 1;
					while (column < width && j < line.Length && line[j] != '|') {
						// Columns past the width, and columns missing from a short row, are
						// skipped. Missing columns stay null from the fresh array, so they become
						// holes.
						cells[column, row] = BoardLoader.CellFromCharacter(line[j], column, row);
						++column;
						++j;
					}
					// After the first block's closing '|', whitespace is skipped. A second
					// '|'-framed block, such as the fall-direction block that Save appends after "
					// |", is applied onto the cells just created.
					while (++j < line.Length) {
						while (j < line.Length && char.IsWhiteSpace(line[j])) {
							++j;
						}
						if (j < line.Length) {
							// Characters of the extra layer over a hole are ignored, because no
							// cell exists for ApplyExtraLayerToCell to change.
							if (line[j] == '|') {
								++j;
								column = 0;
								while (column < width && j < line.Length && line[j] != '|') {
									if (cells[column, row] != null) {
										BoardLoader.ApplyExtraLayerToCell(cells[column, row], line[j]);
									}
									++column;
									++j;
								}
							}
						}
					}
					++row;
				}
			}

			// Handles trailer lines one by one. The first line with an unrecognised prefix stops
			// parsing, and anything after it is ignored.
			while (line != null) {
				// Example: "Extra: hWall at 3x4" gives the type "hWall" and the coordinates 3 and
				// 4. Text before the first " at " is the type, so "teleport to 5x6 at 2x3" keeps
				// "teleport to 5x6" intact.
				if (line.Length > 6 && line.Substring(0, 6) == "Extra:") {
					string type = line.Substring(6).Trim();
					var index = type.IndexOf(" at ");
					if (index > 0) {
						var typeOfExtra = type.Substring(0, index);
						// Malformed coordinates fail TryParse and the line is skipped silently.
						// Unlike MatchAround lines, they never throw.
						var extras = type.Substring(index + 4).Split('x');
						int extraX, extraY;
						if (
							extras != null && extras.Length == 2 &&
							int.TryParse(extras[0], out extraX) &&
							int.TryParse(extras[1], out extraY)
						) {
							// Runs after the whole grid is built, so teleport targets, turn limits
							// and bombs find their cells and items in place.
							SetExtraSpawn(extraX, extraY, typeOfExtra);
						}
					}
				} else if (line.StartsWith("MatchAround:")) {
					// Format: "MatchAround: x y [hits] [stage:n]". Token counts other than 3, 4 or
					// 5 throw. int.Parse throws FormatException on non-numeric tokens.
					var parts = line.Split(' ');
					if (parts.Length != 3 && parts.Length != 4 && parts.Length != 5) {
						throw new InvalidDataException("Wrong MatchAround format");
					}

					// The hit count defaults to 5 and the stage to 0. Save omits exactly these
					// defaults, which keeps round trips stable.
					var ma = new MatchAround(new IntVector2(int.Parse(parts[1]), int.Parse(parts[2])), 5);
					// With four tokens, the last is either "stage:n" or a hit count. With five
					// tokens, the order is fixed: hits, then stage.
					if (parts.Length == 4) {
						if (parts[3].StartsWith("stage:")) {
							ma.Stage = int.Parse(parts[3].Substring("stage:".Length));
						} else {
							ma.DesiredHitCount = int.Parse(parts[3]);
						}
					} else if (parts.Length == 5) {
						ma.DesiredHitCount = int.Parse(parts[3]);
						ma.Stage = int.Parse(parts[4].Substring("stage:".Length));
					}
					MatchArounds.Add(ma);
				} else if (line.StartsWith("HiddenObject:")) {
					// Format: "HiddenObject: x y sizeX sizeY rotation". Exactly six tokens are
					// required, and the rotation is stored as the integer value of HORotation.
					var parts = line.Split(' ');
					if (parts.Length != 6) {
						throw new InvalidDataException("Wrong HiddenObject format");
					}
					HiddenObjects.Add(new HiddenObject(new IntVector2(int.Parse(parts[1]), int.Parse(parts[2])),
						new IntVector2(int.Parse(parts[3]), int.Parse(parts[4])), (HiddenObject.HORotation)int.Parse(parts[5])));
				} else if (line.StartsWith("Waffle: ")) {
					// Everything after the prefix goes to WaffleHelper.DecodeWaffle, which
					// receives the board so it can attach the waffle to cells.
					var waffleString = line.Substring("Waffle: ".Length);
					WaffleHelper.DecodeWaffle(waffleString, this);
				} else {
					// Stops at the first unknown line. A blank or foreign line in the middle
					// therefore hides every later entry.
					break;
				}
				line = reader.ReadLine();
			}

			// look for the precious connections
			if (IsLongboard) {
				for (var areaIndex = 0; areaIndex < LongboardActiveAreas.Count; areaIndex++) {
					var area = LongboardActiveAreas[areaIndex];
					// The flags are only ever OR-ed to true here. A single linked pair of cells
					// along the whole edge is enough.
					if (area.Direction == LongboardDirection.Horizontal) {
						var firstColumn = area.First;
						var lastColumn = area.Last;
						for (int y = 0; y < height; y++) {
							for (int ox = -1; ox <= 1; ++ox) {
								// TMX Board format is bad (one-way from up-left to down-right), therefore we should check dependent cell coords
								area.IsLeftConnected = area.IsLeftConnected || (cells[firstColumn, y] != null && IsCellWithinBoard(firstColumn - 1, y + ox) && cells[firstColumn - 1, y + ox] != null);
								area.IsRightConnected = area.IsRightConnected || (cells[lastColumn, y] != null && IsCellWithinBoard(lastColumn + 1, y + ox) && cells[lastColumn + 1, y + ox] != null);
							}
						}
					} else {
						var firstRow = area.First;
						var lastRow = area.Last;
						for (int x = 0; x < width; x++) {
							for (int oy = -1; oy <= 1; ++oy) {
								// Vertical areas check the rows above and below in the same way,
								// scanning across every column.
								area.IsTopConnected = area.IsTopConnected || (cells[x, firstRow] != null && IsCellWithinBoard(x + oy, firstRow - 1) && cells[x + oy, firstRow - 1] != null);
								area.IsBottomConnected = area.IsBottomConnected || (cells[x, lastRow] != null && IsCellWithinBoard(x + oy, lastRow + 1) && cells[x + oy, lastRow + 1] != null);
							}
						}
					}
				}
			}

			// Passing false lets the caller adjust the board before running OnCreate later through
			// Create.
			if (createAfterLoad) {
				OnCreate();
			}
		}

		/// <summary>
		/// Matches the parameter by prefix ("Size", "Rows", "Columns"), then reads two integers
		/// split at the first 'x', '-' or ';'. Example: "Columns 9-17" gives Columns, 9 and 17, and
		/// "Size 18x9" gives Size, 18 and 9.
		/// </summary>
		private void ParseLongboardParameter(string param, out LongboardParameter paramType, out int a, out int b)
		{
			var parameterNameDict = new Dictionary<LongboardParameter, string> { { LongboardParameter.Size, "Size" }, { LongboardParameter.Rows, "Rows" }, { LongboardParameter.Columns, "Columns" } };
			foreach (var i in parameterNameDict.Keys) {
				if (param.StartsWith(parameterNameDict[i])) {
					paramType = i;
					param = param.Substring(parameterNameDict[i].Length).Trim();
					var indexOfSplit = param.IndexOfAny(new[] { 'x', '-', ';' });

					// With no separator, IndexOfAny returns -1 and Substring throws
					// ArgumentOutOfRangeException. Non-numeric text throws FormatException from
					// int.Parse.
					a = int.Parse(param.Substring(0, indexOfSplit));
					param = param.Substring(indexOfSplit + 1);
					b = int.Parse(param);
					return;
				}
			}
			// Reached only when no known prefix matches.
			throw new Lime.Exception(string.Format("Unknown longboard parameter: {0}", param));
		}

		/// <summary>
		/// Each dimension is clamped to at least the default 9, so a request for 5x12 yields 9x12.
		/// Fresh cell, tile and wall arrays are allocated, which discards everything; callers that
		/// keep data must copy it first, as ChangeBoardSize does.
		/// </summary>
		protected virtual void UpdateBoardSize(int newWidth, int newHeight)
		{
			width = NumericExtensions.Max(newWidth, DefaultWidth);
			height = NumericExtensions.Max(newHeight, DefaultHeight);
			cells = new Cell[width, height];
			tiles = new Tile[width, height];
			baffleWallsBoard = new BaffleWallsBoard(width, height);
		}

		/// <summary>
		/// Resizes while keeping content. It snapshots the old arrays and walls, decides the area
		/// change against the old size, reallocates, adjusts the areas, copies back the overlapping
		/// region and then drops objects that now touch invalid cells.
		/// </summary>
		public void ChangeBoardSize(int newWidth, int newHeight, bool overwriteLongboardAreas = false)
		{
			var oldWidth = width;
			var oldHeight = height;
			var oldCells = new Cell[width, height];
			var oldTiles = new Tile[width, height];
			var oldBaffleWalls = baffleWallsBoard;

			// Copies the whole old grid, since UpdateBoardSize will replace the arrays that cells
			// and tiles point to.
			for (var y = 0; y < width; ++y) {
				for (var x = 0; x < height; ++x) {
					oldCells[y, x] = cells[y, x];
					oldTiles[y, x] = tiles[y, x];
				}
			}

			// Must run before UpdateBoardSize, because it compares the requested size with the
			// current Width, Height and areas.
			var longboardResizeState = GetLonboardResizeState(newWidth, newHeight);

			// Runs before UpdateLongboardAreas, because CreateLongboardAreas reads the new width
			// and height.
			UpdateBoardSize(newWidth, newHeight);

			// overwriteLongboardAreas only matters for the undefined grow and shrink states. In
			// those states it forces a fresh, even split of the areas.
			UpdateLongboardAreas(longboardResizeState, overwriteLongboardAreas);

			// Walks the union of the old and new extents. Cells in both are copied along with
			// their walls, cells only in the old grid are detached, and cells only in the new grid
			// stay null.
			for (var x = 0; x < Math.Max(width, oldWidth); ++x) {
				for (var y = 0; y < Math.Max(height, oldHeight); ++y) {
					if (x < Math.Min(width, oldWidth) && y < Math.Min(height, oldHeight)) {
						cells[x, y] = oldCells[x, y];
						tiles[x, y] = oldTiles[x, y];
						baffleWallsBoard.horizontalWalls[x, y] = oldBaffleWalls.horizontalWalls[x, y];
						baffleWallsBoard.verticalWalls[x, y] = oldBaffleWalls.verticalWalls[x, y];
					} else if (x < oldWidth && y < oldHeight) {
						// Removing ice balls - just detach balls as is (without ice, because ice was removed)
						oldCells[x, y]?.iceVisual?.Unlink();
					}
				}
			}

			// Removes match-arounds, hidden objects and portal ends that now reach cells that are
			// out of bounds, missing or locked.
			CleanupBoardObjects();
		}

		/// <summary>
		/// Classifies a resize. Example: a 9x18 board with areas 0-8 and 9-17 resized to 9x15 needs
		/// ceil(15/9) = 2 areas, the same count. The last area ends at 17, which is 15 or more, so
		/// the result is AreasShrinkUndefined. If the last area ended at 14, the result would be
		/// AreasShrank.
		/// </summary>
		public LongboardResizeState GetLonboardResizeState(int newWidth, int newHeight)
		{
			// Uses the same minimum-9 clamp as UpdateBoardSize, so requests below the default
			// compare as 9.
			newWidth = Math.Max(newWidth, DefaultWidth);
			newHeight = Math.Max(newHeight, DefaultHeight);

			if (newWidth == Width && newHeight == Height) {
				return LongboardResizeState.AreasKept;
			}

			// Going to or from exactly 9x9 either creates areas from scratch or deletes them all.
			var isNewBoardLongboard = newWidth > DefaultWidth || newHeight > DefaultHeight;
			if (IsLongboard != isNewBoardLongboard) {
				return isNewBoardLongboard ? LongboardResizeState.AreasCreated : LongboardResizeState.AreasDeleted;
			}

			// If the longer axis changes, for example from 9x18 to 18x9, the old areas lie along
			// the wrong axis and are rebuilt.
			var newDirection = newWidth > newHeight ? LongboardDirection.Horizontal : LongboardDirection.Vertical;
			if (BoardDirection == null || BoardDirection != newDirection) {
				return LongboardResizeState.AreasCreated;
			}

			var oldSize = Math.Max(Width, Height);
			var newSize = Math.Max(newWidth, newHeight);

			int defaultSize = newDirection == LongboardDirection.Horizontal ? DefaultWidth : DefaultHeight;

			var oldCount = LongboardActiveAreas.Count;
			int modulo;
			// This is ceil(newSize / defaultSize): 27 gives 3, 20 gives 2 + 1 = 3.
			var newCount = (int)Math.DivRem(newSize, defaultSize, out modulo) + Math.Sign(modulo);
			// With the same number of areas, growing is left undefined. Shrinking is only safe
			// (AreasShrank) when the last area already ends inside the new size.
			if (newCount == oldCount) {
				if (newSize > oldSize) {
					return LongboardResizeState.AreasGrowUndefined;
				}
				if (Toolbox.Last(LongboardActiveAreas).Last >= newSize) {
					return LongboardResizeState.AreasShrinkUndefined;
				}
				return LongboardResizeState.AreasShrank;
			}
			// Fewer areas than before means the trailing areas must be trimmed, which
			// UpdateLongboardAreas handles as AreasShrinkUndefined.
			if (newCount >= oldCount) {
				return LongboardResizeState.AreasGrowUndefined;
			}
			return LongboardResizeState.AreasShrinkUndefined;
		}

		/// <summary>
		/// AreasKept and AreasShrank need no change. Growing without overwrite keeps the existing
		/// areas, so the added rows or columns lie outside every area until the areas are rebuilt.
		/// </summary>
		private void UpdateLongboardAreas(LongboardResizeState resizeState, bool overwriteAreas)
		{
			switch (resizeState) {
				case LongboardResizeState.AreasCreated:
					CreateLongboardAreas();
					break;
				case LongboardResizeState.AreasDeleted:
					LongboardActiveAreas.Clear();
					break;
				// Without overwrite, the trailing areas are trimmed or slid back. With overwrite,
				// the whole axis is re-split evenly.
				case LongboardResizeState.AreasShrinkUndefined:
					if (overwriteAreas) {
						CreateLongboardAreas();
					} else {
						ShrinkLongboardAreas();
					}
					break;
				case LongboardResizeState.AreasGrowUndefined:
					if (overwriteAreas) {
						CreateLongboardAreas();
					}
					break;
			}
		}

		/// <summary>
		/// Splits the longer axis into windows of the default size. When the length isn't a
		/// multiple of 9, one extra window is added and the needed overlap is spread over the
		/// earlier steps. Example, size 20: 2 areas with remainder 2, overlap (9-2)/2 = 3 with 1
		/// left over, giving areas 0-8, 5-13 and 11-19.
		/// </summary>
		private void CreateLongboardAreas()
		{
			var size = Math.Max(width, height);
			// A square board larger than 9 falls into the vertical branch, because width > height
			// is false.
			var defaultSize = width > height ? DefaultWidth : DefaultHeight;
			var direction = width > height ? LongboardDirection.Horizontal : LongboardDirection.Vertical;

			var intersectionStep = 0;
			var intersectionsToCorrect = 0;
			int modulo;
			// For an exact multiple, such as size 18, the modulo is 0 and the areas are 0-8 and
			// 9-17 with no overlap.
			var areasCount = (int)Math.DivRem(size, defaultSize, out modulo);
			if (modulo > 0) {
				// Spreads the 9 - modulo cells of overlap across the existing area count. The
				// remainder, intersectionsToCorrect, adds one extra cell of overlap to that many
				// of the first steps, so the last area ends exactly at size - 1.
				intersectionStep = (int)Math.DivRem(defaultSize - modulo, areasCount, out intersectionsToCorrect);
				++areasCount;
			}

			LongboardActiveAreas.Clear();
			var first = 0;
			var last = 0;
			// Each area spans exactly 9 cells. Each next start is the previous end + 1, pulled
			// back by the overlap step.
			for (int i = 0; i < areasCount; ++i) {
				last = first + defaultSize - 1;
				LongboardActiveAreas.Add(new LongboardActiveArea(direction, first, last));
				first = last + 1 - intersectionStep;
				if (intersectionsToCorrect > 0) {
					--first;
					--intersectionsToCorrect;
				}
			}
		}

		/// <summary>
		/// Fits the areas into the new, smaller length by working from the end. An area that
		/// overruns is slid back if it still starts after the previous area's start, and otherwise
		/// removed. Example: areas 0-8 and 9-17 on a length of 15 give a shift of 3, and the last
		/// area becomes 6-14.
		/// </summary>
		private void ShrinkLongboardAreas()
		{
			// This is the last valid index on the longer axis, not the length.
			var newSize = Math.Max(Width, Height) - 1;
			// The loop runs only while two or more areas exist, so the single remaining area is
			// never removed and the previous area is always there to compare against.
			while (LongboardActiveAreas.Count >= MinLongboardAreasCount) {
				var removedAreaIndex = LongboardActiveAreas.Count - 1;
				var area = LongboardActiveAreas[removedAreaIndex];

				if (area.Last <= newSize) {
					break;
				}
				// The shift is how far the area overruns the new end.
				var shiftToRemaining = area.Last - newSize;
				// allow shift to save borders for second last element
				if (area.First - shiftToRemaining > LongboardActiveAreas[removedAreaIndex - 1].First) {
					area.First -= shiftToRemaining;
					area.Last -= shiftToRemaining;
					break;
				}
				// Sliding would not keep this area's start after the previous area's start, so the
				// area is dropped and the new last one is checked.
				LongboardActiveAreas.RemoveAt(removedAreaIndex);
			}
		}

		/// <summary>
		/// Public entry to the OnCreate hook, for callers that loaded with createAfterLoad set to
		/// false.
		/// </summary>
		public void Create()
		{
			OnCreate();
		}

		/// <summary>
		/// Empty here. Load calls it after everything is parsed, so overrides can rely on the
		/// complete grid.
		/// </summary>
		protected virtual void OnCreate()
		{
		}

		/// <summary>
		/// Writes the exact format that Load reads, in the same order: optional header, framed grid
		/// with an optional fall block, Extras, MatchArounds, HiddenObjects, then Waffles.
		/// </summary>
		private void Save(TextWriter writer)
		{
			// First, save the board size (if it's different from the default size)
			if (width != DefaultWidth || height != DefaultHeight) {
				// The header is written only for non-default sizes. Example: "(Size 9x18, Rows
				// 0-8, Rows 9-17)". The ", " separator matches the comma split and Trim in Load.
				List<string> line = new List<string>();
				line.Add($"Size {width}x{height}");
				// The direction of each area picks "Rows" or "Columns". The First-Last pair uses
				// '-', one of the separators that ParseLongboardParameter accepts.
				LongboardActiveAreas.ForEach(a => line.Add($"{(a.Direction == LongboardDirection.Vertical ? "Rows" : "Columns")} {a.First}-{a.Last}"));

				writer.WriteLine($"({string.Join(", ", line)})");
			}

			// The second block is written only when some cell doesn't fall Down, so default boards
			// keep a single-block layout.
			bool haveChangedFallDirection = HasModifiedFallDirection();
			// The frame width matches the row width. With the fall block, " " + w + " " + "   " +
			// w + " " and "|" + w + "|  |" + w + "|" are both 2w + 6 characters long.
			var lineString = " " + new string('-', width) + " ";
			if (haveChangedFallDirection) {
				lineString += "   " + new string('-', width) + " ";
			}
			writer.WriteLine(lineString);
			// Each row is written with y as the outer loop, so the text reads top to bottom as on
			// screen.
			for (int y = 0; y < height; y++) {
				var line = new StringBuilder();
				line.Append('|');
				for (int x = 0; x < width; x++) {
					line.Append(BoardLoader.CharacterFromCell(cells[x, y]));
				}
				line.Append('|');

				// The "  |" gap and the frame are what Load's second-block scan skips and then
				// reads.
				if (haveChangedFallDirection) {
					line.Append("  |");
					for (int x = 0; x < width; x++) {
						line.Append(BoardLoader.FallDirectionFromCell(cells[x, y]));
					}
					line.Append('|');
				}
				writer.WriteLine(line.ToString());
			}
			writer.WriteLine(lineString);

			// Extras are written column-major, x outer. Each Extra string produced by
			// GetExtraSpawn becomes one line that SetExtraSpawn accepts on load.
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					foreach (var typeOfExtra in GetExtraSpawn(x, y)) {
						if (!string.IsNullOrEmpty(typeOfExtra)) {
							writer.WriteLine("Extra: {0} at {1}x{2}", typeOfExtra, x, y);
						}
					}
				}
			}
			foreach (var ma in MatchArounds) {
				// A hit count of 5 and a stage of 0 are omitted because Load supplies them as
				// defaults. Example: hit count 7 at stage 2 is written as "MatchAround: 3 4 7
				// stage:2".
				string strHitCount = (ma.DesiredHitCount == 5) ? "" : (" " + ma.DesiredHitCount.ToString());
				string strStage = (ma.Stage != 0) ? (" stage:" + ma.Stage.ToString()) : "";
				writer.WriteLine("MatchAround: {0} {1}{2}{3}", ma.Position.X, ma.Position.Y, strHitCount, strStage);
			}
			// The rotation is written as its integer value, which Load casts back to HORotation.
			foreach (var ho in HiddenObjects) {
				writer.WriteLine("HiddenObject: {0} {1} {2} {3} {4}", ho.Position.X, ho.Position.Y, ho.Size.X, ho.Size.Y, (int)ho.Rotation);
			}

			// Only new-format waffles get their own line. Old-format ones are written per cell as
			// "waffle n/m" Extras.
			foreach (var waffle in GetAllWaffles()) {
				writer.WriteLine("Waffle: " + WaffleHelper.EncodeWaffle(waffle, this));
			}
		}

		/// <summary>
		/// Collects each distinct new-format waffle once, even when it covers many cells, and skips
		/// old-format waffles.
		/// </summary>
		protected Waffle[] GetAllWaffles()
		{
			var waffles = new HashSet<Waffle>();
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell != null && cell.waffle != null && !cell.waffle.UsesOldFormat) {
						waffles.Add(cell.waffle);
					}
				}
			}
			return waffles.ToArray();
		}

		/// <summary>
		/// True where a waffle edge should appear: exactly one side is a waffle, or both are
		/// waffles but belong to different new-format waffles. Two waffle cells whose waffles are
		/// both old format, or null, compare as null == null and form no border.
		/// </summary>
		protected bool IsWaffleBorder(Cell a, Cell b)
		{
			var aIsWaffle = a != null && a.IsWaffle;
			var bIsWaffle = b != null && b.IsWaffle;
			if (!aIsWaffle && !bIsWaffle) {
				return false;
			}
			// If exactly one side is a waffle, this returns before any possible null dereference
			// of a or b.
			if (aIsWaffle != bIsWaffle) {
				return true;
			}
			var waffleA = a.waffle != null && !a.waffle.UsesOldFormat ? a.waffle : null;
			var waffleB = b.waffle != null && !b.waffle.UsesOldFormat ? b.waffle : null;
			return waffleA != waffleB;
		}

		protected bool IsValidWallPosition(int x, int y, bool isVertical)
		{
			return IsValidWallPosition(new IntVector2(x, y), isVertical);
		}

		/// <summary>
		/// A wall position is usable if the cell on either side of it is valid: the cell to the
		/// right for vertical walls, the cell below for horizontal ones.
		/// </summary>
		protected bool IsValidWallPosition(IntVector2 position, bool isVertical)
		{
			return IsValidCell(position) || IsValidCell(position + (isVertical ? IntVector2.Right : IntVector2.Down));
		}

		/// <summary>
		/// Serialises everything about position (x, y) that the grid characters don't hold. Every
		/// string it yields is a key that SetExtraSpawn or TrySetExtraSpawnAsWall parses back.
		/// Walls are emitted even over holes, and everything else only for existing cells.
		/// </summary>
		private IEnumerable<string> GetExtraSpawn(int x, int y)
		{
			// verticalWalls holds at most one value per position, so at most one vWall string and
			// one hWall string come out for each position.
			if (baffleWallsBoard.verticalWalls[x, y] == Wall.Unbreakable) {
				yield return "vWall";
			}
			if (baffleWallsBoard.verticalWalls[x, y] == Wall.Level1) {
				yield return "vWall lv1";
			}
			if (baffleWallsBoard.verticalWalls[x, y] == Wall.Level2) {
				yield return "vWall lv2";
			}
			if (baffleWallsBoard.verticalWalls[x, y] == Wall.Level3) {
				yield return "vWall lv3";
			}
			if (baffleWallsBoard.horizontalWalls[x, y] == Wall.Unbreakable) {
				yield return "hWall";
			}
			if (baffleWallsBoard.horizontalWalls[x, y] == Wall.Level1) {
				yield return "hWall lv1";
			}
			if (baffleWallsBoard.horizontalWalls[x, y] == Wall.Level2) {
				yield return "hWall lv2";
			}
			if (baffleWallsBoard.horizontalWalls[x, y] == Wall.Level3) {
				yield return "hWall lv3";
			}
			// Walls are not tied to a cell, so they were emitted above before this hole check.
			var cell = cells[x, y];
			if (cell == null) {
				yield break;
			}
			if (cell.blocked == CellBlocker.Desert) {
				yield return "desert";
			}
			if (cell.blocked == CellBlocker.DeepDesert) {
				yield return "deep desert";
			}
			// A turn limit above 0 is written as either an ice bomb or a plain limit, depending on
			// iceBomb, and read back by the matching suffix branch in SetExtraSpawn.
			if (cell.Item != null && cell.Item.turnLimit > 0) {
				if (cell.Item.iceBomb) {
					yield return string.Format("{0} turns ice bomb", cell.Item.turnLimit);
				} else {
					yield return string.Format("{0} turns limit", cell.Item.turnLimit);
				}
			}
			// A portal pair is written once, from its source side, and only if the target's
			// teleportSource points back here. Load then restores both ends from that single line.
			if (cell.teleportTarget != InvalidCell) {
				var a = cell.teleportTarget;
				if (IsValidCell(a) && GetCell(a).teleportSource == new IntVector2(x, y)) {
					yield return string.Format("teleport to {0}x{1}", a.X, a.Y);
				}
			}
			if (cell.Item != null && cell.Item.bonus == BonusType.HorizontalBomb) {
				yield return "horizontal bomb";
			}
			if (cell.Item != null && cell.Item.bonus == BonusType.VerticalBomb) {
				yield return "vertical bomb";
			}
			if (cell.Item != null && cell.Item.bonus == BonusType.AreaBomb) {
				yield return "area bomb";
			}
			if (cell.Item != null && cell.Item.bonus == BonusType.Kite) {
				yield return "kite";
			}
			if (cell.Item != null && cell.Item.bonus == BonusType.MysteryBag) {
				yield return "mystery bag";
			}
			// Emitted after the turn-limit line for the same cell. On load the turn limit is set
			// first and then carried into the replacement blocker item.
			if (cell.Item != null && cell.Item.kind == ItemKind.ItemBlockerBombKind) {
				yield return "color blocker";
			}
			if (cell.blocked == CellBlocker.IceCube1) {
				yield return "ice lv1";
			}
			if (cell.blocked == CellBlocker.IceCube2) {
				yield return "ice lv2";
			}
			if (cell.blocked == CellBlocker.IceCube3) {
				yield return "ice lv3";
			}
			if (cell.blocked == CellBlocker.Galantine1) {
				yield return "galantine lv1";
			}
			if (cell.blocked == CellBlocker.Galantine2) {
				yield return "galantine lv2";
			}
			if (cell.blocked == CellBlocker.Galantine3) {
				yield return "galantine lv3";
			}
			if (cell.blocked == CellBlocker.Galantine1Egg) {
				yield return "galantine egg lv1";
			}
			if (cell.blocked == CellBlocker.Galantine2Egg) {
				yield return "galantine egg lv2";
			}
			if (cell.blocked == CellBlocker.Galantine3Egg) {
				yield return "galantine egg lv3";
			}
			if (cell.blocked == CellBlocker.Sticker1) {
				yield return "sticker lv1";
			}
			if (cell.blocked == CellBlocker.Sticker2) {
				yield return "sticker lv2";
			}
			if (cell.blocked == CellBlocker.Sticker3) {
				yield return "sticker lv3";
			}
			if (cell.blockedByTornado == 2) {
				yield return "Tornado";
			}
			if (cell.blockedByTornado == 1) {
				yield return "Tornado Crack";
			}
			if (cell.IsSpawnInversed) {
				yield return "Spawn Inversed";
			}
			if (cell.IsCornerstoneTargetInversed) {
				yield return "Cornerstone Target Inversed";
			}
			if (cell.hasButter) {
				yield return "Butter";
			}
			if (cell.blocked == CellBlocker.DoubleChain) {
				yield return "double chain";
			}

			// Only old-format waffles are written here. Their capacity (2 or 3) comes from
			// originallyBlocked and their current layer from blocked. Example: originallyBlocked
			// Waffle3 and blocked Waffle1 give "waffle 1/3".
			if ((cell.waffle == null || cell.waffle.UsesOldFormat) &&
				(cell.originallyBlocked == CellBlocker.Waffle2 || cell.originallyBlocked == CellBlocker.Waffle3)) {
				switch (cell.blocked) {
					case CellBlocker.WaffleEmpty:
						yield return isWaffle2(cell) ? "waffle 0/2" : "waffle 0/3";
						break;
					case CellBlocker.Waffle1:
						yield return isWaffle2(cell) ? "waffle 1/2" : "waffle 1/3";
						break;
					case CellBlocker.Waffle2:
						yield return isWaffle2(cell) ? "waffle 2/2" : "waffle 2/3";
						break;
					case CellBlocker.Waffle3:
						if (!isWaffle2(cell)) {
							yield return "waffle 3/3";
						}
						break;
				}
			}
			// A two-layer waffle never reports Waffle3, so that combination yields nothing.
			bool isWaffle2(Cell waffleCell) => waffleCell.originallyBlocked == CellBlocker.Waffle2;
		}

		/// <summary>
		/// Handles the eight wall keys and reports whether it did. Walls are set without checking
		/// the cell, so walls between holes survive loading.
		/// </summary>
		private bool TrySetExtraSpawnAsWall(string typeOfExtra, int x, int y)
		{
			switch (typeOfExtra) {
				case "hWall":
					baffleWallsBoard.horizontalWalls[x, y] = Wall.Unbreakable;
					break;
				case "hWall lv1":
					baffleWallsBoard.horizontalWalls[x, y] = Wall.Level1;
					break;
				case "hWall lv2":
					baffleWallsBoard.horizontalWalls[x, y] = Wall.Level2;
					break;
				case "hWall lv3":
					baffleWallsBoard.horizontalWalls[x, y] = Wall.Level3;
					break;
				case "vWall":
					baffleWallsBoard.verticalWalls[x, y] = Wall.Unbreakable;
					break;
				case "vWall lv1":
					baffleWallsBoard.verticalWalls[x, y] = Wall.Level1;
					break;
				case "vWall lv2":
					baffleWallsBoard.verticalWalls[x, y] = Wall.Level2;
					break;
				case "vWall lv3":
					baffleWallsBoard.verticalWalls[x, y] = Wall.Level3;
					break;
				// Any other key is left for SetExtraSpawn's cell branches.
				default:
					return false;
			}
			return true;
		}

		/// <summary>
		/// Applies one Extra key to the board. Unknown keys are ignored, as are keys aimed at an
		/// invalid cell (missing or locked).
		/// </summary>
		private void SetExtraSpawn(int x, int y, string type)
		{
			// The wall check runs first, because wall keys must apply even where IsValidCell
			// fails.
			if (TrySetExtraSpawnAsWall(type, x, y) || !IsValidCell(x, y)) {
				return;
			}
			Cell cell = cells[x, y];
			// Stickers also set originallyBlocked. The galantine, desert and ice branches set only
			// blocked.
			if (type == "sticker lv1") {
				cell.blocked = CellBlocker.Sticker1;
				cell.originallyBlocked = CellBlocker.Sticker1;
			} else if (type == "sticker lv2") {
				cell.blocked = CellBlocker.Sticker2;
				cell.originallyBlocked = CellBlocker.Sticker2;
			} else if (type == "sticker lv3") {
				cell.blocked = CellBlocker.Sticker3;
				cell.originallyBlocked = CellBlocker.Sticker3;
			} else if (type == "galantine lv1") {
				cell.blocked = CellBlocker.Galantine1;
			} else if (type == "galantine lv2") {
				cell.blocked = CellBlocker.Galantine2;
			} else if (type == "galantine lv3") {
				cell.blocked = CellBlocker.Galantine3;
			} else if (type == "galantine egg lv1") {
				cell.blocked = CellBlocker.Galantine1Egg;
			} else if (type == "galantine egg lv2") {
				cell.blocked = CellBlocker.Galantine2Egg;
			} else if (type == "galantine egg lv3") {
				cell.blocked = CellBlocker.Galantine3Egg;
			} else if (type == "desert") {
				cell.blocked = CellBlocker.Desert;
			} else if (type == "deep desert") {
				// Deep desert removes the item and strips any armour, logging when armour was
				// present.
				cell.blocked = CellBlocker.DeepDesert;
				cell.Item = null;
				if (cell.armour != 0) {
					Logger.Write("Board: armour tile was removed from the Deep Desert cell");
					cell.armour = 0;
				}
			} else if (type.Length > 12 && type.Substring(type.Length - 12, 12) == " turns limit") {
				int turns;
				if (int.TryParse(type.Substring(0, type.Length - 12), out turns) && cell.Item != null) {
					cell.Item.turnLimit = turns;
					cell.Item.turnsLeft = turns;
					cell.Item.iceBomb = false;
				}
			} else if (type.Length > 15 && type.Substring(type.Length - 15, 15) == " turns ice bomb") {
				int turns;
				if (int.TryParse(type.Substring(0, type.Length - 15), out turns) && cell.Item != null) {
					cell.Item.turnLimit = turns;
					cell.Item.turnsLeft = turns;
					cell.Item.iceBomb = true;
				}
			} else if (type.Length > 12 && type.Substring(0, 12) == "teleport to ") {
				var dest = type.Substring(12).Split('x');
				int toX, toY;
				if (
					dest != null && dest.Length == 2 &&
					int.TryParse(dest[0], out toX) &&
					int.TryParse(dest[1], out toY) && IsValidCell(toX, toY)) {
					cell.teleportTarget = new IntVector2(toX, toY);
					cells[toX, toY].teleportSource = new IntVector2(x, y);
				}
			} else if (type == "horizontal bomb") {
				// The bomb keys, like color blocker, apply only to items whose kind is ItemMarble1
				// or later in ItemKind order. They are ignored for other kinds or empty cells.
				if (cell.Item != null && cell.Item.kind >= ItemKind.ItemMarble1) {
					cell.Item.bonus = BonusType.HorizontalBomb;
				}
			} else if (type == "vertical bomb") {
				if (cell.Item != null && cell.Item.kind >= ItemKind.ItemMarble1) {
					cell.Item.bonus = BonusType.VerticalBomb;
				}
			} else if (type == "area bomb") {
				if (cell.Item != null && cell.Item.kind >= ItemKind.ItemMarble1) {
					cell.Item.bonus = BonusType.AreaBomb;
				}
			} else if (type == "color blocker") {
				// Replaces the item with a new blocker-bomb item. The new item keeps the old turn
				// limit and turns left, records the old kind in blockerBombBasisItemKind and is
				// marked predefined.
				if (cell.Item != null && cell.Item.kind >= ItemKind.ItemMarble1) {
					var turnLimit = cell.Item.turnLimit;
					var turnsLeft = cell.Item.turnsLeft;
					var kind = cell.Item.kind;
					cell.Item = new Item(){ kind = ItemKind.ItemBlockerBombKind, turnLimit = turnLimit, turnsLeft = turnsLeft, blockerBombBasisItemKind = kind };
					cell.Item.predefined = true;
				}
			} else if (type == "kite") {
				if (cell.Item != null) {
					cell.Item.bonus = BonusType.Kite;
				}
			} else if (type == "mystery bag") {
				if (cell.Item != null) {
					cell.Item.bonus = BonusType.MysteryBag;
				}
			} else if (type == "ice lv1") {
				cell.blocked = CellBlocker.IceCube1;
			} else if (type == "ice lv2") {
				cell.blocked = CellBlocker.IceCube2;
			} else if (type == "ice lv3") {
				cell.blocked = CellBlocker.IceCube3;
			} else if (type == "Tornado Crack") {
				cell.blockedByTornado = 1;
			} else if (type == "Tornado") {
				cell.blockedByTornado = 2;
			} else if (type == "Spawn Inversed") {
				cell.IsSpawnInversed = true;
			} else if (type == "Cornerstone Target Inversed") {
				cell.IsCornerstoneTargetInversed = true;
			} else if (type == "Butter") {
				cell.hasButter = true;
			} else if (type == "double chain") {
				cell.blocked = CellBlocker.DoubleChain;
			} else if (type == "waffle 0/2") {
				cell.originallyBlocked = CellBlocker.Waffle2;
				cell.blocked = CellBlocker.WaffleEmpty;
			} else if (type == "waffle 1/2") {
				cell.originallyBlocked = CellBlocker.Waffle2;
				cell.blocked = CellBlocker.Waffle1;
			} else if (type == "waffle 2/2") {
				cell.originallyBlocked = CellBlocker.Waffle2;
				cell.blocked = CellBlocker.Waffle2;
			} else if (type == "waffle 0/3") {
				cell.originallyBlocked = CellBlocker.Waffle3;
				cell.blocked = CellBlocker.WaffleEmpty;
			} else if (type == "waffle 1/3") {
				cell.originallyBlocked = CellBlocker.Waffle3;
				cell.blocked = CellBlocker.Waffle1;
			} else if (type == "waffle 2/3") {
				cell.originallyBlocked = CellBlocker.Waffle3;
				cell.blocked = CellBlocker.Waffle2;
			} else if (type == "waffle 3/3") {
				cell.originallyBlocked = CellBlocker.Waffle3;
				cell.blocked = CellBlocker.Waffle3;
			}
		}

		/// <summary>
		/// Looks for plain desert only. HaveDeepDesert checks the deep variant.
		/// </summary>
		public bool HaveDesert()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].blocked == CellBlocker.Desert) {
						return true;
					}
				}
			}
			return false;
		}

		public bool HaveButter()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].hasButter) {
						return true;
					}
				}
			}
			return false;
		}

		public bool HaveDeepDesert()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].blocked == CellBlocker.DeepDesert) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Unlike the other Have checks, this one can skip longboard-locked cells when
		/// localOnLongboard is set.
		/// </summary>
		public bool HaveChain(bool localOnLongboard = false)
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null) {
						if (localOnLongboard && cells[x, y].isLockedByLongboard) {
							continue;
						}
						if (cells[x, y].blocked == CellBlocker.Chain) {
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Looks for unbreakable walls only. HaveBreakableWalls covers levels 1 to 3.
		/// </summary>
		public bool HaveBaffleWalls()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (baffleWallsBoard.horizontalWalls[x, y] == Wall.Unbreakable || baffleWallsBoard.verticalWalls[x, y] == Wall.Unbreakable) {
						return true;
					}
				}
			}
			return false;
		}

		public bool HaveBreakableWalls()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (baffleWallsBoard.horizontalWalls[x, y] == Wall.Level1 ||
						baffleWallsBoard.horizontalWalls[x, y] == Wall.Level2 ||
						baffleWallsBoard.horizontalWalls[x, y] == Wall.Level3 ||
						baffleWallsBoard.verticalWalls[x, y] == Wall.Level1 ||
						baffleWallsBoard.verticalWalls[x, y] == Wall.Level2 ||
						baffleWallsBoard.verticalWalls[x, y] == Wall.Level3) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// True if any cell holds an ice cube (IceCube1 through IceCube3 in CellBlocker order) that
		/// is not part of a match-around.
		/// </summary>
		public bool HaveObstacles()
		{
			Func<int, int, bool> IsBlocked = (x, y) => {
				if (cells[x, y] == null) {
					return false;
				}
				// Cells covered by a match-around are excluded before the blocker is checked.
				if (MatchArounds.Any(ma => ma.Cells.Any(c => c == new IntVector2(x, y)))) {
					return false;
				}
				// The two comparisons rely on the ice cube levels being contiguous in CellBlocker,
				// between IceCube1 and IceCube3.
				if (cells[x, y].blocked < CellBlocker.IceCube1) {
					return false;
				}
				if (cells[x, y].blocked > CellBlocker.IceCube3) {
					return false;
				}
				return true;
			};

			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (IsBlocked(x, y)) {
						return true;
					}
				}
			}
			return false;
		}

		public bool HaveEvilStickers()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].IsSticker) {
						return true;
					}
				}
			}
			return false;
		}

		public bool HaveIceCubes()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].IsIce) {
						return true;
					}
				}
			}
			return false;
		}

		public bool HaveTrash()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].Item != null && cells[x, y].Item.IsTrash) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// A time bomb is a turn-limited item without the ice flag. HaveFreezeBomb is the same test
		/// with the flag set.
		/// </summary>
		public bool HaveTimeBomb()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].Item != null && cells[x, y].Item.turnLimit > 0 && !cells[x, y].Item.iceBomb) {
						return true;
					}
				}
			}
			return false;
		}

		public bool HaveFreezeBomb()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].Item != null && cells[x, y].Item.turnLimit > 0 && cells[x, y].Item.iceBomb) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Either portal end counts, so a cell holding only a source or only a target is enough.
		/// </summary>
		public bool HaveTeleport()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null) {
						if (cells[x, y].teleportSource != InvalidCell || cells[x, y].teleportTarget != InvalidCell) {
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Standard bonuses, per BonusType.IsStandard, and flash bomb items both count.
		/// </summary>
		public bool HaveBoosters()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].Item != null) {
						if (cells[x, y].Item.bonus.IsStandard() || cells[x, y].Item.kind == ItemKind.ItemFlashBombKind) {
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Armour counts only if the cell is not in agony and its auto-break timer has not started,
		/// so tiles already breaking don't count.
		/// </summary>
		public bool HaveArmouredTiles(bool localOnLongboard = false)
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null) {
						if (localOnLongboard && cells[x, y].isLockedByLongboard) {
							continue;
						}
						// Contrast with HaveTiles, which counts any armour above 0 regardless of
						// these states.
						if (cells[x, y].armour > 0 && !cells[x, y].agonyToDeath && cells[x, y].autoBreakTimer <= 0) {
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Despite the name, only galantine eggs are detected, not plain galantine blockers.
		/// </summary>
		public bool HaveGalantine(bool localOnLongboard = false)
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null) {
						if (localOnLongboard && cells[x, y].isLockedByLongboard) {
							continue;
						}
						if (cells[x, y].IsGalantineEgg) {
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Only cornerstones on unblocked cells count. HaveDrop counts every cornerstone item,
		/// whatever its cell's state.
		/// </summary>
		public bool HaveCornerstonesOnBoard()
		{
			return EnumerateCells().Any(c => c.Item != null && c.Item.kind == ItemKind.ItemCornerstoneKind && c.blocked == CellBlocker.None);
		}

		/// <summary>
		/// A target cell must hold an item of kind ItemMarble1 or later, be unblocked, and have its
		/// cornerstoneTarget flag set.
		/// </summary>
		public bool HaveCornerstoneTargets()
		{
			return EnumerateCells().Any(c => c.Item != null && c.Item.kind >= ItemKind.ItemMarble1 && c.blocked == CellBlocker.None && c.cornerstoneTarget);
		}

		public bool HaveBlockerBombs()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].Item != null && cells[x, y].Item.kind == ItemKind.ItemBlockerBombKind) {
						return true;
					}
				}
			}
			return false;
		}

		public bool HaveTiles()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell != null && cell.armour > 0) {
						return true;
					}
				}
			}
			return false;
		}

		public bool HaveDrop()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell != null && cell.Item != null && cell.Item.kind == ItemKind.ItemCornerstoneKind) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Yields every non-empty Extra key on the board, in the same order Save writes them, so
		/// keys can be searched by name.
		/// </summary>
		private IEnumerable<string> GetTypesOfItems()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					foreach (var item in GetExtraSpawn(x, y)) {
						if (!string.IsNullOrEmpty(item)) {
							yield return item;
						}
					}
				}
			}
		}

		/// <summary>
		/// Matches exactly or by substring. Example: with useContains, "ice" matches "ice lv1" and
		/// also "3 turns ice bomb". With exact matching only "ice lv1" would match "ice lv1".
		/// </summary>
		public bool IsTypeOfItems(string type, bool useContains)
		{
			foreach (var item in TypesOfItems) {
				if (useContains) {
					if (item.Contains(type)) {
						return true;
					}
				} else if (item.Equals(type)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Any cell whose fall direction isn't Down makes Save write the second, fall-direction
		/// block.
		/// </summary>
		private bool HasModifiedFallDirection()
		{
			for (int y = 0; y < height; y++) {
				for (int x = 0; x < width; x++) {
					if (cells[x, y] != null && cells[x, y].FallDirection != Direction.Down) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Tests whether something at p could move on: straight along the cell's fall direction, or
		/// to one of the two diagonal cells beyond it. Without checkForWalls, only the existence of
		/// valid target cells matters.
		/// </summary>
		protected bool CanFall(IntVector2 p, bool checkForWalls)
		{
			// p must be a non-null cell, because its FallDirection is read directly.
			Direction fallDirection = GetCell(p).FallDirection;
			var cellBelow = p + DirectionHelpers.ToIntVector(fallDirection);
			var cellLeft = cellBelow + DirectionHelpers.ToIntVector(DirectionHelpers.RotateCW(fallDirection));
			var cellRight = cellBelow + DirectionHelpers.ToIntVector(DirectionHelpers.RotateCCW(fallDirection));

			// With walls, only unbreakable walls block the straight move. Each diagonal also needs
			// its slide test, evaluated only after the target cell is known to be valid.
			if (checkForWalls) {
				return
					((IsValidCell(cellBelow) && !IsWallOnDirection(p, fallDirection, WallDetectionMode.OnlyUnbreakable)) || // Между двумя ячейками нет препятствия
					 (IsValidCell(cellLeft) && CanSlideLeft_New(p, WallDetectionMode.OnlyUnbreakable))   || // Можно съехать слева
					 (IsValidCell(cellRight) && CanSlideRight_New(p, WallDetectionMode.OnlyUnbreakable)));   // Можно съехать справа
			}

			return IsValidCell(cellBelow) || IsValidCell(cellLeft) || IsValidCell(cellRight);
		}

		/// <summary>
		/// Same neighbourhood as CanFall, but it treats a cell's flag as occupied. A portal whose
		/// target is unflagged counts as a way out. Slides are tried left, then right, only when
		/// withSlides is set.
		/// </summary>
		protected bool CanFallEx(IntVector2 p, bool withSlides, bool withPortals)
		{
			Direction fallDirection = GetCell(p).FallDirection;
			var cellBelow = p + DirectionHelpers.ToIntVector(fallDirection);
			var cellLeft = cellBelow + DirectionHelpers.ToIntVector(DirectionHelpers.RotateCW(fallDirection));
			var cellRight = cellBelow + DirectionHelpers.ToIntVector(DirectionHelpers.RotateCCW(fallDirection));
			// A portal is checked before the straight fall, so a portal cell with a free target
			// returns true even if the straight move is blocked.
			if (withPortals && GetCell(p).teleportTarget != InvalidCell && !GetCell(GetCell(p).teleportTarget).flag) { // cell has portal to free cell
				return true;
			} else
			if (!IsValidCell(cellBelow) || GetCell(cellBelow).flag || IsWallOnDirection(p, fallDirection)) {
				// Reached when the straight move is impossible (invalid, flagged or walled, using
				// default wall detection). Left is tried first; if left fails, the result is
				// whatever the right slide gives.
				if (!withSlides || !IsValidCell(cellLeft) || GetCell(cellLeft).flag || !CanSlideLeft_New(p)) {
					return withSlides && IsValidCell(cellRight) && !GetCell(cellRight).flag && CanSlideRight_New(p);
				}
			}
			return true;
		}

		/// <summary>
		/// Fixed down-right slide that ignores FallDirection. Before version 2, a slide is allowed
		/// only if there is no wall below and none on the left of the diagonal cell.
		/// </summary>
		protected bool CanSlideRight(int x, int y)
		{
			// Older boards keep this simpler rule so that their fall behaviour stays unchanged.
			if (version < 2) {
				return !IsWallBelow(x, y) && !IsWallOnLeft(x + 1, y + 1);
			}
			// The two routes to the diagonal cell are through the cell below or through the cell
			// to the right. A slide is refused if both routes are walled, or if one route is
			// walled and the other route's middle cell is invalid.
			var rightBarrier = IsWallBelow(x, y) || IsWallOnLeft(x + 1, y + 1);
			var bottomBarrier = IsWallOnRight(x, y) || IsWallAbove(x + 1, y + 1);
			return
				!(rightBarrier && bottomBarrier) &&
				!(rightBarrier && !IsValidCell(x + 1, y)) &&
				!(bottomBarrier && !IsValidCell(x, y + 1));
		}

		/// <summary>
		/// Mirror of CanSlideRight toward the lower-left diagonal, with the same version switch.
		/// </summary>
		protected bool CanSlideLeft(int x, int y)
		{
			if (version < 2) {
				return !IsWallBelow(x, y) && !IsWallOnRight(x - 1, y + 1);
			}
			var leftBarrier = IsWallBelow(x, y) || IsWallOnRight(x - 1, y + 1);
			var bottomBarrier = IsWallOnLeft(x, y) || IsWallAbove(x - 1, y + 1);
			return
				!(leftBarrier && bottomBarrier) &&
				!(leftBarrier && !IsValidCell(x - 1, y)) &&
				!(bottomBarrier && !IsValidCell(x, y + 1));
		}

		/// <summary>
		/// Проверка возможности съехать вправо в случае диагонального падения. Чтобы съехать в позицию, нужно выполнение двух условий:
		/// 1. Между двумя ячейками нет препятствий
		/// 2. Не нарушается планка между ячейками
		/// </summary>
		/// <returns><c>true</c>, если возможно съехать под углом вправо, <c>false</c> иначе</returns>
		/// <param name="pos">Координаты стартовой ячейки; основное направление падения берется из FallDirection стартовой ячейки.</param>
		protected bool CanSlideRight_New(IntVector2 pos, WallDetectionMode mode = WallDetectionMode.Default)
		{
			// Generalised by the start cell's fall direction: the slide side is RotateCCW of it,
			// and the diagonal is Rotate45CCW. For a Down fall this reproduces the fixed geometry
			// of CanSlideRight.
			var fallDirection = GetCell(pos).FallDirection;
			var slideDir = DirectionHelpers.RotateCCW(fallDirection);
			var cellBelow = pos + DirectionHelpers.ToIntVector(fallDirection);
			var cellSlide = pos + DirectionHelpers.ToIntVector(slideDir);
			var cellDiag = pos + DirectionHelpers.ToIntVector(DirectionHelpers.Rotate45CCW(fallDirection));

			// Each barrier covers one route: fall then slide, or slide then fall. Either wall on
			// that route blocks it.
			var barrierInDirection = IsWallOnDirection(pos, fallDirection, mode) || IsWallOnDirection(cellBelow, slideDir, mode);
			var barrierInSlide     = IsWallOnDirection(pos, slideDir, mode) || IsWallOnDirection(cellSlide, fallDirection, mode);
			if (barrierInDirection && barrierInSlide) {
				// Между двумя ячейками глухая стена
				return false;
			}
			if (barrierInDirection && !IsValidCell(cellSlide)) {
				// Соседняя ячейка пустая и нет опоры
				return false;
			}
			if (barrierInSlide && !IsValidCell(cellBelow)) {
				// Соседняя ячейка пустая и нет опоры
				return false;
			}

			// The diagonal cell is dereferenced here, so callers must make sure it exists. CanFall
			// does this by checking IsValidCell on the target first.
			if (DirectionHelpers.Inverse(GetCell(cellDiag).FallDirection) == fallDirection) {
				// Перед нашей ячейкой направлена ячейка с фиксированным направлением "навстречу" выбранному направлению
				return false;
			}
			return true;
		}

		/// <summary>
		/// Проверка возможности съехать влево в случае диагонального падения. Чтобы съехать в позицию, нужно выполнение двух условий:
		/// 1. Между двумя ячейками нет препятствий
		/// 2. Не нарушается планка между ячейками
		/// </summary>
		/// <returns><c>true</c>, если возможно съехать под углом влево, <c>false</c> иначе</returns>
		/// <param name="pos">Координаты стартовой ячейки; основное направление падения берется из FallDirection стартовой ячейки.</param>
		protected bool CanSlideLeft_New(IntVector2 pos, WallDetectionMode mode = WallDetectionMode.Default)
		{
			var fallDirection = GetCell(pos).FallDirection;
			// Mirror of CanSlideRight_New, using RotateCW and Rotate45CW for the opposite side.
			var slideDir = DirectionHelpers.RotateCW(fallDirection);
			var cellBelow = pos + DirectionHelpers.ToIntVector(fallDirection);
			var cellSlide = pos + DirectionHelpers.ToIntVector(slideDir);
			var cellDiag = pos + DirectionHelpers.ToIntVector(DirectionHelpers.Rotate45CW(fallDirection));

			var barrierInDirection = IsWallOnDirection(pos, fallDirection, mode) || IsWallOnDirection(cellBelow, slideDir, mode);
			var barrierInSlide     = IsWallOnDirection(pos, slideDir, mode) || IsWallOnDirection(cellSlide, fallDirection, mode);
			if (barrierInDirection && barrierInSlide) {
				// Между двумя ячейками глухая стена
				return false;
			}
			if (barrierInDirection && !IsValidCell(cellSlide)) {
				// Соседняя ячейка пустая и нет опоры
				return false;
			}
			if (barrierInSlide && !IsValidCell(cellBelow)) {
				// Соседняя ячейка пустая и нет опоры
				return false;
			}

			if (DirectionHelpers.Inverse(GetCell(cellDiag).FallDirection) == fallDirection) {
				// Перед нашей ячейкой направлена ячейка с фиксированным направлением "навстречу" выбранному направлению
				return false;
			}
			return true;
		}

		/// <summary>
		/// A cell can receive a falling item only if it exists, is empty, unblocked, not squeezed,
		/// not swapping in either direction, free of tornado and not locked by the longboard.
		/// </summary>
		protected static bool CanFallPotentiallyTo(Cell cell)
		{
			return cell != null && !cell.isSqueezed &&
			cell.blocked == CellBlocker.None &&
			cell.Item == null && cell.state != CellState.SwappingForward && cell.state != CellState.SwappingBackward &&
			cell.blockedByTornado == 0 && !cell.isLockedByLongboard;
		}

		/// <summary>
		/// Determine is cornerstone is easy to drop
		/// </summary>
		public bool? IsCornerstoneEasyToDrop(int cellX, int cellY)
		{
			// null means "not applicable": the position is invalid, or the cell neither spawns
			// cornerstones nor holds one.
			if (!IsValidCell(cellX, cellY)) {
				return null;
			}

			var cell = GetCell(cellX, cellY);
			if (!cell.cornerstoneSpawner && cell.Item?.kind != ItemKind.ItemCornerstoneKind) {
				return null;
			}

			// The search allows at most MaxSwapForEasyCornerstoneDrop detours, so true means a
			// target is reachable by plain falling, portals and one swap.
			return CheckCornerstoneWayFrom(cellX, cellY, MaxSwapForEasyCornerstoneDrop);
		}

		/// <summary>
		/// A cell is a cornerstone target when it sits on a floor. Every cell in its run along both
		/// perpendicular directions is unable to fall and shares its fall direction. Portal cells
		/// are never targets.
		/// </summary>
		private bool IsCornerstoneTargetInternal(int x, int y)
		{
			if (cells[x, y].teleportTarget != InvalidCell) {
				return false;
			}

			// When fall directions are modified, CanFall becomes wall-aware and unbreakable walls
			// end the run. Otherwise the run continues to the first invalid cell.
			var haveModifiedFall = haveModifiedFallDirection;
			var fallDirection = cells[x, y].FallDirection;
			var slideRight = DirectionHelpers.ToIntVector(DirectionHelpers.RotateCW(fallDirection));
			var slideLeft  = DirectionHelpers.ToIntVector(DirectionHelpers.RotateCCW(fallDirection));

			// Check continuous path down from this cell
			var curPos = new IntVector2(x, y);
			// The first scan includes (x, y) itself and walks in the RotateCCW direction of the
			// fall. Any cell that can fall, or that falls another way, rejects the target.
			while (IsValidCell(curPos)) {
				if (CanFall(curPos, haveModifiedFall) || (GetCell(curPos).FallDirection != fallDirection)) {
					return false;
				}
				if (haveModifiedFall && IsWallOnDirection(curPos, slideLeft, WallDetectionMode.OnlyUnbreakable)) {
					break;
				}
				curPos += slideLeft;
			}
			// The second scan starts beside (x, y) in the RotateCW direction. It checks the wall
			// before the fall test, testing the side that faces back toward (x, y), so a wall
			// splits the floor into separate runs.
			var sidePos = new IntVector2(x, y) + slideRight;
			while (IsValidCell(sidePos)) {
				if (haveModifiedFall && IsWallOnDirection(sidePos, slideLeft, WallDetectionMode.OnlyUnbreakable)) {
					break;
				}
				if (CanFall(sidePos, haveModifiedFall) || (GetCell(sidePos).FallDirection != fallDirection)) {
					return false;
				}
				sidePos += slideRight;
			}

			return true;
		}

		/// <summary>
		/// The inversed flag flips the computed answer. Example: a floor cell with
		/// IsCornerstoneTargetInversed set is not a target, and a non-floor cell with the flag set
		/// is one.
		/// </summary>
		protected bool IsCornerstoneTarget(int x, int y)
			=> IsCornerstoneTargetInternal(x, y) ^ cells[x, y].IsCornerstoneTargetInversed;

		/// <summary>
		/// A fresh visited set is shared by the whole recursive search, so branches never revisit
		/// each other's cells and cycles through portals end.
		/// </summary>
		protected bool CheckCornerstoneWayFrom(int x, int y, int maxSwapsCount)
		{
			var traversed = new HashSet<IntVector2>();
			return TraverseCornerstoneWayFrom(x, y, maxSwapsCount, traversed);
		}

		private bool TraverseCornerstoneWayFrom(IntVector2 cellPosition, int maxSwapsCount, ISet<IntVector2> traversed)
			=> TraverseCornerstoneWayFrom(cellPosition.X, cellPosition.Y, maxSwapsCount, traversed);

		/// <summary>
		/// Follows the fall direction from (x, y) until it reaches a target (true), leaves the
		/// valid cells, or revisits a cell (false). Portals jump to their target. When the straight
		/// move is blocked, it spends one swap to try sideways, backward or the other sideways
		/// direction.
		/// </summary>
		private bool TraverseCornerstoneWayFrom(int x, int y, int maxSwapsCount, ISet<IntVector2> traversed)
		{
			// A neighbour is reachable if it exists (locked cells included), isn't deep desert and
			// has no unbreakable wall in between. If it is locked, the next IsValidCell check then
			// ends that path.
			bool canMoveInDirection(IntVector2 from, Direction direction)
			{
				var neighbour = GetCellSafe(from + DirectionHelpers.ToIntVector(direction));
				return neighbour != null &&
					   neighbour.blocked != CellBlocker.DeepDesert &&
					   !IsWallOnDirection(from, direction, WallDetectionMode.OnlyUnbreakable);
			}

			var curPos = new IntVector2(x, y);
			// Targets are checked before the visited set, so reaching an already seen target still
			// succeeds.
			while (IsValidCell(curPos)) {
				if (IsCornerstoneTarget(curPos.X, curPos.Y)) {
					return true;
				}
				// Add returns false for a cell already seen, which stops loops and paths that
				// merge with an earlier branch.
				if (!traversed.Add(curPos)) {
					return false;
				}

				var curCell = GetCell(curPos);
				var teleportTarget = curCell.teleportTarget;
				// A portal is followed unconditionally with the same budget. The result of the
				// path beyond the portal is returned as is, with no fallback to other moves.
				if (teleportTarget != InvalidCell) {
					return TraverseCornerstoneWayFrom(teleportTarget, maxSwapsCount, traversed);
				}

				// Cannot fall, search for swap opportunities or return false
				if (!canMoveInDirection(curPos, curCell.FallDirection)) {
					// With no swaps left, a blocked cell ends the path.
					if (maxSwapsCount == 0) {
						// If no remains for trying to pass through CellSwap, exit
						return false;
					}

					// Let see how we can pass through CellSwap
					var neighbourCount = 0;
					// Counts every open side of the blocked cell.
					foreach (var direction in DirectionHelpers.All) {
						if (canMoveInDirection(curPos, direction)) {
							neighbourCount++;
						}
					}
					// With only one open side there is nothing to swap into other than that side,
					// so the path is treated as a dead end.
					if (neighbourCount == 1) {
						return false;
					}

					// Detours are tried in order: RotateCCW of the fall, back against the fall,
					// RotateCW of the fall. Each uses one swap, and the first success wins.
					foreach (var direction in new[] {
						DirectionHelpers.RotateCCW(curCell.FallDirection),
						DirectionHelpers.Inverse(curCell.FallDirection),
						DirectionHelpers.RotateCW(curCell.FallDirection)}) {
						if (canMoveInDirection(curPos, direction)
							&& TraverseCornerstoneWayFrom(curPos + DirectionHelpers.ToIntVector(direction), maxSwapsCount - 1, traversed)) {
							return true;
						}
					}
					return false;
				}

				// Continue obviously going down
				curPos += DirectionHelpers.ToIntVector(curCell.FallDirection);
			}

			// Point is out of board bounds
			return false;
		}

		/// <summary>
		/// A budget of zero swaps means only straight falls and portals are followed.
		/// </summary>
		protected bool HasPathDownToCornerstoneTarget(int x, int y)
			=> CheckCornerstoneWayFrom(x, y, 0);

		/// <summary>
		/// This method checks current state of board and removes unavailable objects from it (if required).
		/// </summary>
		protected void CleanupBoardObjects()
		{
			// Walks backward so that RemoveAt doesn't shift entries still waiting to be checked.
			// Remove(this, true) runs before each match-around is dropped.
			for (int i = MatchArounds.Count - 1; i >= 0; i--) {
				var ma = MatchArounds[i];

				// A match-around is kept only if every one of its cells is valid.
				if (ma.Cells.All(IsValidCell)) {
					continue;
				}
				ma.Remove(this, true);
				MatchArounds.RemoveAt(i);
			}

			// Cleanup hidden objects
			for (int i = HiddenObjects.Count - 1; i >= 0; i--) {
				// Hidden object cells are offsets from Position. One invalid covered cell removes
				// the object, and the break leaves the inner loop at once after RemoveAt.
				var ho = HiddenObjects[i];
				foreach (var pos in ho.Cells) {
					if (!IsValidCell(ho.Position + pos)) {
						HiddenObjects.RemoveAt(i);
						break;
					}
				}
			}

			// Portals
			// removes broken portals removing linked objects
			foreach (var c in Cells) {
				// foreach over the 2D array visits every slot. Holes are skipped.
				if (c == null) {
					continue;
				}
				// Only the dangling end is cleared. A cell keeps a source or target that still
				// points at a valid cell.
				if (c.teleportSource != InvalidCell && !IsValidCell(c.teleportSource)) {
					c.teleportSource = InvalidCell;
				}
				if (c.teleportTarget != InvalidCell && !IsValidCell(c.teleportTarget)) {
					c.teleportTarget = InvalidCell;
				}
			}
		}

		/// <summary>
		/// Lists cells where IsBoosterApplicable holds, in row-major order (y outer). On a
		/// longboard only the first area is used, not the current one.
		/// </summary>
		public List<IntVector2> GetPossibleBoosterPositions()
		{
			var positions = new List<IntVector2>();
			var area = LongboardActiveAreas.FirstOrDefault();
			for (int y = 0; y < cells.GetLength(1); y++) {
				for (int x = 0; x < cells.GetLength(0); x++) {
					var notInActiveAreas = false;
					if (IsLongboard) {
						// A cell is outside the area when its row (vertical areas) or column
						// (horizontal areas) is outside First to Last.
						notInActiveAreas = area.Direction == LongboardDirection.Vertical ? (y < area.First || y > area.Last) : (x < area.First || x > area.Last);
					}
					var cell = cells[x, y];
					if (cell != null && !notInActiveAreas && cell.IsBoosterApplicable()) {
						positions.Add(new IntVector2(x, y));
					}
				}
			}
			return positions;
		}

		/// <summary>
		/// The area spans the full width when vertical and Last - First + 1 columns when
		/// horizontal. Example: columns 9 to 17 give 9.
		/// </summary>
		public int GetActiveWidth(LongboardActiveArea area)
		{
			switch (area.Direction) {
				case LongboardDirection.Vertical:
					return width;
				case LongboardDirection.Horizontal:
					return area.Last - area.First + 1;
				default:
					throw new System.Exception("Unexpected Case");
			}
		}

		public int GetActiveHeight(LongboardActiveArea area)
		{
			switch (area.Direction) {
				case LongboardDirection.Vertical:
					return area.Last - area.First + 1;
				case LongboardDirection.Horizontal:
					return height;
				default:
					throw new System.Exception("Unexpected Case");
			}
		}

		/// <summary>
		/// Top-left cell of the area: (0, First) for vertical areas, (First, 0) for horizontal
		/// ones. Example: rows 9 to 17 give (0, 9).
		/// </summary>
		public static IntVector2 GetActiveAreaOffset(LongboardActiveArea area)
		{
			switch (area.Direction) {
				case LongboardDirection.Vertical:
					return new IntVector2(0, area.First);
				case LongboardDirection.Horizontal:
					return new IntVector2(area.First, 0);
				default:
					throw new System.Exception("Unexpected Case");
			}
		}

		/// <summary>
		/// Outputs a half-open range, with start inclusive and end exclusive. It is the whole board
		/// unless a longboard area is selected. Example: rows 9 to 17 on a 9x18 board give start
		/// (0, 9) and end (9, 18).
		/// </summary>
		public void GetBounds(out int startX, out int startY, out int endX, out int endY)
		{
			startX = 0;
			startY = 0;
			endX = Width;
			endY = Height;
			// An index of -1, as left by Load, falls back to the whole board.
			if (IsLongboard && CurrentLongboardAreaIndex >= 0) {
				var area = LongboardActiveAreas[CurrentLongboardAreaIndex];
				var offset = GetActiveAreaOffset(area);
				startX = offset.X;
				startY = offset.Y;
				endX = startX + GetActiveWidth(area);
				endY = startY + GetActiveHeight(area);
			}
		}

		/// <summary>
		/// Passes the start and end coordinates straight to IntRectangle, so the end values remain
		/// exclusive.
		/// </summary>
		public IntRectangle GetBounds()
		{
			int startX, startY, endX, endY;
			GetBounds(out startX, out startY, out endX, out endY);
			return new IntRectangle(startX, startY, endX, endY);
		}
	}
}
