/*
 * Turns mouse and keyboard input into edits of a match-board level, and draws editor-only overlays
 * over the normal board rendering. Each frame OnUpdate maps the mouse to a cell in BoardCellPos. A
 * left press starts a drawing drag and a right press starts an erasing drag; while the drag lasts,
 * the current tool is applied to each cell the cursor crosses, and on release CommitChange records
 * the result. CommitChange saves the whole board as a SaveToString snapshot in an undo list, Undo
 * and Redo rebuild the grid from those strings, and Saved and NeedSave compare list positions.
 * ButtonPress and RightButtonPress cycle layered blocker levels on single clicks, and the render
 * hooks draw waffle borders, highlights, portals, fall directions and error markers. InitUndoRedo
 * must run before edits are recorded, because CommitChange does nothing until the list exists.
 */
using System.Linq;

namespace Match
{
	public class EditorBoard : Board
	{
		/// <summary>
		/// Built over this board in the constructor and used by Test_IsMatchForCellExists to find
		/// positions where no match can form.
		/// </summary>
		private readonly MatchProcessor matchProcessor;
		/// <summary>
		/// Cell where a new portal link started with the Portal tool, or InvalidCell when no link
		/// is being drawn; ButtonRelease turns it into an entrance/exit pair and resets it.
		/// </summary>
		private Lime.IntVector2 drawPortalCell = LogicBoard.InvalidCell;
		/// <summary>
		/// Cell of an existing portal end that is being dragged; OnUpdate moves its links to each
		/// free cell the cursor reaches, and ButtonRelease clears it.
		/// </summary>
		private Lime.IntVector2 dragPortalCell = LogicBoard.InvalidCell;
		/// <summary>
		/// True from a left press until its release or until a press on an existing level wall ends
		/// it; while set, OnUpdate paints with the current tool every frame.
		/// </summary>
		private bool drawingMode;
		/// <summary>
		/// True while the right button is held; the erase switch in OnUpdate runs only while
		/// drawingMode is false, so holding both buttons neither paints nor erases.
		/// </summary>
		private bool erasingMode;
		/// <summary>
		/// Cell under the cursor at the left press, or InvalidCell when the press was off the
		/// board; CellClick runs at release only if the cursor is back on this same valid cell.
		/// </summary>
		private Lime.IntVector2 clickingCell;
		/// <summary>
		/// Board snapshots as SaveToString strings, oldest first, with undoRedoIndex pointing at
		/// the one that matches the current board; null until InitUndoRedo.
		/// </summary>
		private System.Collections.Generic.List<System.String> undoRedoBuffer;
		private System.Int32 undoRedoIndex;
		/// <summary>
		/// Buffer index of the snapshot that matches the last save, or -1 when a new edit after an
		/// undo discarded that snapshot, which keeps NeedSave true until the next Saved.
		/// </summary>
		private System.Int32 lastSavedIndex;
		private bool disableInput;
		/// <summary>
		/// Cell picked by the TimedMarble or IceBomb tool; (-1, -1) means none, and
		/// OnAfterItemsRendered highlights the picked cell.
		/// </summary>
		protected internal Lime.IntVector2 SelectedCellPos { get; set; }
		/// <summary>
		/// Cell under the mouse, recomputed at the start of each OnUpdate; it can lie outside the
		/// grid, so users check IsCellInBoard or IsValidCell first.
		/// </summary>
		protected internal Lime.IntVector2 BoardCellPos { get; set; }
		/// <summary>
		/// Read through the attached frame, so the lock getters and the press handlers need the
		/// board to be attached.
		/// </summary>
		private Lime.WidgetInput Input { get { return frame.Input; } }
		/// <summary>
		/// Marker widgets built by ShowCornerstoneTargets; non-null means markers are on display,
		/// which CommitChange, Undo and Redo use to decide whether to rebuild them.
		/// </summary>
		private System.Collections.Generic.List<Lime.Widget> cornerstoneTargets;
		private Lime.ITexture portalInTexture;
		private Lime.ITexture portalOutTexture;
		private Lime.ITexture dotTexture;
		private Lime.ITexture blockerBombTexture;
		private Lime.ITexture discrepantCellTexture;
		private Lime.ITexture fallDirectionTexture;
		private Lime.ITexture boxBlurredTexture;
		private Lime.ITexture simpleDesertTexture;
		/// <summary>
		/// Positions that DrawCellsWithErrors covers with a red cross; filled by LoadDiff and
		/// Test_IsMatchForCellExists, emptied by Test_ClearErrorOverlays.
		/// </summary>
		private System.Collections.Generic.List<Lime.IntVector2> cellsWithErrors = new System.Collections.Generic.List<Lime.IntVector2>();
		/// <summary>
		/// Raised after a commit that produced a new snapshot, and after each Undo or Redo that
		/// moved the index.
		/// </summary>
		public System.Action OnBoardChanged;
		/// <summary>
		/// Grid vertex that the last wall-drawing step snapped to; ContinueDrawingBaffleWalls
		/// places a wall between it and the next vertex one step away, and InvalidCell starts a new
		/// stroke.
		/// </summary>
		private Lime.IntVector2 drawWallVertex;
		/// <summary>
		/// Cell that the fall-direction stroke has reached so far; OnUpdate walks it toward the
		/// cursor one cell per step.
		/// </summary>
		private Lime.IntVector2 lastDrawFallDirectionCell;
		private static Lime.Color4 LightBlue = new Lime.Color4(128, 255, 255, 255);
		/// <summary>
		/// Window focus as stored on the previous frame; OnUpdate updates it only after the press
		/// checks, so those checks use the value from the frame before.
		/// </summary>
		private bool active;
		/// <summary>
		/// Makes the first timer-tool click on a cell that already has a timer only select it; it
		/// is cleared by that click and set again when a click lands on a cell without an item.
		/// </summary>
		private bool isFirstClick;
		/// <summary>
		/// Waffle object shared by every cell painted during one left drag, so those cells form one
		/// group; reset to null on each frame without an active drag.
		/// </summary>
		private Waffle drawWaffle;

		/// <summary>
		/// Tool choice and lock flags kept in one value, so the whole editor tool state can be read
		/// or replaced at once through toolsState.
		/// </summary>
		public struct ToolsState
		{
			public EditorTool currentTool;
			public bool blockToolLocked;
			public bool stickerToolLocked;
			public bool galantineToolLocked;
			public bool galantineEggToolLocked;
			public bool trashToolLocked;
		}

		public ToolsState toolsState;

		/// <summary>
		/// Switching tools also rebuilds the overlays: cornerstone markers are shown only for
		/// Cornerstone, the spawner overlay only for Spawner and the target overlay only for
		/// CornerstoneTarget. Each toggle removes the old overlay from frame before deciding
		/// whether to add a new one.
		/// </summary>
		public EditorTool CurrentTool { 
			get => toolsState.currentTool;
			set { 
				toolsState.currentTool = value;
				if (value == EditorTool.Cornerstone)
				{
					ShowCornerstoneTargets();
				}
				else
				{
					HideCornerstoneTargets();
				}
				ToggleSpawnersOverlay(value == EditorTool.Spawner);
				ToggleCornerstoneTargetsOverlay(value == EditorTool.CornerstoneTarget);
			}
		}

		/// <summary>
		/// Holding Alt inverts the stored lock, e.g. stored false with Alt held reads true. When
		/// the value is true, drags paint new blocks on free cells and single clicks stop cycling
		/// levels; when false, clicks cycle levels and drags paint nothing.
		/// </summary>
		public bool BlockToolLocked
		{
			get { return toolsState.blockToolLocked ^ Input.IsKeyPressed(Lime.Key.Alt); }
			set { toolsState.blockToolLocked = value; }
		}

		/// <summary>
		/// Same Alt inversion and meaning as BlockToolLocked, applied to the sticker tools.
		/// </summary>
		public bool StickerToolLocked
		{
			get { return toolsState.stickerToolLocked ^ Input.IsKeyPressed(Lime.Key.Alt); }
			set { toolsState.stickerToolLocked = value; }
		}

		/// <summary>
		/// Same Alt inversion and meaning as BlockToolLocked, applied to the galantine tools.
		/// </summary>
		public bool GalantineToolLocked
		{
			get { return toolsState.galantineToolLocked ^ Input.IsKeyPressed(Lime.Key.Alt); }
			set { toolsState.galantineToolLocked = value; }
		}

		/// <summary>
		/// Same Alt inversion and meaning as BlockToolLocked, applied to the galantine egg tools.
		/// </summary>
		public bool GalantineEggToolLocked
		{
			get { return toolsState.galantineEggToolLocked ^ Input.IsKeyPressed(Lime.Key.Alt); }
			set { toolsState.galantineEggToolLocked = value; }
		}

		/// <summary>
		/// Same Alt inversion as BlockToolLocked; when true, drags place or erase trash marbles,
		/// and when false, clicks cycle their levels.
		/// </summary>
		public bool TrashToolLocked
		{
			get { return toolsState.trashToolLocked ^ Input.IsKeyPressed(Lime.Key.Alt); }
			set { toolsState.trashToolLocked = value; }
		}

		/// <summary>
		/// Loads the editor textures, starts with no wall vertex and no timer selection, and turns
		/// off the desert renderer, while DrawSimpleDesert draws desert cells as translucent
		/// sprites.
		/// </summary>
		public EditorBoard(int version) : base(version)
		{
			portalInTexture = new Lime.SerializableTexture("Shell/Board/Editor/portal-in");
			portalOutTexture = new Lime.SerializableTexture("Shell/Board/Editor/portal-out");
			dotTexture = new Lime.SerializableTexture("Shell/Board/Editor/dot");
			blockerBombTexture = new Lime.SerializableTexture("Shell/Board/Editor/BlockerBombIco");
			discrepantCellTexture = new Lime.SerializableTexture("Shell/Board/Editor/X");
			fallDirectionTexture = new Lime.SerializableTexture("Shell/UI/Data/IcoPlay");
			boxBlurredTexture = new Lime.SerializableTexture("Shell/Common/BoxBlurred");
			simpleDesertTexture = new Lime.SerializableTexture("Shell/Board/Items/desert");
			fieldTexture = new Lime.SerializableTexture("Shell/Board/Editor/Field");
			fieldTextureBlack = new Lime.SerializableTexture("Shell/Board/Editor/Field");
			drawWallVertex = LogicBoard.InvalidCell;
			SelectedCellPos = new Lime.IntVector2(-1, -1);
			isFirstClick = true;
			// Created over this instance so that its match checks read this board's cells.
			matchProcessor = new MatchProcessor(this);
			desertRenderer.IsEnabled = false;
		}

		/// <summary>
		/// Turning input off during a drag ends the drag as a release would: a left drag completes
		/// its portal gesture, and either drag is committed to history. Unlike a real release,
		/// CellClick is not run. Turning input back on changes nothing else.
		/// </summary>
		public bool DisableInput
		{
			get { return disableInput; }
			set
			{
				disableInput = value;
				if (disableInput)
				{
					if (drawingMode || erasingMode)
					{
						if (drawingMode)
						{
							drawingMode = false;
							ButtonRelease();
						}
						erasingMode = false;
						CommitChange();
					}
				}
			}
		}

		/// <summary>
		/// Checks only the grid bounds, so a position that passes may still hold no cell.
		/// </summary>
		public bool IsCellInBoard(Lime.IntVector2 c)
		{
			return c.X >= 0 && c.X < width && c.Y >= 0 && c.Y < height;
		}

        /// <summary>
        /// Starts history with one snapshot of the current board and marks that snapshot as saved,
        /// so NeedSave is false until the next change.
        /// </summary>
        public void InitUndoRedo()
		{
			undoRedoBuffer = new System.Collections.Generic.List<System.String>();
			undoRedoBuffer.Add(SaveToString());
			undoRedoIndex = 0;
			lastSavedIndex = 0;
		}

		/// <summary>
		/// Adds the current board to history as a new step when it differs from the snapshot at the
		/// current index.
		/// </summary>
		public void CommitChange()
		{
			if (undoRedoBuffer == null)
				return;
			// Counts the redo steps ahead of the index; e.g. a buffer of 5 with index 2 gives 2,
			// and those steps are dropped because a new edit replaces the redo branch. The drop
			// happens even when the board turns out to be unchanged.
			var count = undoRedoBuffer.Count - undoRedoIndex - 1;
			if (count > 0)
			{
				undoRedoBuffer.RemoveRange(undoRedoIndex + 1, count);
				// The saved snapshot was among the dropped ones, so no entry matches the saved
				// file any more and -1 keeps NeedSave true.
				if (lastSavedIndex > undoRedoIndex)
				{
					lastSavedIndex = -1;
				}
			}
			var str = SaveToString();
			// Comparing strings makes a commit of an unchanged board do nothing, so a release
			// without edits adds no step and raises no event.
			if (str != undoRedoBuffer[undoRedoIndex])
			{
				undoRedoBuffer.Add(str);
				undoRedoIndex++;
				// Derived data is rebuilt only after a real change: disconnected waffles are
				// split, cell positions and fall sources are refreshed, cornerstone markers are
				// marked, and the overlays for the current tool are rebuilt.
				SplitWaffles();
				UpdateCellPositions();
				UpdateFallSources();
				MarkCornerstoneTargets();
				ToggleSpawnersOverlay(CurrentTool == EditorTool.Spawner);
				ToggleCornerstoneTargetsOverlay(CurrentTool == EditorTool.CornerstoneTarget);
				if (cornerstoneTargets != null)
				{
					ShowCornerstoneTargets();
				}
				OnBoardChanged.SafeInvoke();
			}
		}

		/// <summary>
		/// Does nothing at index 0, which includes the state before InitUndoRedo.
		/// </summary>
		public void Undo()
		{
			if (undoRedoIndex <= 0)
				return;
			// Every cell is emptied first, and ice visuals are unlinked from the scene so they do
			// not stay on screen after LoadFromString replaces the cells.
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					if (cells[x, y] != null && cells[x, y].iceVisual != null)
					{
						cells[x, y].iceVisual.Unlink();
					}
					cells[x, y] = null;
				}
			}
			undoRedoIndex--;
			LoadFromString(undoRedoBuffer[undoRedoIndex], true);
			// Same rebuild of derived data as after a commit; the spawner and target overlays are
			// not rebuilt here.
			SplitWaffles();
			UpdateCellPositions();
			UpdateFallSources();
			MarkCornerstoneTargets();
			if (cornerstoneTargets != null)
			{
				ShowCornerstoneTargets();
			}
			OnBoardChanged.SafeInvoke();
		}

		/// <summary>
		/// Needs InitUndoRedo to have run, since it reads the buffer's count; it moves forward only
		/// when a snapshot exists past the index.
		/// </summary>
		public void Redo()
		{
			if (undoRedoIndex < undoRedoBuffer.Count - 1)
			{
				for (int x = 0; x < width; x++)
				{
					for (int y = 0; y < height; y++)
					{
						if (cells[x, y] != null && cells[x, y].iceVisual != null)
						{
							cells[x, y].iceVisual.Unlink();
						}
						cells[x, y] = null;
					}
				}
				undoRedoIndex++;
				LoadFromString(undoRedoBuffer[undoRedoIndex], true);
				SplitWaffles();
				UpdateCellPositions();
				UpdateFallSources();
				MarkCornerstoneTargets();
				if (cornerstoneTargets != null)
				{
					ShowCornerstoneTargets();
				}
				OnBoardChanged.SafeInvoke();
			}
		}

		/// <summary>
		/// Call after the board is written out; NeedSave then reports whether the index has moved
		/// since. E.g. save at index 3 and undo to 2: NeedSave is true; redo back to 3: false
		/// again.
		/// </summary>
		public void Saved()
		{
			lastSavedIndex = undoRedoIndex;
		}

		public bool NeedSave()
		{
			return !(lastSavedIndex == undoRedoIndex);
		}

        /// <summary>
        /// Re-adds markers that already exist to the new frame, since ShowCornerstoneTargets adds
        /// them to a frame only when one is set, and hooks the error crosses into the frame's
        /// post-render event.
        /// </summary>
        public override void Attach(Lime.Frame frame)
        {
            base.Attach(frame);

            if (cornerstoneTargets != null)
            {
                foreach (var c in cornerstoneTargets)
                {
                    frame.Nodes.Add(c);
                }
            }

            frame.AddEventOnRendered(DrawCellsWithErrors);
        }

        /// <summary>
        /// Removes the render hook and the markers from the scene but keeps the marker list, so a
        /// later Attach can show them again. A drag still in progress is ended as a release would
        /// end it, so its edits are committed before the frame goes away.
        /// </summary>
        public override void Detach()
        {
            if (frame != null) frame.RemoveEventOnRendered(DrawCellsWithErrors);
            if (cornerstoneTargets != null)
            {
                foreach (var c in cornerstoneTargets)
                {
                    c.Unlink();
                }
            }
            if (drawingMode || erasingMode)
            {
                if (drawingMode)
                {
                    drawingMode = false;
                    ButtonRelease();
                }
                erasingMode = false;
                CommitChange();
            }
            base.Detach();
        }

        /// <summary>
        /// Once the base board is created, builds the same derived data that CommitChange, Undo and
        /// Redo rebuild.
        /// </summary>
        protected override void OnCreate()
		{
			base.OnCreate();
			SplitWaffles();
			UpdateCellPositions();
			UpdateFallSources();
			MarkCornerstoneTargets();
		}

		/// <summary>
		/// Draws a red cross over each recorded position; the marks stay until the next LoadDiff,
		/// match test or Test_ClearErrorOverlays.
		/// </summary>
		private void DrawCellsWithErrors()
		{
			foreach (var pos in cellsWithErrors)
			{
				DrawSpriteOverCell(discrepantCellTexture, pos.X, pos.Y, Lime.Color4.Red);
			}
		}

		/// <summary>
		/// Draws a dotted line of 10 by 10 dots about 15 units apart, with the color fading from
		/// colorStart at the first end to colorEnd at the last.
		/// </summary>
		private void DrawPointLine(Lime.Vector2 first, Lime.Vector2 last, Lime.Color4 colorStart, Lime.Color4 colorEnd)
		{
			Lime.Vector2 delta = last - first;
			float deltaLength = delta.Length;
			delta = delta.Normalized;
			// E.g. a 100-unit line gives pointCount 6 + 1 = 7, and the loop draws eight dots at
			// fractions 0, 1/7 up to 1, so both ends get a dot and the spacing is about 14.3.
			int pointCount = (int)(deltaLength / 15f) + 1;
			for (int i = 0; i <= pointCount; i++)
			{
				float x = (float)i / (float)pointCount;
				Lime.Vector2 point = first + deltaLength * x * delta;
				// Subtracting 5 centers each 10 by 10 dot on its point.
				Lime.RendererWrapper.Current.DrawSprite(dotTexture, Lime.Color4.Lerp(x, colorStart, colorEnd),
					new Lime.Vector2(point.X - 5f, point.Y - 5f), new Lime.Vector2(10f, 10f),
					Lime.Vector2.Zero, Lime.Vector2.One);
			}
		}

		/// <summary>
		/// The line starts 0.6 cells from the entrance center along that cell's fall direction and
		/// ends 0.6 cells from the exit center against the exit's fall direction, so both ends lie
		/// just outside their cells because 0.6 exceeds half a cell.
		/// </summary>
		private void DrawPortalConnection(int x1, int y1, int x2, int y2)
		{
			Lime.Vector2 p1 = CellCenter(x1, y1) + DirectionHelpers.ToVector(GetDir(x1, y1)) * 0.6f * LogicBoard.CellSize;
			Lime.Vector2 p2 = CellCenter(x2, y2) + DirectionHelpers.ToVector(GetDir(x2, y2)) * -0.6f * LogicBoard.CellSize;
			DrawPointLine(p1, p2, new Lime.Color4(255, 187, 115, 255), new Lime.Color4(127, 192, 255, 255));
		}

		/// <summary>
		/// Fills the whole cell square with the texture, turning the image to match dir by rotating
		/// the texture coordinates rather than the quad.
		/// </summary>
		private static void DrawSpriteOverCell(Lime.ITexture tex, int x, int y, Lime.Color4 color, Direction dir = Direction.Down)
		{
			Lime.Vector2 uvs1 = Lime.Vector2.Zero;
			Lime.Vector2 uvs2 = Lime.Vector2.Right;
			Lime.Vector2 uvs3 = Lime.Vector2.One;
			Lime.Vector2 uvs4 = Lime.Vector2.Down;
			// Each pass moves every UV corner one place on, turning the image a quarter; Down
			// needs no pass, and every other direction adds one pass per clockwise step from Down.
			for (Direction i = Direction.Down; i != dir; i = DirectionHelpers.RotateCW(i))
			{
				Lime.Vector2 t = uvs4;
				uvs4 = uvs3;
				uvs3 = uvs2;
				uvs2 = uvs1;
				uvs1 = t;
			}
			// Top-left corner of cell (x, y) in board space; the quad corners then go clockwise
			// from there, matching the UV order above.
			Lime.Vector2 p = LogicBoard.CellSize * new Lime.Vector2(x, y);
			Toolbox.DrawQuad(tex,
				p, p + Lime.Vector2.Right * LogicBoard.CellSize, p + LogicBoard.CellSize, p + Lime.Vector2.Down * LogicBoard.CellSize,
				uvs1, uvs2, uvs3, uvs4,
				color);
		}

		/// <summary>
		/// Draws the texture at its own image size, centered on center, then scaled and rotated
		/// about that point; popping the pushed matrix state keeps the transform from affecting
		/// later draws.
		/// </summary>
		private static void DrawCenteredSprite(Lime.ITexture tex, Lime.Vector2 center, Lime.Vector2 scale, float rotationDeg, Lime.Color4 color)
		{
			Lime.Vector2 sz = tex.ImageSize;
			Lime.RendererWrapper.Current.PushState(Lime.RenderState.Matrix1);
			Lime.RendererWrapper.Current.MultiplyTransform1(Lime.Matrix32.Transformation(Lime.Vector2.Zero, scale, Lime.Mathf.DegToRad * rotationDeg, center));
			Lime.RendererWrapper.Current.DrawSprite(tex, color, -sz / 2.0f, sz, Lime.Vector2.Zero, Lime.Vector2.One);
			Lime.RendererWrapper.Current.PopState();
		}

		/// <summary>
		/// Rectangle for highlighting the wall on the right edge (vertical) or bottom edge
		/// (horizontal) of a cell. OnAfterBoardRendered uses only the isDraw form and passes A as
		/// the sprite position and B as its size, e.g. a 17 by 84 strip starting 76 units right of
		/// a vertical wall's cell origin.
		/// </summary>
		static private Lime.Rectangle GetWallHighlightRect(Lime.IntVector2 boardCellPos, bool isVerticalWall, bool isDraw)
		{
			Lime.Vector2 leftTop = LogicBoard.CellSize * new Lime.Vector2(boardCellPos.X, boardCellPos.Y);
			Lime.Vector2 rightTop = leftTop + new Lime.Vector2(76, 8);
			Lime.Vector2 leftBottom = leftTop + new Lime.Vector2(8, 76);
			if (isDraw)
			{
				return isVerticalWall
					? new Lime.Rectangle(leftTop + new Lime.Vector2(76, 0), new Lime.Vector2(17, 84))
					: new Lime.Rectangle(leftTop + new Lime.Vector2(0, 76), new Lime.Vector2(84, 17));
			}
			else
			{
				return isVerticalWall
					? new Lime.Rectangle(rightTop, rightTop + new Lime.Vector2(17, 76))
					: new Lime.Rectangle(leftBottom, leftBottom + new Lime.Vector2(76, 17));
			}
		}

		/// <summary>
		/// Finds the wall slot nearest a board-space point. A vertical wall is indexed by the cell
		/// on its left and a horizontal wall by the cell above it, which matches how the wall
		/// arrays are read elsewhere.
		/// </summary>
		private bool GetClosestWall(Lime.Vector2 mouse, out Lime.IntVector2 wall, out bool vertical)
		{
			bool found;
			// find wall candidates: left-bottom and left-right
			int x1 = (int)System.Math.Floor((mouse.X + LogicBoard.CellSize.X * 0.5) / LogicBoard.CellSize.X) - 1;
			// Each value is the nearest grid line minus one, i.e. the cell whose right or bottom
			// edge is that line. E.g. with cells 100 wide, mouse.X 230 gives floor(280 / 100) - 1
			// = 1, the cell whose right edge is at 200.
			int y1 = (int)System.Math.Floor((mouse.Y + LogicBoard.CellSize.Y * 0.5) / LogicBoard.CellSize.Y) - 1;
			float distanceToLeftBottomWall = Lime.Mathf.Abs(mouse.X - (x1 + 1) * LogicBoard.CellSize.X);
			// Takes a horizontal wall when the nearest horizontal grid line is closer than the
			// nearest vertical one, and a vertical wall otherwise.
			if (Lime.Mathf.Abs(mouse.Y - (y1 + 1) * LogicBoard.CellSize.Y) < distanceToLeftBottomWall)
			{
				// horizontal (left-right) wall is closer
				int x2 = (int)System.Math.Floor(mouse.X / LogicBoard.CellSize.X);
				wall = new Lime.IntVector2(x2, y1);
				vertical = false;
				Lime.Vector2 wallCenter = new Lime.Vector2((wall.X + 0.5f) * LogicBoard.CellSize.X, (wall.Y + 1) * LogicBoard.CellSize.Y);
				// Accepted only inside the grid without the last row, whose bottom edge has no
				// cell beyond it, and only within 0.36 of a cell width of the wall's midpoint, so
				// points near a grid corner match no wall.
				found = y1 >= 0 && y1 < Height - 1 && x2 >= 0 && x2 < Width
					&& (wallCenter - mouse).Length < LogicBoard.CellSize.X * 0.36f;
			}
			else
			{
				// vertical (left-bottom) wall is closer
				int y2 = (int)System.Math.Floor(mouse.Y / LogicBoard.CellSize.Y);
				wall = new Lime.IntVector2(x1, y2);
				vertical = true;
				Lime.Vector2 wallCenter = new Lime.Vector2((wall.X + 1) * LogicBoard.CellSize.X, (wall.Y + 0.5f) * LogicBoard.CellSize.Y);
				found = x1 >= 0 && x1 < Width - 1 && y2 >= 0 && y2 < Height
					&& (wallCenter - mouse).Length < LogicBoard.CellSize.Y * 0.36f;
			}
			// IsValidWallPosition filters the slot further, so a slot inside the grid can still be
			// refused.
			return found && IsValidWallPosition(wall, vertical);
		}

		/// <summary>
		/// Fall direction of the cell, or Down for positions that IsValidCell rejects, so portal
		/// drawing also works when the cursor is over a hole.
		/// </summary>
		private Direction GetDir(int x, int y)
		{
			if (!IsValidCell(x, y)) return Direction.Down;
			return cells[x, y].FallDirection;
		}

		private Direction GetDir(Lime.IntVector2 pos)
		{
			return GetDir(pos.X, pos.Y);
		}

		/// <summary>
		/// Draws the editor overlays that sit above the board layer and below the items: waffle
		/// group borders, the hover highlight for the current tool and the outlines of longboard
		/// areas.
		/// </summary>
		protected override void OnAfterBoardRendered()
		{
			Lime.Color4 color = Lime.Color4.Orange;
			const int lineHalfWidth = 5;
			// Starting at -1 lets each pair (x, x + 1) or (y, y + 1) include the left and top
			// outer edges, so a waffle touching the board edge also gets a border there;
			// GetCellSafe is used for the positions off the grid.
			for (int y = -1; y < height; y++)
			{
				for (int x = -1; x < width; x++)
				{
					// The quad is 5 units thick, shifted back by half that so it straddles the
					// shared edge, and 5 units longer than a cell so segments overlap at corners.
					if (IsWaffleBorder(GetCellSafe(x, y), GetCellSafe(x + 1, y)))
					{
						Toolbox.DrawQuad(
							CellLeftTop(x + 1, y) - Lime.Vector2.One * (lineHalfWidth / 2.0f),
							new Lime.Vector2(lineHalfWidth, LogicBoard.CellSize.Y + lineHalfWidth),
							color);
					}
					if (IsWaffleBorder(GetCellSafe(x, y), GetCellSafe(x, y + 1)))
					{
						Toolbox.DrawQuad(
							CellLeftTop(x, y + 1) - Lime.Vector2.One * (lineHalfWidth / 2.0f),
							new Lime.Vector2(LogicBoard.CellSize.X + lineHalfWidth, lineHalfWidth),
							color);
					}
				}
			}
			if (IsCellInBoard(BoardCellPos) && !disableInput)
			{
				// Wall tools highlight the nearest wall slot, and only while no drag is running;
				// every other tool highlights the hovered cell.
				if (CurrentTool == EditorTool.Walls
					|| CurrentTool == EditorTool.WallLv1
					|| CurrentTool == EditorTool.WallLv2
					|| CurrentTool == EditorTool.WallLv3)
				{
					if (!drawingMode && !erasingMode)
					{
						// Maps the window mouse position into board space with the inverse of the
						// frame transform, as OnUpdate does.
						Lime.Matrix32 m = frame.LocalToWorldTransform;
						m = m.CalcInversed();
						Lime.Vector2 mouse = m.TransformVector(frame.Input.MousePosition);
						Lime.IntVector2 boardCellPos;
						bool vertical;
						if (GetClosestWall(mouse, out boardCellPos, out vertical))
						{
							Lime.Rectangle r = GetWallHighlightRect(boardCellPos, vertical, true);
							// Index 1 is used for vertical walls, 2 for horizontal walls, and 0
							// for cells below.
							Lime.RendererWrapper.Current.DrawSprite(highlightTextures[vertical ? 1 : 2],
								Lime.Color4.White,
								r.A, r.B,
								Lime.Vector2.Zero, Lime.Vector2.One);
						}
					}
				}
				else
				{
					// Over a position without a valid cell the highlight is drawn at half alpha.
					Lime.Color4 highlightColor = IsValidCell(BoardCellPos)
						? Lime.Color4.White
						: new Lime.Color4(255, 255, 255, 128);
					DrawSpriteOverCell(highlightTextures[0], BoardCellPos.X, BoardCellPos.Y, highlightColor);
				}
			}
			var halfCellSize = Lime.Vector2.Half * LogicBoard.CellSize;
			// Each active longboard area gets an outlined rectangle and an "Area n" label numbered
			// from 1, with both colors picked by the area's index.
			for (int i = 0; i < LongboardActiveAreas.Count; ++i)
			{
				var longboardArea = LongboardActiveAreas[i];
				Lime.IntVector2 from, to, right;
				// A vertical area covers rows First to Last across the full width, and a
				// horizontal one covers columns First to Last across the full height.
				if (longboardArea.Direction == LongboardDirection.Vertical)
				{
					from = new Lime.IntVector2(0, longboardArea.First);
					to = new Lime.IntVector2(width - 1, longboardArea.Last);
					right = Lime.IntVector2.Left;
				}
				else
				{
					from = new Lime.IntVector2(longboardArea.First, 0);
					to = new Lime.IntVector2(longboardArea.Last, height - 1);
					right = Lime.IntVector2.Up;
				}
				// The top-left corner is taken from the cell one step along right from the start,
				// so for a vertical area with First 2 it is the corner of cell (-1, 2), one cell
				// outside the board, and the label is drawn there.
				var lt = CellCenter(from + right) - halfCellSize;
				var rb = CellCenter(to) + halfCellSize;
				Lime.RendererWrapper.Current.DrawRectOutline(lt, rb, RainbowDash.NiceColors.DarkTextColor(i), 3);
				Lime.RendererWrapper.Current.DrawTextLine(
					Lime.FontPool.Instance["EditorTTF"],
					lt,
					$" Area {(i + 1)}",
					size: 32,
					color: RainbowDash.NiceColors.AccentColor(i),
					anchorY: 0);
			}
		}

		/// <summary>
		/// Draws the overlays that must appear above items: translucent deserts and hidden objects,
		/// portal ends with their links, the portal being drawn, the timer selection and, for the
		/// FallDirection tool, an arrow per cell.
		/// </summary>
		protected override void OnAfterItemsRendered()
		{
			DrawSimpleDesert();
			DrawHiddenObjects();
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					Cell c = cells[x, y];
					if (c != null)
					{
						// The connection is drawn only from a cell that has a target, so each link
						// is drawn once, from its entrance.
						if (c.teleportTarget != LogicBoard.InvalidCell)
						{
							DrawSpriteOverCell(portalInTexture, x, y, Lime.Color4.White, GetDir(x, y));
							DrawPortalConnection(x, y, c.teleportTarget.X, c.teleportTarget.Y);
						}
						if (c.teleportSource != LogicBoard.InvalidCell)
						{
							DrawSpriteOverCell(portalOutTexture, x, y, Lime.Color4.White, GetDir(x, y));
						}
					}
				}
			}
			// Preview of a new portal: the entrance at the press cell and, while the cursor is
			// over another in-board position, a dotted link and an exit marker there.
			if (IsCellInBoard(drawPortalCell))
			{
				DrawSpriteOverCell(portalInTexture, drawPortalCell.X, drawPortalCell.Y, Lime.Color4.White, GetDir(drawPortalCell));
				if (IsCellInBoard(BoardCellPos) && drawPortalCell != BoardCellPos)
				{
					DrawPortalConnection(drawPortalCell.X, drawPortalCell.Y, BoardCellPos.X, BoardCellPos.Y);
					DrawSpriteOverCell(portalOutTexture, BoardCellPos.X, BoardCellPos.Y, Lime.Color4.White, GetDir(BoardCellPos));
				}
			}
			if (CurrentTool == EditorTool.TimedMarble || CurrentTool == EditorTool.IceBomb)
			{
				// The selected position is shown orange when it holds a cell, and half-transparent
				// grey when it is a hole.
				if (SelectedCellPos.X != -1 && SelectedCellPos.Y != -1)
				{
					bool isCell = (cells[SelectedCellPos.X, SelectedCellPos.Y] != null);
					DrawSpriteOverCell(highlightTextures[0], SelectedCellPos.X, SelectedCellPos.Y, isCell ? Lime.Color4.Orange : new Lime.Color4(120, 120, 120, 128));
				}
			}
			if (CurrentTool == EditorTool.FallDirection)
			{
				// Each cell gets a dark blurred box scaled to 1.1 cells, so neighbouring boxes
				// overlap, and a half-size arrow turned to its fall direction and colored by
				// ColorForDirection.
				Lime.Color4 bgColor = Lime.Color4.Black;
				bgColor.A = 120;
				Lime.Vector2 scale = LogicBoard.CellSize / boxBlurredTexture.ImageSize * 1.1f;
				// The blend state pushed here is restored by the PopState after the loops.
				Lime.RendererWrapper.Current.PushState(Lime.RenderState.BlendMode);
				Lime.RendererWrapper.Current.Shader = Lime.ShaderId.VertexColor;
				for (int x = 0; x < width; x++)
				{
					for (int y = 0; y < height; y++)
					{
						Cell c = cells[x, y];
						if (c != null)
						{
							DrawCenteredSprite(boxBlurredTexture, CellCenter(x, y), scale, 0.0f, bgColor);
							DrawCenteredSprite(
								fallDirectionTexture,
								CellCenter(x, y),
								Lime.Vector2.Half,
								DirectionHelpers.ToAngleDeg(c.FallDirection),
								ColorForDirection(c.FallDirection));
						}
					}
				}
				Lime.RendererWrapper.Current.PopState();
			}
		}

		/// <summary>
		/// Draws each desert cell that passes CanDrawCell as a desert sprite at alpha 180, filling
		/// the cell.
		/// </summary>
		private void DrawSimpleDesert()
		{
			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					if (CanDrawCell(x, y, Lime.IntVector2.Zero, Lime.IntVector2.Zero))
					{
						Cell c = cells[x, y];

						if (c != null && c.blocked == CellBlocker.Desert)
						{
							Lime.Color4 color = new Lime.Color4(255, 255, 255, 180);
							Lime.Vector2 pos = new Lime.Vector2(x, y) * LogicBoard.CellSize;
							Lime.RendererWrapper.Current.DrawSprite(simpleDesertTexture, color, pos, LogicBoard.CellSize, Lime.Vector2.Zero, Lime.Vector2.One);
						}
					}
				}
			}
		}

		/// <summary>
		/// Each hidden object renders itself over the board, tinted to alpha 180.
		/// </summary>
		private void DrawHiddenObjects()
		{
			foreach (var hiddenObject in HiddenObjects)
			{
                Lime.Color4 color = new Lime.Color4(255, 255, 255, 180);
                hiddenObject.Render(this, color);
			}
		}

		/// <summary>
		/// Left, Up and Right get their own colors; Down and any other value fall through to green.
		/// </summary>
		private static Lime.Color4 ColorForDirection(Direction dir)
		{
			switch (dir)
			{
				case Direction.Left: return Lime.Color4.Yellow;
				case Direction.Up: return Lime.Color4.Orange;
				case Direction.Right: return LightBlue;
				default: return Lime.Color4.Green;
			}
		}

		/// <summary>
		/// Single-click actions for the current tool at BoardCellPos. Each block tests its own tool
		/// or tool range, so at most the blocks for the current tool do anything. This method does
		/// not call CommitChange itself.
		/// </summary>
		protected internal void ButtonPress()
		{
			// Ctrl turns the layered tools from changing one cell into changing every cell of the
			// clicked level.
			bool ctrl = Input.IsKeyPressed(Lime.Key.Control);
			// A press on a cell that already has a portal end starts moving that end; a press
			// anywhere else in bounds starts a new link.
			if (CurrentTool == EditorTool.Portal && IsCellInBoard(BoardCellPos))
			{
				if (IsValidCell(BoardCellPos) && (GetCell(BoardCellPos).teleportSource != LogicBoard.InvalidCell || GetCell(BoardCellPos).teleportTarget != LogicBoard.InvalidCell))
					dragPortalCell = BoardCellPos;
				else
					drawPortalCell = BoardCellPos;
			}
			// With a timer already set, a click adds one turn only when isFirstClick is false and
			// the cell is the selected one; otherwise it just clears isFirstClick. A cell without
			// a timer jumps to 3 at once without clearing the flag, so from a fresh start the
			// clicks go 0 to 3, then 3 with the flag cleared, then 4.
			if ((CurrentTool == EditorTool.TimedMarble || CurrentTool == EditorTool.IceBomb) && IsValidCell(BoardCellPos))
			{
				var c = GetCell(BoardCellPos);
				// Cells without an item, or covered by desert, drop the selection and reset the
				// first-click state.
				if (c.Item != null && c.blocked != CellBlocker.Desert)
				{
					if (c.Item.turnLimit != 0 && (isFirstClick || SelectedCellPos != BoardCellPos))
					{
						isFirstClick = false;
					}
					else
					{
						if (c.Item.turnLimit == 0)
						{
							c.Item.turnLimit = 3;
						}
						else
						{
							c.Item.turnLimit++;
						}
						// turnsLeft restarts at the new limit, and the tool decides whether the
						// timer belongs to an ice bomb.
						c.Item.turnsLeft = c.Item.turnLimit;
						c.Item.iceBomb = CurrentTool == EditorTool.IceBomb;
					}
					SelectedCellPos = BoardCellPos;
				}
				else
				{
					SelectedCellPos = new Lime.IntVector2(-1, -1);
					isFirstClick = true;
				}
			}
			// Each click on a marble or random item steps its bonus from Horizontal to Vertical to
			// Area bomb to Kite and back to Horizontal; None also starts at Horizontal, and other
			// bonus values are left as they are.
			if (CurrentTool == EditorTool.PowerUp && IsValidCell(BoardCellPos))
			{
				Cell c = GetCell(BoardCellPos);
				if (c.Item != null)
				{
					// The comparison uses enum order, so every kind declared at or after
					// ItemMarble1 counts, plus ItemRandom.
					if (c.Item.kind >= ItemKind.ItemMarble1 || c.Item.kind == ItemKind.ItemRandom)
					{
						if (c.Item.bonus == BonusType.None || c.Item.bonus == BonusType.Kite)
						{
							c.Item.bonus = BonusType.HorizontalBomb;
						}
						else if (c.Item.bonus == BonusType.HorizontalBomb)
						{
							c.Item.bonus = BonusType.VerticalBomb;
						}
						else if (c.Item.bonus == BonusType.VerticalBomb)
						{
							c.Item.bonus = BonusType.AreaBomb;
						}
						else if (c.Item.bonus == BonusType.AreaBomb)
						{
							c.Item.bonus = BonusType.Kite;
						}
					}
				}
			}
			// Without Ctrl and with the lock off, a click on a free cell places the tool's level,
			// and a click on an obstacle raises it 1 to 2 to 3 and back to 1, clearing the item.
			// With Ctrl, every obstacle of the clicked level is raised the same way.
			if (CurrentTool >= EditorTool.BlockLv1 && CurrentTool <= EditorTool.BlockLv3 && IsValidCell(BoardCellPos))
			{
				Cell c = GetCell(BoardCellPos);
				if (c != null)
				{
					if (ctrl)
					{
						// invert level order
						if (c.blocked != CellBlocker.None)
						{
							if (c.blocked == CellBlocker.Obstacle1)
							{
								// The filter compares against c.blocked, which changes once c
								// itself is updated; ToList finishes the filter before any update,
								// so only cells of the original level are raised.
								EnumerateCells().Where(x => x.blocked == c.blocked).ToList().ForEach(x => x.blocked = x.originallyBlocked = CellBlocker.Obstacle2);
							}
							else if (c.blocked == CellBlocker.Obstacle2)
							{
								EnumerateCells().Where(x => x.blocked == c.blocked).ToList().ForEach(x => x.blocked = x.originallyBlocked = CellBlocker.Obstacle3);
							}
							else if (c.blocked == CellBlocker.Obstacle3)
							{
								EnumerateCells().Where(x => x.blocked == c.blocked).ToList().ForEach(x => x.blocked = x.originallyBlocked = CellBlocker.Obstacle1);
							}
						}
					}
					// set new bock or levelup
					else if (!BlockToolLocked)
					{
						if (c.blocked == CellBlocker.None)
						{
							// The mapping uses the three tool levels and the three obstacle levels
							// being consecutive in their enums; e.g. BlockLv2 gives Obstacle1 + 1.
							c.blocked = c.originallyBlocked = (CellBlocker)((int)CellBlocker.Obstacle1 + ((int)CurrentTool - (int)EditorTool.BlockLv1));
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Obstacle1)
						{
							c.blocked = CellBlocker.Obstacle2;
							c.originallyBlocked = CellBlocker.Obstacle2;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Obstacle2)
						{
							c.blocked = CellBlocker.Obstacle3;
							c.originallyBlocked = CellBlocker.Obstacle3;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Obstacle3)
						{
							c.blocked = CellBlocker.Obstacle1;
							c.originallyBlocked = CellBlocker.Obstacle1;
							c.Item = null;
						}
					}
				}
			}
			// Same click rules as for blocks, applied to the sticker levels; the Ctrl form changes
			// only the current blocker, not originallyBlocked.
			if (CurrentTool >= EditorTool.StickerLv1 && CurrentTool <= EditorTool.StickerLv3 && IsValidCell(BoardCellPos))
			{
				Cell c = GetCell(BoardCellPos);
				if (c != null)
				{
					if (ctrl)
					{
						// invert level order
						if (c.blocked != CellBlocker.None)
						{
							if (c.blocked == CellBlocker.Sticker1)
							{
								EnumerateCells().Where(x => x.blocked == c.blocked).ToList().ForEach(x => x.blocked = CellBlocker.Sticker2);
							}
							else if (c.blocked == CellBlocker.Sticker2)
							{
								EnumerateCells().Where(x => x.blocked == c.blocked).ToList().ForEach(x => x.blocked = CellBlocker.Sticker3);
							}
							else if (c.blocked == CellBlocker.Sticker3)
							{
								EnumerateCells().Where(x => x.blocked == c.blocked).ToList().ForEach(x => x.blocked = CellBlocker.Sticker1);
							}
						}
					}
					// set new bock or levelup
					else if (!StickerToolLocked)
					{
						if (c.blocked == CellBlocker.None)
						{
							c.blocked = c.originallyBlocked = (CellBlocker)((int)CellBlocker.Sticker1 + ((int)CurrentTool - (int)EditorTool.StickerLv1));
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Sticker1)
						{
							c.blocked = CellBlocker.Sticker2;
							c.originallyBlocked = CellBlocker.Sticker2;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Sticker2)
						{
							c.blocked = CellBlocker.Sticker3;
							c.originallyBlocked = CellBlocker.Sticker3;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Sticker3)
						{
							c.blocked = CellBlocker.Sticker1;
							c.originallyBlocked = CellBlocker.Sticker1;
							c.Item = null;
						}
					}
				}
			}
			// Same click rules for galantine levels, except that items in the cell are kept; the
			// confluent meshes are rebuilt after every click on a cell.
			if (CurrentTool >= EditorTool.GalantineLv1 && CurrentTool <= EditorTool.GalantineLv3 && IsValidCell(BoardCellPos))
			{
				Cell c = GetCell(BoardCellPos);
				if (c != null)
				{
					if (ctrl)
					{
						// invert level order
						if (c.blocked != CellBlocker.None)
						{
							if (c.blocked == CellBlocker.Galantine1)
							{
								EnumerateCells().Where(x => x.blocked == c.blocked).ToList().ForEach(x => x.blocked = CellBlocker.Galantine2);
							}
							else if (c.blocked == CellBlocker.Galantine2)
							{
								EnumerateCells().Where(x => x.blocked == c.blocked).ToList().ForEach(x => x.blocked = CellBlocker.Galantine3);
							}
							else if (c.blocked == CellBlocker.Galantine3)
							{
								EnumerateCells().Where(x => x.blocked == c.blocked).ToList().ForEach(x => x.blocked = CellBlocker.Galantine1);
							}
						}
					}
					// set new bock or levelup
					else if (!GalantineToolLocked)
					{
						if (c.blocked == CellBlocker.None)
						{
							c.blocked = c.originallyBlocked = (CellBlocker)((int)CellBlocker.Galantine1 + ((int)CurrentTool - (int)EditorTool.GalantineLv1));
						}
						else if (c.blocked == CellBlocker.Galantine1)
						{
							c.blocked = CellBlocker.Galantine2;
							c.originallyBlocked = CellBlocker.Galantine2;
						}
						else if (c.blocked == CellBlocker.Galantine2)
						{
							c.blocked = CellBlocker.Galantine3;
							c.originallyBlocked = CellBlocker.Galantine3;
						}
						else if (c.blocked == CellBlocker.Galantine3)
						{
							c.blocked = CellBlocker.Galantine1;
							c.originallyBlocked = CellBlocker.Galantine1;
						}
					}
					RefreshConfluentMeshesForGalantine();
				}
			}
			// Same click rules for galantine eggs, with items cleared; the meshes are rebuilt
			// after every click on a valid position.
			if (CurrentTool >= EditorTool.GalantineEggLv1 && CurrentTool <= EditorTool.GalantineEggLv3 && IsValidCell(BoardCellPos))
			{
				Cell c = GetCell(BoardCellPos);
				if (c != null)
				{
					if (ctrl)
					{
						// invert level order
						if (c.blocked != CellBlocker.None)
						{
							if (c.blocked == CellBlocker.Galantine1Egg)
							{
								EnumerateCells().Where(x => x.blocked == c.blocked).ToList().ForEach(x => x.blocked = CellBlocker.Galantine2Egg);
							}
							else if (c.blocked == CellBlocker.Galantine2Egg)
							{
								EnumerateCells().Where(x => x.blocked == c.blocked).ToList().ForEach(x => x.blocked = CellBlocker.Galantine3Egg);
							}
							else if (c.blocked == CellBlocker.Galantine3Egg)
							{
								EnumerateCells().Where(x => x.blocked == c.blocked).ToList().ForEach(x => x.blocked = CellBlocker.Galantine1Egg);
							}
						}
					}
					// set new bock or levelup
					else if (!GalantineEggToolLocked)
					{
						if (c.blocked == CellBlocker.None)
						{
							c.blocked = c.originallyBlocked = (CellBlocker)((int)CellBlocker.Galantine1Egg + ((int)CurrentTool - (int)EditorTool.GalantineEggLv1));
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Galantine1Egg)
						{
							c.blocked = CellBlocker.Galantine2Egg;
							c.originallyBlocked = CellBlocker.Galantine2Egg;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Galantine2Egg)
						{
							c.blocked = CellBlocker.Galantine3Egg;
							c.originallyBlocked = CellBlocker.Galantine3Egg;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Galantine3Egg)
						{
							c.blocked = CellBlocker.Galantine1Egg;
							c.originallyBlocked = CellBlocker.Galantine1Egg;
							c.Item = null;
						}
					}
				}
				RefreshConfluentMeshesForGalantine();
			}
			// Trash marbles are items, not blockers: a click on an item steps its trash kind 1 to
			// 2 to 3 and back to 1, leaving non-trash items alone, and a click on a free, chained
			// or iced cell without an item places the tool's trash level.
			if (CurrentTool >= EditorTool.TrashLv1 && CurrentTool <= EditorTool.TrashLv3 && IsValidCell(BoardCellPos))
			{
				Cell c = GetCell(BoardCellPos);
				if (c != null)
				{
					if (c.Item != null)
					{
						if (ctrl)
						{
							// invert level order
							if (c.Item.kind == ItemKind.ItemTrash1Kind)
							{
								EnumerateCells().Where(x => x.Item != null && x.Item.kind == c.Item.kind).ToList().ForEach(x => x.Item.kind = ItemKind.ItemTrash2Kind);
							}
							else if (c.Item.kind == ItemKind.ItemTrash2Kind)
							{
								EnumerateCells().Where(x => x.Item != null && x.Item.kind == c.Item.kind).ToList().ForEach(x => x.Item.kind = ItemKind.ItemTrash3Kind);
							}
							else if (c.Item.kind == ItemKind.ItemTrash3Kind)
							{
								EnumerateCells().Where(x => x.Item != null && x.Item.kind == c.Item.kind).ToList().ForEach(x => x.Item.kind = ItemKind.ItemTrash1Kind);
							}
						}
						// set new trash marble or levelup
						else if (!TrashToolLocked)
						{
							if (c.Item.kind == ItemKind.ItemTrash1Kind)
							{
								c.Item.kind = ItemKind.ItemTrash2Kind;
							}
							else if (c.Item.kind == ItemKind.ItemTrash2Kind)
							{
								c.Item.kind = ItemKind.ItemTrash3Kind;
							}
							else if (c.Item.kind == ItemKind.ItemTrash3Kind)
							{
								c.Item.kind = ItemKind.ItemTrash1Kind;
							}
						}
					}
					// set new trash marble
					else if ((c.blocked == CellBlocker.None || c.IsChained || c.IsIce) && !TrashToolLocked)
					{
						// ItemMarble1 is only a starting value; the tool range check above means
						// one of the three branches replaces it.
						var kind = ItemKind.ItemMarble1;
						if (CurrentTool == EditorTool.TrashLv1) kind = ItemKind.ItemTrash1Kind;
						else if (CurrentTool == EditorTool.TrashLv2) kind = ItemKind.ItemTrash2Kind;
						else if (CurrentTool == EditorTool.TrashLv3) kind = ItemKind.ItemTrash3Kind;
						c.Item = new Item() { kind = kind };
					}
				}
			}
			// Flips the spawn-inverted flag and rebuilds the spawner overlay at once, so the
			// change shows before any commit.
			if (CurrentTool == EditorTool.Spawner && IsValidCell(BoardCellPos))
			{
				var cell = GetCell(BoardCellPos);
				if (cell != null)
				{
					cell.IsSpawnInversed = !cell.IsSpawnInversed;
					ToggleSpawnersOverlay(true);
				}
			}
			// Flips the target-inverted flag and rebuilds the target overlay at once, so the
			// change shows before any commit.
			if (CurrentTool == EditorTool.CornerstoneTarget && IsValidCell(BoardCellPos))
			{
				var cell = GetCell(BoardCellPos);
				if (cell != null)
				{
					cell.IsCornerstoneTargetInversed = !cell.IsCornerstoneTargetInversed;
					ToggleCornerstoneTargetsOverlay(true);
				}
			}
		}

		/// <summary>
		/// Reverse of ButtonPress: each layered blocker or trash item drops one level and is
		/// removed from level 1, and match-around groups and hidden objects covering the clicked
		/// cell are deleted.
		/// </summary>
		protected internal void RightButtonPress()
		{
			bool ctrl = Input.IsKeyPressed(Lime.Key.Control);
			// After the selecting click, each right click lowers a limit above 3 by one, and a
			// limit of 3 drops to 0, removing the timer; each change is committed right away. E.g.
			// 5, then 4, then 3, then 0.
			if ((CurrentTool == EditorTool.TimedMarble || CurrentTool == EditorTool.IceBomb) && IsValidCell(BoardCellPos))
			{
				var c = GetCell(BoardCellPos);
				if (c.Item != null && c.blocked != CellBlocker.Desert)
				{
					if (isFirstClick || SelectedCellPos != BoardCellPos)
					{
						isFirstClick = false;
					}
					else
					{
						if (c.Item.turnLimit == 3)
						{
							c.Item.turnLimit = 0;
							c.Item.iceBomb = false;
						}
						else if (c.Item.turnLimit > 3)
						{
							c.Item.turnLimit--;
							c.Item.iceBomb = CurrentTool == EditorTool.IceBomb;
						}
						c.Item.turnsLeft = c.Item.turnLimit;
						CommitChange();
					}
					// A cell whose timer is gone loses the selection, otherwise it stays selected
					// for further clicks; isFirstClick is not reset either way.
					if (c.Item.turnsLeft == 0)
					{
						SelectedCellPos = new Lime.IntVector2(-1, -1);
					}
					else
					{
						SelectedCellPos = BoardCellPos;
					}
				}
				else
				{
					SelectedCellPos = new Lime.IntVector2(-1, -1);
					isFirstClick = true;
				}
			}
			// Without Ctrl, the obstacle on this cell drops one level, and level 1 is removed;
			// with Ctrl, every obstacle of the clicked level drops together. Items in the changed
			// cells are cleared.
			if (CurrentTool >= EditorTool.BlockLv1 && CurrentTool <= EditorTool.BlockLv3 && IsValidCell(BoardCellPos))
			{
				Cell c = GetCell(BoardCellPos);
				if (c != null)
				{
					if (ctrl)
					{
						// invert level order
						if (c.blocked == CellBlocker.Obstacle1)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Obstacle1).ToList().ForEach(x => { x.blocked = CellBlocker.None; x.originallyBlocked = CellBlocker.None; x.Item = null; });
						}
						else if (c.blocked == CellBlocker.Obstacle2)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Obstacle2).ToList().ForEach(x => { x.blocked = CellBlocker.Obstacle1; x.originallyBlocked = CellBlocker.Obstacle1; x.Item = null; });
						}
						else if (c.blocked == CellBlocker.Obstacle3)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Obstacle3).ToList().ForEach(x => { x.blocked = CellBlocker.Obstacle2; x.originallyBlocked = CellBlocker.Obstacle2; x.Item = null; });
						}
					}
					// set new bock or levelup
					else if (!BlockToolLocked)
					{
						if (c.blocked == CellBlocker.Obstacle1)
						{
							c.blocked = CellBlocker.None;
							c.originallyBlocked = CellBlocker.None;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Obstacle2)
						{
							c.blocked = CellBlocker.Obstacle1;
							c.originallyBlocked = CellBlocker.Obstacle1;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Obstacle3)
						{
							c.blocked = CellBlocker.Obstacle2;
							c.originallyBlocked = CellBlocker.Obstacle2;
							c.Item = null;
						}
					}
				}
			}
			// Same lowering rules as for blocks, applied to stickers.
			if (CurrentTool >= EditorTool.StickerLv1 && CurrentTool <= EditorTool.StickerLv3 && IsValidCell(BoardCellPos))
			{
				Cell c = GetCell(BoardCellPos);
				if (c != null)
				{
					if (ctrl)
					{
						// invert level order
						if (c.blocked == CellBlocker.Sticker1)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Sticker1).ToList().ForEach(x => { x.blocked = CellBlocker.None; x.originallyBlocked = CellBlocker.None; x.Item = null; });
						}
						else if (c.blocked == CellBlocker.Sticker2)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Sticker2).ToList().ForEach(x => { x.blocked = CellBlocker.Sticker1; x.originallyBlocked = CellBlocker.Sticker1; x.Item = null; });
						}
						else if (c.blocked == CellBlocker.Sticker3)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Sticker3).ToList().ForEach(x => { x.blocked = CellBlocker.Sticker2; x.originallyBlocked = CellBlocker.Sticker2; x.Item = null; });
						}
					}
					// set new bock or levelup
					else if (!StickerToolLocked)
					{
						if (c.blocked == CellBlocker.Sticker1)
						{
							c.blocked = CellBlocker.None;
							c.originallyBlocked = CellBlocker.None;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Sticker2)
						{
							c.blocked = CellBlocker.Sticker1;
							c.originallyBlocked = CellBlocker.Sticker1;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Sticker3)
						{
							c.blocked = CellBlocker.Sticker2;
							c.originallyBlocked = CellBlocker.Sticker2;
							c.Item = null;
						}
					}
				}
			}
			// Same lowering rules applied to galantines; here the items in changed cells are
			// cleared too.
			if (CurrentTool >= EditorTool.GalantineLv1 && CurrentTool <= EditorTool.GalantineLv3 && IsValidCell(BoardCellPos))
			{
				Cell c = GetCell(BoardCellPos);
				if (c != null)
				{
					if (ctrl)
					{
						// invert level order
						if (c.blocked == CellBlocker.Galantine1)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Galantine1).ToList().ForEach(x => { x.blocked = CellBlocker.None; x.originallyBlocked = CellBlocker.None; x.Item = null; });
						}
						else if (c.blocked == CellBlocker.Galantine2)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Galantine2).ToList().ForEach(x => { x.blocked = CellBlocker.Galantine1; x.originallyBlocked = CellBlocker.Galantine1; x.Item = null; });
						}
						else if (c.blocked == CellBlocker.Galantine3)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Galantine3).ToList().ForEach(x => { x.blocked = CellBlocker.Galantine2; x.originallyBlocked = CellBlocker.Galantine2; x.Item = null; });
						}
					}
					// set new bock or levelup
					else if (!GalantineToolLocked)
					{
						if (c.blocked == CellBlocker.Galantine1)
						{
							c.blocked = CellBlocker.None;
							c.originallyBlocked = CellBlocker.None;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Galantine2)
						{
							c.blocked = CellBlocker.Galantine1;
							c.originallyBlocked = CellBlocker.Galantine1;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Galantine3)
						{
							c.blocked = CellBlocker.Galantine2;
							c.originallyBlocked = CellBlocker.Galantine2;
							c.Item = null;
						}
					}
				}
			}
			// Same lowering rules applied to galantine eggs.
			if (CurrentTool >= EditorTool.GalantineEggLv1 && CurrentTool <= EditorTool.GalantineEggLv3 && IsValidCell(BoardCellPos))
			{
				Cell c = GetCell(BoardCellPos);
				if (c != null)
				{
					if (ctrl)
					{
						// invert level order
						if (c.blocked == CellBlocker.Galantine1Egg)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Galantine1Egg).ToList().ForEach(x => { x.blocked = CellBlocker.None; x.originallyBlocked = CellBlocker.None; x.Item = null; });
						}
						else if (c.blocked == CellBlocker.Galantine2Egg)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Galantine2Egg).ToList().ForEach(x => { x.blocked = CellBlocker.Galantine1Egg; x.originallyBlocked = CellBlocker.Galantine1Egg; x.Item = null; });
						}
						else if (c.blocked == CellBlocker.Galantine3Egg)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Galantine3Egg).ToList().ForEach(x => { x.blocked = CellBlocker.Galantine2Egg; x.originallyBlocked = CellBlocker.Galantine2Egg; x.Item = null; });
						}
					}
					// set new bock or levelup
					else if (!GalantineEggToolLocked)
					{
						if (c.blocked == CellBlocker.Galantine1Egg)
						{
							c.blocked = CellBlocker.None;
							c.originallyBlocked = CellBlocker.None;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Galantine2Egg)
						{
							c.blocked = CellBlocker.Galantine1Egg;
							c.originallyBlocked = CellBlocker.Galantine1Egg;
							c.Item = null;
						}
						else if (c.blocked == CellBlocker.Galantine3Egg)
						{
							c.blocked = CellBlocker.Galantine2Egg;
							c.originallyBlocked = CellBlocker.Galantine2Egg;
							c.Item = null;
						}
					}
				}
			}
			// Level 1 trash is deleted and higher levels drop one; with Ctrl this applies to every
			// trash item of the clicked level.
			if (CurrentTool >= EditorTool.TrashLv1 && CurrentTool <= EditorTool.TrashLv3 && IsValidCell(BoardCellPos))
			{
				Cell c = GetCell(BoardCellPos);
				if (c != null && c.Item != null)
				{
					if (ctrl)
					{
						// invert level order
						if (c.Item.kind == ItemKind.ItemTrash1Kind)
						{
							EnumerateCells().Where(x => x.Item != null && x.Item.kind == ItemKind.ItemTrash1Kind).ToList().ForEach(x => x.Item = null);
						}
						else if (c.Item.kind == ItemKind.ItemTrash2Kind)
						{
							EnumerateCells().Where(x => x.Item != null && x.Item.kind == ItemKind.ItemTrash2Kind).ToList().ForEach(x => x.Item.kind = ItemKind.ItemTrash1Kind);
						}
						else if (c.Item.kind == ItemKind.ItemTrash3Kind)
						{
							EnumerateCells().Where(x => x.Item != null && x.Item.kind == ItemKind.ItemTrash3Kind).ToList().ForEach(x => x.Item.kind = ItemKind.ItemTrash2Kind);
						}
					}
					// set new bock or levelup
					else if (!TrashToolLocked)
					{
						if (c.Item.kind == ItemKind.ItemTrash1Kind)
						{
							c.Item = null;
						}
						else if (c.Item.kind == ItemKind.ItemTrash2Kind)
						{
							c.Item.kind = ItemKind.ItemTrash1Kind;
						}
						else if (c.Item.kind == ItemKind.ItemTrash3Kind)
						{
							c.Item.kind = ItemKind.ItemTrash2Kind;
						}
					}
				}
			}
			// Collects every match-around group whose computed cells include the clicked cell,
			// then removes them; collecting into a set first means MatchArounds is not changed
			// while it is being enumerated, and a group that lists the cell twice is removed once.
			if (CurrentTool.IsMatchAround() && IsValidCell(BoardCellPos) && GetCell(BoardCellPos) != null)
			{
				var boardMatchArounds = new System.Collections.Generic.HashSet<MatchAround>();
				foreach (var matchAround in MatchArounds)
				{
					foreach (var cellPos in MatchAround.CalcCells(matchAround, this))
					{
						if (cellPos == BoardCellPos) boardMatchArounds.Add(matchAround);
					}
				}
				foreach (var boardMatchAround in boardMatchArounds)
				{
					boardMatchAround.Remove(this, true);
					MatchArounds.Remove(boardMatchAround);
				}
			}
			// Hidden objects store cell offsets relative to their Position; any object with an
			// offset landing on the clicked cell is removed.
			if (CurrentTool == EditorTool.HiddenObject && IsValidCell(BoardCellPos))
			{
				var boardHiddenObject = new System.Collections.Generic.HashSet<HiddenObject>();
				// The query reads HiddenObjects lazily, so its results are copied into a set
				// before anything is removed from that list.
				var hiObject = HiddenObjects.Where(hoi => hoi.Cells.Any(c => c + hoi.Position == BoardCellPos));

				foreach (var hidden in hiObject) boardHiddenObject.Add(hidden);

				foreach (var hidden in boardHiddenObject) HiddenObjects.Remove(hidden);
			}
		}

		/// <summary>
		/// Two null items are equal and one null item is not; only the listed fields are compared,
		/// so differences in other data such as position are ignored.
		/// </summary>
		bool AreItemsEqual(Item a, Item b)
		{
			if (a == null) return b == null;
			if (b == null) return false;
			return a.blockerBombBasisItemKind == b.blockerBombBasisItemKind &&
				a.kind == b.kind &&
				a.turnLimit == b.turnLimit &&
				a.turnsLeft == b.turnsLeft &&
				a.iceBomb == b.iceBomb &&
				a.bonus == b.bonus;
		}

		/// <summary>
		/// Field-by-field test used by LoadDiff; fields not listed, such as fall direction, portal
		/// links, originallyBlocked or the waffle, never count as differences.
		/// </summary>
		bool AreCellsEqual(Cell a, Cell b)
		{
			if (a == null) return b == null;
			if (b == null) return false;
			return a.armour == b.armour &&
				a.autoBreakAttribute == b.autoBreakAttribute &&
				a.blocked == b.blocked &&
				a.blockedByTornado == b.blockedByTornado &&
				a.blockedHitCount == b.blockedHitCount &&
				a.cornerstoneSpawner == b.cornerstoneSpawner &&
				a.cornerstoneTarget == b.cornerstoneTarget &&
				a.flag == b.flag &&
				a.iceVisualState == b.iceVisualState &&
				a.isSqueezed == b.isSqueezed &&
				a.state == b.state &&
				a.stickerRegenerating == b.stickerRegenerating &&
				a.teleportSpawner == b.teleportSpawner &&
				a.unremovableBlocker == b.unremovableBlocker &&
				AreItemsEqual(a.Item, b.Item) &&
				a.isLockedByLongboard == b.isLockedByLongboard;
		}

		/// <summary>
		/// Loads another board over this one and records in cellsWithErrors each position whose
		/// contents or match-around stage changed, for the red-cross overlay. A position whose
		/// contents and stage both changed is recorded twice.
		/// </summary>
		public void LoadDiff(string otherBoard)
		{
			// Clone is shallow: the copy holds the Cell references the grid had before loading.
			var cellsBefore = (Cell[,])cells.Clone();
			// Per position, the stage of the match-around group covering it, or -1 for none; where
			// groups overlap, the last group in MatchArounds wins.
			var matchAroundsBefore = new int[Width, Height];
			for (int x = 0; x < Width; ++x)
				for (int y = 0; y < Height; ++y)
					matchAroundsBefore[x, y] = -1;
			foreach (var ma in MatchArounds)
			{
				foreach (var cell in MatchAround.CalcCells(ma, this))
				{
					matchAroundsBefore[cell.X, cell.Y] = ma.Stage;
				}
			}
			// Unlike Undo, the grid is not emptied first and no derived data is rebuilt.
			LoadFromString(otherBoard, true);
			cellsWithErrors.Clear();
			var matchAroundsAfter = new int[Width, Height];
			for (int x = 0; x < Width; ++x)
				for (int y = 0; y < Height; ++y)
					matchAroundsAfter[x, y] = -1;
			foreach (var ma in MatchArounds)
			{
				foreach (var cell in MatchAround.CalcCells(ma, this))
				{
					matchAroundsAfter[cell.X, cell.Y] = ma.Stage;
				}
			}
			for (int x = 0; x < Width; ++x)
			{
				for (int y = 0; y < Height; ++y)
				{
					if (!AreCellsEqual(cellsBefore[x, y], cells[x, y]))
					{
						cellsWithErrors.Add(new Lime.IntVector2(x, y));
					}
					if (matchAroundsBefore[x, y] != matchAroundsAfter[x, y])
					{
						cellsWithErrors.Add(new Lime.IntVector2(x, y));
					}
				}
			}
		}

		/// <summary>
		/// Marks every position, holes included, for which the match processor finds no possible
		/// match, after clearing earlier marks.
		/// </summary>
		public void Test_IsMatchForCellExists()
		{
			cellsWithErrors.Clear();
			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					var pos = new Lime.IntVector2(x, y);
					if (!matchProcessor.IsMatchForCellExists(pos, true))
					{
						cellsWithErrors.Add(pos);
					}
				}
			}
		}

		public void Test_ClearErrorOverlays()
		{
			cellsWithErrors.Clear();
		}

		/// <summary>
		/// Ends a portal gesture and resets both portal gesture fields, whether or not a link was
		/// made.
		/// </summary>
		private void ButtonRelease()
		{
			// here we think that validity of cells was already checked
			if (IsValidCell(drawPortalCell) && IsValidCell(BoardCellPos) && drawPortalCell != BoardCellPos)
			{
				// The press cell becomes the entrance and the release cell the exit, when both are
				// valid and different.
				Cell c1 = GetCell(drawPortalCell);
				Cell c2 = GetCell(BoardCellPos);
				// A cell takes part in at most one link, so if either cell already has a portal
				// end, nothing is created.
				if (c1.teleportSource == LogicBoard.InvalidCell && c1.teleportTarget == LogicBoard.InvalidCell
					&& c2.teleportSource == LogicBoard.InvalidCell && c2.teleportTarget == LogicBoard.InvalidCell)
				{
					c1.teleportTarget = BoardCellPos;
					c2.teleportSource = drawPortalCell;
				}
			}
			drawPortalCell = LogicBoard.InvalidCell;
			dragPortalCell = LogicBoard.InvalidCell;
		}

		/// <summary>
		/// After the base draw, adds a two-digit turn counter for items with a timer and, for
		/// blocker bombs, the bomb icon tinted with the color of the wrapped item.
		/// </summary>
		protected override void DrawItem(Lime.IntVector2 cellPos, Lime.Color4 globalColor)
		{
			base.DrawItem(cellPos, globalColor);
			// draw turn count markers
			Cell c = cells[cellPos.X, cellPos.Y];
			if (c.Item.turnLimit > 0)
			{
				// Pads to two digits: a limit of 3 shows "03" and 12 shows "12".
				string turnCount = string.Format(c.Item.turnLimit > 9 ? "{0}" : "0{0}", c.Item.turnLimit);
				// Font size 30 is divided by the world scale, so the text size follows the inverse
				// of that scale.
				RenderInfoString(c.Item.position, 30f / Match.Source.ResolutionWorldCoordinator.Instance.WorldScale, turnCount);
			}
			// draw blocker bomb
			if (c.Item.kind == ItemKind.ItemBlockerBombKind)
			{
				Lime.IntVector2 c2 = GetCellCoords(c.Item.position);
				// A random basis uses the last palette color plus a half-transparent random-item
				// overlay; other kinds index the palette by their enum value.
				if (c.Item.blockerBombBasisItemKind == ItemKind.ItemRandom)
				{
					DrawSpriteOverCell(blockerBombTexture, c2.X, c2.Y, palette.Last(), Direction.Down);
					DrawSpriteOverCell(randomItemTexture, c2.X, c2.Y, new Lime.Color4(255, 255, 255, 128), Direction.Down);
				}
				else
				{
					DrawSpriteOverCell(blockerBombTexture, c2.X, c2.Y, palette[(int)c.Item.blockerBombBasisItemKind], Direction.Down);
				}
			}
		}

		/// <summary>
		/// Sets the wall slot nearest the press point, or does nothing when GetClosestWall finds no
		/// valid slot; ContinueDrawingBaffleWalls handles the rest of the drag.
		/// </summary>
		private void SetFirstBaffleWall(Lime.Vector2 mouse, Wall value)
		{
			Lime.IntVector2 boardCellPos;
			bool vertical;
			if (GetClosestWall(mouse, out boardCellPos, out vertical))
			{
				if (vertical)
				{
					baffleWallsBoard.verticalWalls[boardCellPos.X, boardCellPos.Y] = value;
				}
				else
				{
					baffleWallsBoard.horizontalWalls[boardCellPos.X, boardCellPos.Y] = value;
				}
			}
		}

		/// <summary>
		/// Snaps the mouse to the nearest grid vertex and, when that vertex is one step along a row
		/// or column from the previous one, sets the wall on the edge between them.
		/// </summary>
		private void ContinueDrawingBaffleWalls(Lime.Vector2 mouse, Wall value)
		{
			// find cell
			int x = (int)System.Math.Floor((mouse.X + LogicBoard.CellSize.X * 0.5f) / LogicBoard.CellSize.X);
			// Adding half a cell before Floor rounds to the nearest vertex; e.g. with cells 100
			// wide, x 149 gives 1 and x 151 gives 2.
			int y = (int)System.Math.Floor((mouse.Y + LogicBoard.CellSize.Y * 0.5f) / LogicBoard.CellSize.Y);
			// Vertices run from 0 to Width and 0 to Height, one more than the cells; a point
			// outside that range ends the stroke.
			if (x < 0 || x > Width || y < 0 || y > Height)
			{
				drawWallVertex = LogicBoard.InvalidCell;
				return;
			}
			// add wall beetween
			if (drawWallVertex != LogicBoard.InvalidCell)
			{
				// Same vertex row means a horizontal wall; y must be an inner line, not 0 or
				// Height, because horizontal walls are indexed by the cell above, y - 1.
				if (drawWallVertex.Y == y && y > 0 && y < Height)
				{
					// horizontal wall
					if (drawWallVertex.X - 1 == x)
					{
						// Moving left one vertex, the edge runs from x to x + 1 and belongs to
						// column x; moving right, it belongs to the previous vertex's column.
						if (IsValidWallPosition(x, y - 1, false))
							baffleWallsBoard.horizontalWalls[x, y - 1] = value;
					}
					else if (drawWallVertex.X + 1 == x)
					{
						if (IsValidWallPosition(drawWallVertex.X, y - 1, false))
							baffleWallsBoard.horizontalWalls[drawWallVertex.X, y - 1] = value;
					}
				}
				else if (drawWallVertex.X == x && x > 0 && x < Width)
				{
					// vertical wall
					if (drawWallVertex.Y - 1 == y)
					{
						// Vertical walls are indexed by the column to their left, x - 1, and by
						// the row of the upper of the two vertices.
						if (IsValidWallPosition(x - 1, y, true))
							baffleWallsBoard.verticalWalls[x - 1, y] = value;
					}
					else if (drawWallVertex.Y + 1 == y)
					{
						if (IsValidWallPosition(x - 1, drawWallVertex.Y, true))
							baffleWallsBoard.verticalWalls[x - 1, drawWallVertex.Y] = value;
					}
				}
			}
			// Stored even when no wall was set, so a diagonal or longer jump restarts the stroke
			// from the new vertex.
			drawWallVertex.X = x;
			drawWallVertex.Y = y;
		}

		protected override void OnUpdate(float delta)
		{
			// The inverse of the frame's local-to-world transform maps the window mouse into board
			// space, where cell (x, y) starts at CellSize * (x, y).
			Lime.Matrix32 m = frame.LocalToWorldTransform;
			m = m.CalcInversed();
			Lime.Vector2 mouse = m.TransformVector(frame.Input.MousePosition);
			// Floor keeps negative coordinates outside the grid: mouse.X of -10 gives -1, not 0.
			int x = (int)System.Math.Floor(mouse.X / LogicBoard.CellSize.X);
			int y = (int)System.Math.Floor(mouse.Y / LogicBoard.CellSize.Y);
			BoardCellPos = new Lime.IntVector2(x, y);
			bool ctrl = Input.IsKeyPressed(Lime.Key.Control);
			// process mouse keys events while game is not running
			if (!disableInput && active && Input.WasMousePressed(0))
			{
				// A left press starts a drawing drag; clickingCell remembers whether the press was
				// over the board for the click test at release.
				drawingMode = true;
				if (IsCellInBoard(BoardCellPos))
				{
					clickingCell = BoardCellPos;
				}
				else
				{
					clickingCell = LogicBoard.InvalidCell;
				}
				// Unbreakable walls are set at the press point at once, and the drag continues the
				// stroke.
				if (CurrentTool == EditorTool.Walls)
				{
					SetFirstBaffleWall(mouse, Wall.Unbreakable);
				}
				else if (CurrentTool == EditorTool.WallLv1 || CurrentTool == EditorTool.WallLv2 || CurrentTool == EditorTool.WallLv3)
				{
					// A press on an existing level wall cycles it 1 to 2 to 3 and back to 1 and
					// ends the drag at once with a commit, so moving afterwards paints nothing. On
					// an empty or unbreakable slot the tool's level is placed and the drag
					// continues.
					Lime.IntVector2 boardCellPos;
					bool vertical;
					if (GetClosestWall(mouse, out boardCellPos, out vertical))
					{
						Wall wall;
						if (vertical)
						{
							wall = baffleWallsBoard.verticalWalls[boardCellPos.X, boardCellPos.Y];
						}
						else
						{
							wall = baffleWallsBoard.horizontalWalls[boardCellPos.X, boardCellPos.Y];
						}
						if (wall == Wall.Level1)
						{
							wall = Wall.Level2;
							drawingMode = false;
						}
						else if (wall == Wall.Level2)
						{
							wall = Wall.Level3;
							drawingMode = false;
						}
						else if (wall == Wall.Level3)
						{
							wall = Wall.Level1;
							drawingMode = false;
						}
						else if (CurrentTool == EditorTool.WallLv1) wall = Wall.Level1;
						else if (CurrentTool == EditorTool.WallLv2) wall = Wall.Level2;
						else wall = Wall.Level3;
						if (vertical)
						{
							baffleWallsBoard.verticalWalls[boardCellPos.X, boardCellPos.Y] = wall;
						}
						else
						{
							baffleWallsBoard.horizontalWalls[boardCellPos.X, boardCellPos.Y] = wall;
						}
						if (!drawingMode)
						{
							CommitChange();
						}
					}
				}
				else if (CurrentTool == EditorTool.FallDirection)
				{
					// The fall-direction stroke starts at the press cell.
					lastDrawFallDirectionCell = BoardCellPos;
				}
			}
			// Release order: the portal gesture is completed, a release on the same valid cell as
			// the press runs CellClick, and then everything done during the drag becomes one
			// history step.
			if (drawingMode && Input.WasMouseReleased(0))
			{
				drawingMode = false;
				ButtonRelease();
				if (IsValidCell(clickingCell) && BoardCellPos == clickingCell)
				{
					CellClick();
				}
				CommitChange();
			}
			// The right button is read as key Mouse1; a right press starts erasing, and with any
			// wall tool it clears the nearest slot at once.
			if (!disableInput && active && Input.WasKeyPressed(Lime.Key.Mouse1))
			{
				erasingMode = true;
				if (CurrentTool == EditorTool.Walls || CurrentTool == EditorTool.WallLv1 || CurrentTool == EditorTool.WallLv2 || CurrentTool == EditorTool.WallLv3)
				{
					SetFirstBaffleWall(mouse, Wall.None);
				}
			}
			if (erasingMode && Input.WasKeyReleased(Lime.Key.Mouse1))
			{
				erasingMode = false;
				CommitChange();
			}
			// Ending both drags, or leaving the board, drops the wall vertex so the next stroke
			// does not join the last point.
			if ((!drawingMode && !erasingMode) || !IsCellInBoard(BoardCellPos))
			{
				drawWallVertex = LogicBoard.InvalidCell;
			}
			// process drawing mode while game is not running
			active = The.Application.Window.Active;
			// Runs every frame while the left drag is active over the board, so each cell the
			// cursor passes is painted.
			if (drawingMode && !erasingMode && IsCellInBoard(BoardCellPos))
			{
				// Any focused widget loses its focus once painting runs over the board.
				Lime.Widget.Focused?.RevokeFocus();
				Cell c = cells[BoardCellPos.X, BoardCellPos.Y];
				switch (CurrentTool)
				{
					// The item kind is ItemMarble1 plus the tool's offset from Item1, e.g. Item3
					// gives ItemMarble1 + 2, so both enums must keep these members in the same
					// consecutive order.
					case EditorTool.Item1:
					case EditorTool.Item2:
					case EditorTool.Item3:
					case EditorTool.Item4:
					case EditorTool.Item5:
					case EditorTool.Item6:
					case EditorTool.Item7:
					case EditorTool.Item8:
					case EditorTool.Item9:
					case EditorTool.Item10:
					case EditorTool.Item11:
						if (c != null && (c.blocked == CellBlocker.None || c.IsChained || c.IsIce))
						{
							c.Item = new Item();
							c.Item.kind = ItemKind.ItemMarble1 + (CurrentTool - EditorTool.Item1);
						}
						break;
					// Fills a hole with a new cell; cells that already exist are left as they are.
					case EditorTool.NormalCell:
						if (c == null)
						{
							c = new Cell(BoardCellPos.X, BoardCellPos.Y);
							cells[BoardCellPos.X, BoardCellPos.Y] = c;
							// Inherit falling direction from neighbours
							foreach (var dir in DirectionHelpers.All)
							{
								// Each valid neighbour in the order of DirectionHelpers.All
								// overwrites the direction, so the last valid neighbour in that
								// order wins; with none, the cell keeps its default.
								var pos = BoardCellPos + DirectionHelpers.ToIntVector(dir);
								if (IsValidCell(pos))
								{
									c.FallDirection = GetCell(pos).FallDirection;
								}
							}
						}
						break;
					case EditorTool.Walls:
						ContinueDrawingBaffleWalls(mouse, Wall.Unbreakable);
						break;
					case EditorTool.WallLv1:
						ContinueDrawingBaffleWalls(mouse, Wall.Level1);
						break;
					case EditorTool.WallLv2:
						ContinueDrawingBaffleWalls(mouse, Wall.Level2);
						break;
					case EditorTool.WallLv3:
						ContinueDrawingBaffleWalls(mouse, Wall.Level3);
						break;
					// Armour is refused on deep desert, matching the deep desert tool, which
					// refuses armoured cells.
					case EditorTool.ArmourLv1:
						if (c != null && c.blocked != CellBlocker.DeepDesert)
							c.armour = 1;
						break;
					case EditorTool.ArmourLv2:
						if (c != null && c.blocked != CellBlocker.DeepDesert)
							c.armour = 2;
						break;
					// Chain and double chain can replace each other or go on a free cell; other
					// blockers are kept.
					case EditorTool.Chain:
						if (c != null && ((c.blocked == CellBlocker.None) || c.IsChained))
						{
							c.blocked = CellBlocker.Chain;
						}
						break;
					case EditorTool.DoubleChain:
						if (c != null && ((c.blocked == CellBlocker.None) || c.IsChained))
						{
							c.blocked = CellBlocker.DoubleChain;
						}
						break;
					// Ice is placed at IceCube3, and only on free cells.
					case EditorTool.IceCube:
						if (c != null && c.blocked == CellBlocker.None)
						{
							c.blocked = CellBlocker.IceCube3;
						}
						break;
					// Block painting by drag happens only while the lock reads true; otherwise
					// ButtonPress's click cycling applies. Only free cells are painted, and their
					// items are cleared.
					case EditorTool.BlockLv1:
						if (c != null && c.blocked == CellBlocker.None && BlockToolLocked)
						{
							c.blocked = CellBlocker.Obstacle1;
							c.originallyBlocked = CellBlocker.Obstacle1;
							c.Item = null;
						}
						break;
					case EditorTool.BlockLv2:
						if (c != null && c.blocked == CellBlocker.None && BlockToolLocked)
						{
							c.blocked = CellBlocker.Obstacle2;
							c.originallyBlocked = CellBlocker.Obstacle2;
							c.Item = null;
						}
						break;
					case EditorTool.BlockLv3:
						if (c != null && c.blocked == CellBlocker.None && BlockToolLocked)
						{
							c.blocked = CellBlocker.Obstacle3;
							c.originallyBlocked = CellBlocker.Obstacle3;
							c.Item = null;
						}
						break;
					case EditorTool.StickerLv1:
						if (c != null && c.blocked == CellBlocker.None && StickerToolLocked)
						{
							c.blocked = CellBlocker.Sticker1;
							c.originallyBlocked = CellBlocker.Sticker1;
							c.Item = null;
						}
						break;
					case EditorTool.StickerLv2:
						if (c != null && c.blocked == CellBlocker.None && StickerToolLocked)
						{
							c.blocked = CellBlocker.Sticker2;
							c.originallyBlocked = CellBlocker.Sticker2;
							c.Item = null;
						}
						break;
					case EditorTool.StickerLv3:
						if (c != null && c.blocked == CellBlocker.None && StickerToolLocked)
						{
							c.blocked = CellBlocker.Sticker3;
							c.originallyBlocked = CellBlocker.Sticker3;
							c.Item = null;
						}
						break;
					case EditorTool.GalantineLv1:
						if (c != null && c.blocked == CellBlocker.None && GalantineToolLocked)
						{
							c.blocked = CellBlocker.Galantine1;
							c.originallyBlocked = CellBlocker.Galantine1;
							RefreshConfluentMeshesForGalantine();
						}
						break;
					case EditorTool.GalantineLv2:
						if (c != null && c.blocked == CellBlocker.None && GalantineToolLocked)
						{
							c.blocked = CellBlocker.Galantine2;
							c.originallyBlocked = CellBlocker.Galantine2;
							RefreshConfluentMeshesForGalantine();
						}
						break;
					case EditorTool.GalantineLv3:
						if (c != null && c.blocked == CellBlocker.None && GalantineToolLocked)
						{
							c.blocked = CellBlocker.Galantine3;
							c.originallyBlocked = CellBlocker.Galantine3;
							RefreshConfluentMeshesForGalantine();
						}
						break;
					case EditorTool.GalantineEggLv1:
						if (c != null && c.blocked == CellBlocker.None && GalantineEggToolLocked)
						{
							c.blocked = CellBlocker.Galantine1Egg;
							c.originallyBlocked = CellBlocker.Galantine1Egg;
							c.Item = null;
							RefreshConfluentMeshesForGalantine();
						}
						break;
					case EditorTool.GalantineEggLv2:
						if (c != null && c.blocked == CellBlocker.None && GalantineEggToolLocked)
						{
							c.blocked = CellBlocker.Galantine2Egg;
							c.originallyBlocked = CellBlocker.Galantine2Egg;
							c.Item = null;
							RefreshConfluentMeshesForGalantine();
						}
						break;
					case EditorTool.GalantineEggLv3:
						if (c != null && c.blocked == CellBlocker.None && GalantineEggToolLocked)
						{
							c.blocked = CellBlocker.Galantine3Egg;
							c.originallyBlocked = CellBlocker.Galantine3Egg;
							c.Item = null;
							RefreshConfluentMeshesForGalantine();
						}
						break;
					// Trash can be painted on free or chained cells, but not on iced ones, unlike
					// plain items.
					case EditorTool.TrashLv1:
						if (c != null && TrashToolLocked && (c.blocked == CellBlocker.None || c.IsChained))
						{
							c.Item = new Item();
							c.Item.kind = ItemKind.ItemTrash1Kind;
						}
						break;
					case EditorTool.TrashLv2:
						if (c != null && TrashToolLocked && (c.blocked == CellBlocker.None || c.IsChained))
						{
							c.Item = new Item();
							c.Item.kind = ItemKind.ItemTrash2Kind;
						}
						break;
					case EditorTool.TrashLv3:
						if (c != null && TrashToolLocked && (c.blocked == CellBlocker.None || c.IsChained))
						{
							c.Item = new Item();
							c.Item.kind = ItemKind.ItemTrash3Kind;
						}
						break;
					// A cornerstone replaces whatever item the free or chained cell held.
					case EditorTool.Cornerstone:
						if (c != null && (c.blocked == CellBlocker.None || c.IsChained))
						{
							c.Item = new Item();
							c.Item.kind = ItemKind.ItemCornerstoneKind;
						}
						break;
					// Wraps the cell's current item into a blocker bomb that remembers the wrapped
					// kind, which DrawItem uses for its tint.
					case EditorTool.BlockerBomb:
						if (c != null && c.Item != null && c.Item.IsNotResourceMarble)
						{
							var item = new Item();
							item.kind = ItemKind.ItemBlockerBombKind;
							item.blockerBombBasisItemKind = c.Item.kind;
							c.Item = item;
						}
						break;
					case EditorTool.Desert:
						if (c != null && c.blocked == CellBlocker.None)
						{
							c.blocked = CellBlocker.Desert;
						}
						break;
					// Deep desert needs a free cell with no armour, no cornerstone and no hidden
					// object over it, and it removes butter, which the Butter tool refuses to put
					// on deep desert.
					case EditorTool.DeepDesert:
						if (c != null
							&& c.blocked == CellBlocker.None
							&& (c.armour == 0)
							&& (c.Item == null || c.Item.kind != ItemKind.ItemCornerstoneKind)
							&& (HiddenObjects.Count == 0 || !HiddenObjects.Any(ho => ho.Contains(c.Position))))
						{
							c.blocked = CellBlocker.DeepDesert;
							c.hasButter = false;
						}
						break;
					// A flash bomb is placed only in a free cell without an item.
					case EditorTool.PowerUp:
						if (c != null && c.Item == null && c.blocked == CellBlocker.None)
						{
							c.Item = new Item();
							c.Item.kind = ItemKind.ItemFlashBombKind;
							c.blocked = CellBlocker.None;
						}
						break;
					// Marks an item as a mystery bag when its kind allows it or when it is a
					// random item.
					case EditorTool.MysteryBox:
						if (c != null && c.Item != null && (CanMakeMysteryBoxFrom(c.Item.kind) || c.Item.kind == ItemKind.ItemRandom))
						{
							c.Item.bonus = BonusType.MysteryBag;
						}
						break;
					case EditorTool.Random:
						if (c != null && (c.blocked == CellBlocker.None || c.IsChained || c.IsIce))
						{
							c.Item = new Item();
							c.Item.kind = ItemKind.ItemRandom;
						}
						break;
					// Butter is allowed on every cell except deep desert, whatever else the cell
					// holds.
					case EditorTool.Butter:
						if (c != null && c.blocked != CellBlocker.DeepDesert)
						{
							c.hasButter = true;
						}
						break;
					// WaffleLv0 keeps the WaffleEmpty type, and the three levels map to Waffle1 to
					// Waffle3; painting is allowed on free cells and on cells that are already
					// waffles.
					case EditorTool.WaffleLv1:
					case EditorTool.WaffleLv2:
					case EditorTool.WaffleLv3:
					case EditorTool.WaffleLv0:
						if (c != null && (c.blocked == CellBlocker.None || c.IsWaffle))
						{
							var type = CellBlocker.WaffleEmpty;
							switch (CurrentTool)
							{
								case EditorTool.WaffleLv1:
									type = CellBlocker.Waffle1;
									break;
								case EditorTool.WaffleLv2:
									type = CellBlocker.Waffle2;
									break;
								case EditorTool.WaffleLv3:
									type = CellBlocker.Waffle3;
									break;
							}
							// A type change resets the visible state to empty and cancels the
							// click for this drag, so one press cannot both set the type and,
							// through CellClick at release, raise the fill.
							if (c.originallyBlocked != type)
							{
								c.originallyBlocked = type;
								c.blocked = CellBlocker.WaffleEmpty;
								clickingCell = LogicBoard.InvalidCell;
							}
							// The first painted cell reuses its own waffle unless it has none or
							// uses the old format, so dragging from an existing waffle extends
							// that group.
							if (drawWaffle == null)
							{
								drawWaffle = (c.waffle != null && !c.waffle.UsesOldFormat)
									? c.waffle
									: new Waffle();
							}
							c.waffle = drawWaffle;
							c.Item = null;
						}
						// Runs whether or not this cell was painted.
						RefreshConfluentMeshesForWaffles();
						break;
				}
			}
			// Each new drag starts with no shared waffle.
			if (!drawingMode)
				drawWaffle = null;
			// process erasing mode while game is not running
			if (erasingMode && !drawingMode && IsCellInBoard(BoardCellPos))
			{
				// Runs every frame while only the right button is held, applying the tool's erase
				// to each cell the cursor passes.
				Cell c = cells[BoardCellPos.X, BoardCellPos.Y];
				switch (CurrentTool)
				{
					case EditorTool.Item1:
					case EditorTool.Item2:
					case EditorTool.Item3:
					case EditorTool.Item4:
					case EditorTool.Item5:
					case EditorTool.Item6:
					case EditorTool.Item7:
					case EditorTool.Item8:
					case EditorTool.Item9:
					case EditorTool.Item10:
					case EditorTool.Item11:
					case EditorTool.Cornerstone:
					case EditorTool.BlockerBomb:
					case EditorTool.Random:
						// With Ctrl, every item of the hovered item's kind outside desert is
						// removed; desert cells keep their items in both forms.
						if (ctrl)
						{
							if (c != null && c.Item != null)
							{
								EnumerateCells().Where(x => x.blocked != CellBlocker.Desert).Where(x => x.Item != null).Where(x => x.Item.kind == c.Item.kind).ToList().ForEach(x => x.Item = null);
							}
						}
						else
						{
							if (c != null && c.blocked != CellBlocker.Desert)
							{
								c.Item = null;
							}
						}
						break;
					// Deleting a cell first detaches both portal partners and unlinks its ice
					// visual, then clears each wall on a side where no valid cell lies beyond, so
					// no wall is left between two holes; CleanupBoardObjects runs last.
					case EditorTool.NormalCell:
						if (c != null && IsValidCell(c.teleportSource))
						{
							GetCell(c.teleportSource).teleportTarget = LogicBoard.InvalidCell;
						}
						if (c != null && IsValidCell(c.teleportTarget))
						{
							GetCell(c.teleportTarget).teleportSource = LogicBoard.InvalidCell;
						}
						if (c != null && c.iceVisual != null)
						{
							c.iceVisual.Unlink();
						}
						cells[BoardCellPos.X, BoardCellPos.Y] = null;
						if (IsWallOnLeft(BoardCellPos) && !IsValidCell(BoardCellPos.X - 1, BoardCellPos.Y))
						{
							baffleWallsBoard.verticalWalls[BoardCellPos.X - 1, BoardCellPos.Y] = Wall.None;
						}
						if (IsWallOnRight(BoardCellPos) && !IsValidCell(BoardCellPos.X + 1, BoardCellPos.Y))
						{
							baffleWallsBoard.verticalWalls[BoardCellPos.X, BoardCellPos.Y] = Wall.None;
						}
						if (IsWallAbove(BoardCellPos) && !IsValidCell(BoardCellPos.X, BoardCellPos.Y - 1))
						{
							baffleWallsBoard.horizontalWalls[BoardCellPos.X, BoardCellPos.Y - 1] = Wall.None;
						}
						if (IsWallBelow(BoardCellPos) && !IsValidCell(BoardCellPos.X, BoardCellPos.Y + 1))
						{
							baffleWallsBoard.horizontalWalls[BoardCellPos.X, BoardCellPos.Y] = Wall.None;
						}
						CleanupBoardObjects();
						break;
					case EditorTool.Walls:
					case EditorTool.WallLv1:
					case EditorTool.WallLv2:
					case EditorTool.WallLv3:
						ContinueDrawingBaffleWalls(mouse, Wall.None);
						break;
					// With Ctrl, every armour of this level drops one level, and ButtonRelease
					// also resets the portal gesture fields. Repeating this each frame is
					// harmless, because after the first pass no armour of this level remains.
					case EditorTool.ArmourLv1:
						if (ctrl)
						{
							EnumerateCells().Where(x => x.armour == 1).ToList().ForEach(x => x.armour = 0);
							ButtonRelease();
							break;
						}
						if (c != null && c.armour == 1)
							c.armour = 0;
						break;
					case EditorTool.ArmourLv2:
						if (ctrl)
						{
							EnumerateCells().Where(x => x.armour == 2).ToList().ForEach(x => x.armour = 1);
							ButtonRelease();
							break;
						}
						if (c != null && c.armour == 2)
							c.armour = 1;
						break;
					case EditorTool.Chain:
						if (ctrl)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Chain).ToList().ForEach(x => x.blocked = CellBlocker.None);
						}
						else if (c != null && c.blocked == CellBlocker.Chain)
						{
							c.blocked = CellBlocker.None;
						}
						break;
					case EditorTool.DoubleChain:
						if (ctrl)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.DoubleChain).ToList().ForEach(x => x.blocked = CellBlocker.None);
						}
						else if (c != null && c.blocked == CellBlocker.DoubleChain)
						{
							c.blocked = CellBlocker.None;
						}
						break;
					case EditorTool.IceCube:
						if (ctrl)
						{
							EnumerateCells().Where(x => x.IsIce).ToList().ForEach(x => { x.blocked = CellBlocker.None; x.originallyBlocked = CellBlocker.None; });
						}
						else if (c != null && c.IsIce)
						{
							c.blocked = CellBlocker.None;
							c.originallyBlocked = CellBlocker.None;
						}
						break;
					case EditorTool.BlockLv1:
					case EditorTool.BlockLv2:
					case EditorTool.BlockLv3:
						// Erasing blocks by drag works only while the lock reads true and Ctrl is
						// up; the same rule holds for stickers, galantines, eggs and trash below.
						if (c != null && c.IsObstacle && BlockToolLocked && !ctrl)
						{
							c.blocked = CellBlocker.None;
							c.originallyBlocked = CellBlocker.None;
						}
						break;
					case EditorTool.StickerLv1:
					case EditorTool.StickerLv2:
					case EditorTool.StickerLv3:
						if (c != null && c.IsSticker && StickerToolLocked && !ctrl)
						{
							c.blocked = CellBlocker.None;
							c.originallyBlocked = CellBlocker.None;
						}
						break;
					case EditorTool.GalantineLv1:
					case EditorTool.GalantineLv2:
					case EditorTool.GalantineLv3:
						if (c != null && c.IsGalantine && GalantineToolLocked && !ctrl)
						{
							c.blocked = CellBlocker.None;
							c.originallyBlocked = CellBlocker.None;
						}
						break;
					case EditorTool.GalantineEggLv1:
					case EditorTool.GalantineEggLv2:
					case EditorTool.GalantineEggLv3:
						if (c != null && c.IsGalantineEgg && GalantineEggToolLocked && !ctrl)
						{
							c.blocked = CellBlocker.None;
							c.originallyBlocked = CellBlocker.None;
						}
						break;
					case EditorTool.TrashLv1:
						if (c != null && c.Item != null && c.Item.kind == ItemKind.ItemTrash1Kind && TrashToolLocked && !ctrl)
						{
							c.Item = null;
						}
						break;
					case EditorTool.TrashLv2:
						if (c != null && c.Item != null && c.Item.kind == ItemKind.ItemTrash2Kind && TrashToolLocked && !ctrl)
						{
							c.Item = null;
						}
						break;
					case EditorTool.TrashLv3:
						if (c != null && c.Item != null && c.Item.kind == ItemKind.ItemTrash3Kind && TrashToolLocked && !ctrl)
						{
							c.Item = null;
						}
						break;
					case EditorTool.Desert:
						if (ctrl)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.Desert).ToList().ForEach(x => x.blocked = CellBlocker.None);
						}
						else if (c != null && c.blocked == CellBlocker.Desert)
						{
							c.blocked = CellBlocker.None;
						}
						break;
					case EditorTool.DeepDesert:
						if (ctrl)
						{
							EnumerateCells().Where(x => x.blocked == CellBlocker.DeepDesert).ToList().ForEach(x => x.blocked = CellBlocker.None);
						}
						else if (c != null && c.blocked == CellBlocker.DeepDesert)
						{
							c.blocked = CellBlocker.None;
						}
						break;
					// Both partners are unlinked before the cell's own links are cleared, so
					// neither partner keeps pointing at a cell that has no portal.
					case EditorTool.Portal:
						if (c != null)
						{
							if (IsValidCell(c.teleportSource))
							{
								GetCell(c.teleportSource).teleportTarget = LogicBoard.InvalidCell;
							}
							if (IsValidCell(c.teleportTarget))
							{
								GetCell(c.teleportTarget).teleportSource = LogicBoard.InvalidCell;
							}
							c.teleportSource = LogicBoard.InvalidCell;
							c.teleportTarget = LogicBoard.InvalidCell;
						}
						break;
					// Without Ctrl, the bonus is removed and a flash bomb item is deleted
					// entirely; with Ctrl, every item of the hovered kind outside desert is
					// deleted.
					case EditorTool.PowerUp:
						if (c != null && c.Item != null)
						{
							if (ctrl)
							{
								EnumerateCells().Where(x => x.blocked != CellBlocker.Desert).Where(x => x.Item != null).Where(x => x.Item.kind == c.Item.kind).ToList().ForEach(x => x.Item = null);
							}
							else
							{
								c.Item.bonus = BonusType.None;
								if (c.Item.kind == ItemKind.ItemFlashBombKind)
								{
									c.Item = null;
								}
							}
						}
						break;
					case EditorTool.MysteryBox:
						if (c != null && c.Item != null && (c.Item.bonus == BonusType.MysteryBag))
						{
							c.Item.bonus = BonusType.None;
						}
						break;
					// With Ctrl, butter is removed from every cell, and ButtonRelease resets the
					// portal gesture fields.
					case EditorTool.Butter:
						if (ctrl)
						{
							EnumerateCells().ToList().ForEach(x => x.hasButter = false);
							ButtonRelease();
							break;
						}
						else if (c != null)
						{
							c.hasButter = false;
						}
						break;
					// Erasing a waffle clears both blocker fields and the waffle group reference.
					case EditorTool.WaffleLv1:
					case EditorTool.WaffleLv2:
					case EditorTool.WaffleLv3:
					case EditorTool.WaffleLv0:
						if (c != null && c.IsWaffle)
						{
							c.blocked = CellBlocker.None;
							c.originallyBlocked = CellBlocker.None;
							c.waffle = null;
						}
						break;
				}
			}
			// Walks from the last stroke cell toward the cursor, one cell at a time, with the sign
			// of the remaining offset on each axis as the step, and gives each valid cell on the
			// way the direction of that step. E.g. from (2, 2) to (2, 5) the step is (0, 1) three
			// times, so cells (2, 2) to (2, 4) get that step's direction; the cursor cell itself
			// changes on a later move.
			if (drawingMode && CurrentTool == EditorTool.FallDirection)
			{
				while (lastDrawFallDirectionCell != BoardCellPos)
				{
					Lime.IntVector2 step = Toolbox.Sign(BoardCellPos - lastDrawFallDirectionCell);
					Direction dir = DirectionHelpers.ToDirection(step);
					// A diagonal step resolves to Undefined and leaves the cell as it is.
					if (dir != Direction.Undefined && IsValidCell(lastDrawFallDirectionCell))
					{
						GetCell(lastDrawFallDirectionCell).FallDirection = dir;
					}
					lastDrawFallDirectionCell += step;
				}
			}
			// Moves both links of the dragged portal end to the hovered cell if that cell has no
			// portal end, then points the partners at the new position; the drag follows the
			// cursor from cell to cell.
			if (dragPortalCell != LogicBoard.InvalidCell && dragPortalCell != BoardCellPos && IsValidCell(BoardCellPos))
			{
				Cell c1 = GetCell(dragPortalCell);
				Cell c2 = GetCell(BoardCellPos);
				if (c2.teleportSource == LogicBoard.InvalidCell && c2.teleportTarget == LogicBoard.InvalidCell)
				{
					c2.teleportSource = c1.teleportSource;
					c2.teleportTarget = c1.teleportTarget;
					c1.teleportSource = LogicBoard.InvalidCell;
					c1.teleportTarget = LogicBoard.InvalidCell;
					dragPortalCell = BoardCellPos;
					// The partners are updated after the move, so a link from the dragged cell to
					// itself is not possible: the hovered cell must differ from the dragged one.
					if (IsValidCell(c2.teleportTarget))
					{
						GetCell(c2.teleportTarget).teleportSource = BoardCellPos;
					}
					if (IsValidCell(c2.teleportSource))
					{
						GetCell(c2.teleportSource).teleportTarget = BoardCellPos;
					}
				}
			}
			// re-position items to keep them above the walls
			for (int j = 0; j < width; j++)
			{
				for (int i = 0; i < height; i++)
				{
					Cell c = cells[j, i];
					if (c != null && c.Item != null)
					{
						// Runs every frame regardless of input, so items placed or moved by any
						// edit or shift settle on their cell centers.
						c.Item.position = CellCenter(j, i);
						if (c.Item.widget != null)
						{
							c.Item.widget.Position = c.Item.position;
						}
					}
				}
			}
			// Runs every frame, so a waffle reference left on a cell by any edit above is cleared
			// before the next render.
			FixWaffleInconsistency();
		}

		/// <summary>
		/// Drops the waffle group from each cell that is no longer a waffle blocker, e.g. after an
		/// erase or after another blocker replaced it, so group membership follows the blocker
		/// state.
		/// </summary>
		private void FixWaffleInconsistency()
		{
			for (int i = 0; i < width; i++)
			{
				for (int j = 0; j < height; j++)
				{
					var cell = cells[i, j];
					if (cell != null && cell.waffle != null && !cell.IsWaffle)
					{
						cell.waffle = null;
					}
				}
			}
		}

		/// <summary>
		/// A click without a drag on a waffle cell with a level tool raises its fill by one, and a
		/// full waffle wraps back to empty; WaffleLv0 is not included.
		/// </summary>
		private void CellClick()
		{
			Cell c = GetCell(BoardCellPos);
			if (CurrentTool == EditorTool.WaffleLv1
				|| CurrentTool == EditorTool.WaffleLv2
				|| CurrentTool == EditorTool.WaffleLv3)
			{
				if (c.IsWaffle)
				{
					if (c.IsWaffleFull)
					{
						c.blocked = CellBlocker.WaffleEmpty;
					}
					else
					{
						// Adding 1 steps to the next blocker value, so the waffle blocker values
						// must be declared consecutively from WaffleEmpty.
						c.blocked += 1;
					}
				}
			}
		}

		/// <summary>
		/// Shifts a moved cell's portal references by the same offset, wrapping around the board
		/// edges, so links follow partner cells that wrapped too. E.g. on a board 8 wide, a target
		/// at x 0 shifted by -1 becomes 7.
		/// </summary>
		private void OffsetCell(Cell c, Lime.IntVector2 direction)
		{
			if (c == null) return;
			// correct portal sources and targets
			if (c.teleportSource != LogicBoard.InvalidCell)
			{
				c.teleportSource += direction;
				while (c.teleportSource.X < 0)
					c.teleportSource.X += Width;
				while (c.teleportSource.X >= Width)
					c.teleportSource.X -= Width;
				while (c.teleportSource.Y < 0)
					c.teleportSource.Y += Height;
				while (c.teleportSource.Y >= Height)
					c.teleportSource.Y -= Height;
			}
			if (c.teleportTarget != LogicBoard.InvalidCell)
			{
				c.teleportTarget += direction;
				while (c.teleportTarget.X < 0)
					c.teleportTarget.X += Width;
				while (c.teleportTarget.X >= Width)
					c.teleportTarget.X -= Width;
				while (c.teleportTarget.Y < 0)
					c.teleportTarget.Y += Height;
				while (c.teleportTarget.Y >= Height)
					c.teleportTarget.Y -= Height;
			}
		}

		/// <summary>
		/// Rotates every row one column to the left, with column 0 moving to the last column; both
		/// wall arrays move with the cells, and the result is committed as one step.
		/// </summary>
		public void ShiftLeft()
		{
			for (int y = 0; y < height; y++)
			{
				// Column 0 is kept aside because the loop overwrites it before it can be placed at
				// the end.
				Cell tmp = cells[0, y];
				var tmpWallH = baffleWallsBoard.horizontalWalls[0, y];
				var tmpWallV = baffleWallsBoard.verticalWalls[0, y];
				for (int x = 1; x < width; x++)
				{
					cells[x - 1, y] = cells[x, y];
					OffsetCell(cells[x - 1, y], new Lime.IntVector2(-1, 0));

					baffleWallsBoard.horizontalWalls[x - 1, y] = baffleWallsBoard.horizontalWalls[x, y];
					baffleWallsBoard.verticalWalls[x - 1, y] = baffleWallsBoard.verticalWalls[x, y];
				}
				cells[width - 1, y] = tmp;
				OffsetCell(tmp, new Lime.IntVector2(-1, 0));

				baffleWallsBoard.horizontalWalls[width - 1, y] = tmpWallH;
				baffleWallsBoard.verticalWalls[width - 1, y] = tmpWallV;
			}
			// The cell graphics are moved to the new layout before the change is committed.
			UpdateCellGraphicsPositions();
			CommitChange();
		}

		/// <summary>
		/// Mirror of ShiftLeft: the last column is kept aside and wraps to column 0.
		/// </summary>
		public void ShiftRight()
		{
			for (int y = 0; y < height; y++)
			{
				Cell tmp = cells[width - 1, y];
				var tmpWallH = baffleWallsBoard.horizontalWalls[width - 1, y];
				var tmpWallV = baffleWallsBoard.verticalWalls[width - 1, y];
				for (int x = width - 1; x > 0; x--)
				{
					cells[x, y] = cells[x - 1, y];
                    OffsetCell(cells[x, y], new Lime.IntVector2(1, 0));
                    baffleWallsBoard.horizontalWalls[x, y] = baffleWallsBoard.horizontalWalls[x - 1, y];
					baffleWallsBoard.verticalWalls[x, y] = baffleWallsBoard.verticalWalls[x - 1, y];
				}
				cells[0, y] = tmp;
                OffsetCell(tmp, new Lime.IntVector2(1, 0));
                baffleWallsBoard.horizontalWalls[0, y] = tmpWallH;
				baffleWallsBoard.verticalWalls[0, y] = tmpWallV;
			}
			UpdateCellGraphicsPositions();
			CommitChange();
		}

		/// <summary>
		/// Same as ShiftLeft along columns: row 0 is kept aside and wraps to the last row.
		/// </summary>
		public void ShiftUp()
		{
			for (int x = 0; x < width; x++)
			{
				Cell tmp = cells[x, 0];
				var tmpWallH = baffleWallsBoard.horizontalWalls[x, 0];
				var tmpWallV = baffleWallsBoard.verticalWalls[x, 0];
				for (int y = 1; y < height; y++)
				{
					cells[x, y - 1] = cells[x, y];
					OffsetCell(cells[x, y - 1], new Lime.IntVector2(0, -1));

					baffleWallsBoard.horizontalWalls[x, y - 1] = baffleWallsBoard.horizontalWalls[x, y];
					baffleWallsBoard.verticalWalls[x, y - 1] = baffleWallsBoard.verticalWalls[x, y];
				}
				cells[x, height - 1] = tmp;
				OffsetCell(tmp, new Lime.IntVector2(0, -1));

				baffleWallsBoard.horizontalWalls[x, height - 1] = tmpWallH;
				baffleWallsBoard.verticalWalls[x, height - 1] = tmpWallV;
			}
			UpdateCellGraphicsPositions();
			CommitChange();
		}

		/// <summary>
		/// Mirror of ShiftUp: the last row is kept aside and wraps to row 0.
		/// </summary>
		public void ShiftDown()
		{
			for (int x = 0; x < width; x++)
			{
				Cell tmp = cells[x, height - 1];
				var tmpWallH = baffleWallsBoard.horizontalWalls[x, height - 1];
				var tmpWallV = baffleWallsBoard.verticalWalls[x, height - 1];
				for (int y = height - 1; y > 0; y--)
				{
					cells[x, y] = cells[x, y - 1];
					OffsetCell(cells[x, y], new Lime.IntVector2(0, 1));

					baffleWallsBoard.horizontalWalls[x, y] = baffleWallsBoard.horizontalWalls[x, y - 1];
					baffleWallsBoard.verticalWalls[x, y] = baffleWallsBoard.verticalWalls[x, y - 1];
				}
				cells[x, 0] = tmp;
				OffsetCell(tmp, new Lime.IntVector2(0, 1));

				baffleWallsBoard.horizontalWalls[x, 0] = tmpWallH;
				baffleWallsBoard.verticalWalls[x, 0] = tmpWallV;
			}
			UpdateCellGraphicsPositions();
			CommitChange();
		}

		/// <summary>
		/// Removes any earlier "Spawners" frame and, when show is true, builds a new one sized to
		/// the board frame with an animated marker on each spawner cell. Because it is rebuilt from
		/// the cells on each call, callers pass true again after a change to refresh it.
		/// </summary>
		private void ToggleSpawnersOverlay(bool show)
		{
			frame.TryFindNode("Spawners")?.UnlinkAndDispose();
			if (!show)
				return;
			var overlay = new Lime.Frame { Id = "Spawners", Width = frame.Width, Height = frame.Height };
			frame.Nodes.Add(overlay);
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					var cell = cells[x, y];
					if (IsValidCell(x, y) && IsSpawner(x, y))
					{
						var widget = BoardAnimsFrame["CornerstoneSpawner"].Clone().AsWidget;
						widget.Position = CellCenter(x, y);
						// The marker is turned to the cell's fall direction minus 90 degrees.
						widget.Rotation = DirectionHelpers.ToAngleDeg(cell.FallDirection) - 90;
						widget.RunAnimation("Start");
						overlay.Nodes.Add(widget);
					}
				}
			}
		}

		/// <summary>
		/// Same rebuild pattern as ToggleSpawnersOverlay, using the "CsTarget" frame and the
		/// cornerstone target markers.
		/// </summary>
		private void ToggleCornerstoneTargetsOverlay(bool show)
		{
			frame.TryFindNode("CsTarget")?.UnlinkAndDispose();
			if (!show)
				return;
			var overlay = new Lime.Frame { Id = "CsTarget", Width = frame.Width, Height = frame.Height };
			frame.Nodes.Add(overlay);
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					var cell = cells[x, y];
					if (IsValidCell(x, y) && IsCornerstoneTarget(x, y))
					{
						var widget = BoardAnimsFrame["CornerstoneTarget"].Clone().AsWidget;
						widget.Position = CellCenter(x, y);
						widget.Rotation = DirectionHelpers.ToAngleDeg(cell.FallDirection) - 90;
						widget.RunAnimation("Start");
						overlay.Nodes.Add(widget);
					}
				}
			}
		}

		/// <summary>
		/// Replaces the marker list: a target widget for target cells, and a spawner widget for
		/// cornerstone spawner cells or, when allowStonesSpawnEverywhere is set, for any spawner.
		/// Widgets go into frame only when one is attached; otherwise Attach adds them later.
		/// </summary>
		private void ShowCornerstoneTargets()
		{
			HideCornerstoneTargets();
			cornerstoneTargets = new System.Collections.Generic.List<Lime.Widget>();
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					if (IsValidCell(x, y))
					{
						// && binds tighter than ||, so allowStonesSpawnEverywhere gates only the
						// IsSpawner test.
						if (cells[x, y].cornerstoneTarget || cells[x, y].cornerstoneSpawner || IsSpawner(x, y) && allowStonesSpawnEverywhere)
						{
							var widget = BoardAnimsFrame[cells[x, y].cornerstoneTarget ? "CornerstoneTarget" : "CornerstoneSpawner"].Clone() as Lime.Widget;
							widget.Position = CellCenter(x, y);
							widget.Rotation = DirectionHelpers.ToAngleDeg(cells[x, y].FallDirection) - 90;
							widget.RunAnimation("Start");
							cornerstoneTargets.Add(widget);
							if (frame != null)
							{
								frame.Nodes.Add(widget);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Unlinks and forgets the markers; the null afterwards tells CommitChange, Undo and Redo
		/// not to rebuild them.
		/// </summary>
		private void HideCornerstoneTargets()
		{
			if (cornerstoneTargets != null)
			{
				foreach (var widget in cornerstoneTargets)
				{
					widget.Unlink();
				}
			}
			cornerstoneTargets = null;
		}

		/// <summary>
		/// Splits each waffle group whose cells are no longer connected into one group per
		/// connected region. Each region found before the last gets a new Waffle, and the last
		/// region keeps the original object; e.g. three separate patches end with two new waffles
		/// and the old one.
		/// </summary>
		private void SplitWaffles()
		{
			// Cleaned first, so cells that stopped being waffles are not counted as members of a
			// group.
			FixWaffleInconsistency();
			foreach (var waffle in GetAllWaffles())
			{
				// Positions are collected before the loop, because reassigning waffles changes
				// what the predicate matches.
				var remainingPositions = new System.Collections.Generic.HashSet<Lime.IntVector2>(SpecificCellPositions(p => GetCell(p).waffle == waffle));
				do
				{
					var connectedPositions = ConnectedCellsPositions(
						remainingPositions.First(),
						p => GetCell(p).waffle == waffle).ToList();
					// Stops when the region found is everything left, which leaves that region on
					// the original waffle.
					if (remainingPositions.Count == connectedPositions.Count)
						break;
					var newWaffle = new Waffle();
					foreach (var p in connectedPositions)
					{
						remainingPositions.Remove(p);
						GetCell(p).waffle = newWaffle;
					}
				}
				while (remainingPositions.Count > 0);
			}
		}

		public override string SaveToString()
		{
			// Fix waffle integrity after loading old files
			FixWaffleInconsistency();
			// Also the source of every undo snapshot through InitUndoRedo and CommitChange, so
			// those strings pass through the same cleanup.
			return base.SaveToString();
		}
	}
}
