/*
 * Draws the desert patches of a match board as animated widgets, grouped into 9 by 9 cell blocks
 * that each own one clone of a template widget. SetSize builds the blocks and the per-cell arrays.
 * EnsureDesertWidgets is then run repeatedly to keep those arrays in step with the board: it
 * creates, grows, shrinks or removes each cell's patch, highlight mask and highlight widgets.
 * Neighbour checks through CheckCoffee choose the orientation, corner and scale animations, and
 * add ripple and bubble effects. Short-lived widgets are disposed by world tasks once their
 * animations finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Toolbox = Match.Toolbox;

namespace Match
{
	public class DesertRenderer
	{
		/// <summary>
		/// Assigned in the constructor, so it refers to the most recently constructed renderer.
		/// </summary>
		public static DesertRenderer Instance { get; private set; }
		public bool IsEnabled { get; set; } = true;
		int blocksWidth;
		int blocksHeight;

		Block[,] blocks;
		Widget template;
		Widget container;
		int insertIndex;

		Widget[,] desertWidgets;
		Widget[,] highlightMaskWidgets;
		Widget[,] highlightsWidgets;
		/// <summary>
		/// True while the cell's GrowGroup has been sent to its scaled-up state; ScaleIfRequired
		/// uses it so that grow and shrink animations start only on a change of state.
		/// </summary>
		bool[,] isScaled;
		/// <summary>
		/// Idle bubble spawned per cell by UpdateBubble; the cell gets no new one while this one is
		/// still attached to a parent.
		/// </summary>
		Widget[,] bubbles;

		Board board;

		Widget patchTemplate;

		/// <summary>
		/// Cell whose patch began growing during the current EnsureDesertWidgets pass; it is reset
		/// at the start of each pass and read by NeedToGrow.
		/// </summary>
		IntVector2? justAddedCell;

		/// <summary>
		/// Block size in cells; block widgets are positioned and sized as these counts times
		/// LogicBoard.CellSize.
		/// </summary>
		const int BlockWidth = 9;
		const int BlockHeight = 9;

		public DesertRenderer(Board board, Widget template, Widget patchTemplate, Widget container, int insertIndex)
		{
			Instance = this;
			this.board = board;
			this.template = template;
			this.patchTemplate = patchTemplate;
			this.container = container;
			this.insertIndex = insertIndex;
			// An empty array, so the disposal loop in the first SetSize call does nothing.
			blocks = new Block[0, 0];
		}

		/// <summary>
		/// Must run before UpdateCellPositions or EnsureDesertWidgets, because those index the
		/// per-cell arrays allocated here. Old block widgets are disposed, then ceil(width / 9) by
		/// ceil(height / 9) blocks are created; a 10 by 7 board gets 2 by 1 blocks.
		/// </summary>
		public void SetSize(int width, int height)
		{
			desertWidgets = new Widget[width, height];
			highlightMaskWidgets = new Widget[width, height];
			highlightsWidgets = new Widget[width, height];
			isScaled = new bool[width, height];
			bubbles = new Widget[width, height];
			for (int i = 0; i < blocks.GetLength(0); i++) {
				for (int j = 0; j < blocks.GetLength(1); j++) {
					blocks[i, j].UnlinkAndDispose();
				}
			}
			blocksWidth = (width / (float)BlockWidth).Ceiling();
			blocksHeight = (height / (float)BlockHeight).Ceiling();
			blocks = new Block[blocksWidth, blocksHeight];
			for (int i = 0; i < blocksWidth; i++) {
				for (int j = 0; j < blocksHeight; j++) {
					var widget = template.Clone<Widget>();
					blocks[i, j] = new Block(this, widget);
					widget.X = i * BlockWidth * LogicBoard.CellSize.X;
					widget.Y = j * BlockHeight * LogicBoard.CellSize.Y;
					// Every block is inserted at the same index, so blocks created later sit
					// before earlier ones in the container's node list.
					container.Nodes.Insert(insertIndex, widget);
				}
			}
		}

		public void UpdateBlocks()
		{
			for (int x = 0; x < blocksWidth; x++) {
				for (int y = 0; y < blocksHeight; y++) {
					blocks[x, y].Update();
				}
			}
		}

		/// <summary>
		/// For non-negative x, ceiling((x + 1) / 9) - 1 equals x / 9: x = 8 gives 1 - 1 = 0 and x =
		/// 9 gives 2 - 1 = 1. Max clamps x = -1, which gives 0 - 1 = -1, to block 0.
		/// </summary>
		static IntVector2 GetBlockCoords(int x, int y)
		{
			return new IntVector2(
				Math.Max(((x + 1) / (float)BlockWidth).Ceiling() - 1, 0),
				Math.Max(((y + 1) / (float)BlockHeight).Ceiling() - 1, 0)
			);
		}

		Block GetBlock(int x, int y)
		{
			var coords = GetBlockCoords(x, y);
			return blocks[coords.X, coords.Y];
		}

		/// <summary>
		/// Subtracts whole block sizes to wrap the position into one block's area, so a widget at
		/// 1.25 block widths ends at 0.25; a negative position is shifted up into the block.
		/// </summary>
		void AdjustPosition(Widget desertWidget)
		{
			Vector2 size = new Vector2(BlockWidth * LogicBoard.CellSize.X, BlockHeight * LogicBoard.CellSize.Y);
			desertWidget.Position -= Vector2.Floor(desertWidget.Position / size) * size;
		}
		
		/// <summary>
		/// Re-places every existing patch, mask and highlight, and resizes every block, from the
		/// current LogicBoard.CellSize.
		/// </summary>
		public void UpdateCellPositions()
		{
			for (int x = 0; x < board.Width; x++) {
				for (int y = 0; y < board.Height; y++) {
					if (desertWidgets[x, y] != null) {
						var position = CellCenterInBlock(x, y);
						desertWidgets[x, y].Position = position;
						highlightMaskWidgets[x, y].Position = position; 
						highlightsWidgets[x, y].Position = position;
						AdjustPosition(desertWidgets[x, y]);
						AdjustPosition(highlightMaskWidgets[x, y]);
						AdjustPosition(highlightsWidgets[x, y]);
					}
				}
			}
			for (int x = 0; x < blocksWidth; x++) {
				for (int y = 0; y < blocksHeight; y++) {
					if (blocks[x, y] != null) {
						var blockSize = new Vector2(BlockWidth * LogicBoard.CellSize.X, BlockHeight * LogicBoard.CellSize.Y);
						blocks[x, y].Widget.X = x * blockSize.X;
						blocks[x, y].Widget.Y = y * blockSize.Y;
						blocks[x, y].Widget.Size = blockSize;
					}
				}
			}
		}

		/// <summary>
		/// For each cell: a patch is removed when the cell stops being Desert, animated unless
		/// immediate, and created when it becomes Desert. After that the cell may spawn an idle
		/// bubble, and its item's wind effect is advanced by delta.
		/// </summary>
		public void EnsureDesertWidgets(float delta, bool immediate)
		{
			justAddedCell = null;
			for (int x = 0; x < board.Width; x++) {
				for (int y = 0; y < board.Height; y++) {
					if (board[x, y] == null) {
						if (desertWidgets[x, y] != null) {
							desertWidgets[x, y].Unlink();
							desertWidgets[x, y] = null;
						}
						continue;
					}
					Cell cell = board[x, y];
					// CoffeeDeleted must run before the arrays are cleared because it still uses
					// these widgets; the cell is no longer Desert by then, so the neighbours it
					// rescales do not count it.
					if (desertWidgets[x, y] != null && cell.blocked != CellBlocker.Desert) {
						CoffeeDeleted(x, y, immediate);
						desertWidgets[x, y] = null;
						isScaled[x, y] = false;
						highlightsWidgets[x, y] = null;
						highlightMaskWidgets[x, y] = null;
					} else if (desertWidgets[x, y] == null && cell.blocked == CellBlocker.Desert) {
						InitCoffeeCell(x, y);
						// immediate jumps straight to the finished states; otherwise grow
						// animations play and the cell becomes justAddedCell for the rest of this
						// pass.
						if (immediate) {
							CoffeeInitialized(x, y);
						} else {
							CoffeeAdded(x, y);
						}
					}
					UpdateBubble(x, y);
					Item item = cell.Item;
					if (item != null) {
						Widget windFx = item.WindFx;
						if (windFx != null) {
							windFx.Update(delta);
						}
					}
				}
			}
		}

		/// <summary>
		/// Takes x and y modulo 9 before asking the board for the cell centre, so cell (10, 3) gets
		/// the same local position as cell (1, 3) inside its block.
		/// </summary>
		Vector2 CellCenterInBlock(int x, int y)
		{
			return board.CellCenter(x % BlockWidth, y % BlockHeight);
		}

		/// <summary>
		/// Builds the patch with every "R" child rotated at random, a mask copy started scaled
		/// down, and a highlight masked by the block's CoffeeBg/Render widget, then hands all three
		/// to the cell's block.
		/// </summary>
		void InitCoffeeCell(int x, int y)
		{
			desertWidgets[x, y] = patchTemplate.Clone<Widget>();
			desertWidgets[x, y].Position = CellCenterInBlock(x, y);
			foreach (var node in desertWidgets[x, y]["GrowRotate"].Nodes) {
				if(node.Id == "R") {
					node.Nodes[0].AsWidget.Rotation = Mathf.RandomFloat(0, 360);
				}
			}

			// Cloned after the random rotation so the mask's pieces line up with the patch.
			highlightMaskWidgets[x, y] = desertWidgets[x, y].Clone<Widget>();
			highlightMaskWidgets[x, y]["GrowGroup"].RunAnimation("InMaskScaledDown");

			highlightsWidgets[x, y] = patchTemplate["Highlight"].Clone<Widget>();
			highlightsWidgets[x, y].Visible = true;
			highlightsWidgets[x, y].Position = CellCenterInBlock(x, y);

			var block = GetBlock(x, y);
			foreach (var image in highlightsWidgets[x, y].Descendants.OfType<Image>().ToList()) {
				MaskWithRenderTexture(image, block.Widget["CoffeeBg/Render"], 'e');
			}

			block.AddNode(desertWidgets[x, y]);
			block.AddHighlightMask(highlightMaskWidgets[x, y]);
			block.AddHighlight(highlightsWidgets[x, y]);
			AdjustPosition(desertWidgets[x, y]);
			AdjustPosition(highlightMaskWidgets[x, y]);
		}

		/// <summary>
		/// Starts the end-state animations and settles the scale of the 3 by 3 area without
		/// transitions.
		/// </summary>
		void CoffeeInitialized(int x, int y)
		{
			desertWidgets[x, y]["GrowRotate"].RunAnimation("Grown");
			highlightMaskWidgets[x, y]["GrowRotate"].RunAnimation("Grown");
			highlightsWidgets[x, y].RunAnimation("Shown");
			UpdateScaleInArea(x, y, true);
		}

		/// <summary>
		/// Sets justAddedCell before the area is rescaled, so NeedToGrow treats cells next to this
		/// one as growable.
		/// </summary>
		void CoffeeAdded(int x, int y)
		{
			justAddedCell = new IntVector2(x, y);
			RunShowAnimation(x, y);
			UpdateScaleInArea(x, y, false);
			AddGrowthBubbles(x, y);
		}

		/// <summary>
		/// Neighbours are re-evaluated first and may shrink now that this cell is gone. Widgets are
		/// disposed at once when immediately is set; otherwise they are removed after the hide
		/// animation.
		/// </summary>
		void CoffeeDeleted(int x, int y, bool immediately)
		{
			for (int i = Math.Max(0, x - 1); i <= Math.Min(board.Width - 1, x + 1); i++) {
				for (int j = Math.Max(0, y - 1); j <= Math.Min(board.Height - 1, y + 1); j++) {
					if (x != i || y != j) {
						ScaleIfRequired(i, j);
					}
				}
			}
			if (immediately) {
				desertWidgets[x, y].UnlinkAndDispose();
				highlightMaskWidgets[x, y].UnlinkAndDispose();
				highlightsWidgets[x, y].UnlinkAndDispose();
			} else {
				RunHideAnimation(x, y);
				AddShrinkBubbles(x, y);
			}
			// An idle bubble still on this cell is hidden and disposed after its animation.
			if (bubbles[x, y] != null) {
				bubbles[x, y].RunAnimation("Hide");
				RemoveAfterAnimation(bubbles[x, y]);
				bubbles[x, y] = null;
			}
		}

		/// <summary>
		/// The highlight has no GrowRotate of its own, so its removal waits on the patch's
		/// GrowRotate, the same node the patch and mask wait on.
		/// </summary>
		void RunHideAnimation(int x, int y)
		{
			Action<Widget> processCoffee = (w) =>
			{
				w["GrowRotate"].RunAnimation("HideMiddle");
				RemoveAfterAnimation(w, w["GrowRotate"]);
			};
			processCoffee(desertWidgets[x, y]);
			processCoffee(highlightMaskWidgets[x, y]);
			RemoveAfterAnimation(highlightsWidgets[x, y], desertWidgets[x, y]["GrowRotate"]);

		}

		/// <summary>
		/// Returns early while the cell's previous bubble is still attached, and for non-Desert
		/// cells.
		/// </summary>
		void UpdateBubble(int x, int y)
		{
			if (bubbles[x, y] != null && bubbles[x, y].ParentWidget != null) {
				return;
			}
			if (!CheckCoffee(x, y)) {
				return;
			}
			Func<bool, int> r = Convert.ToInt32;
			int numberNeighbours =
				r(CheckCoffee(x - 1, y)) + r(CheckCoffee(x + 1, y)) +
				r(CheckCoffee(x, y - 1)) + r(CheckCoffee(x, y + 1)) +
				r(CheckCoffee(x + 1, y + 1)) + r(CheckCoffee(x - 1, y + 1)) +
				r(CheckCoffee(x + 1, y - 1)) + r(CheckCoffee(x - 1, y - 1));
			const float initialProb = 0.0035f;
			const float probIncrement = 0.00002f;
			// Each of up to 8 Desert neighbours adds 0.00002, so with 8 neighbours prob = 0.0035 +
			// 0.00016 = 0.00366 per call.
			var prob = initialProb + numberNeighbours * probIncrement;
			if (Mathf.RandomDouble(0, 1) < prob) {
				var block = GetBlock(x, y);
				var bubblesContainer = CloneBubblesWidget("BubblesIdle", block.Widget["Bubbles/Container"], block.Widget["Render"], "Ring");
				bubbles[x, y] = bubblesContainer;
				var bubbleSize = bubblesContainer["Bounds"].Size;
				// Random offset within the Bounds size, centred on the cell by subtracting half of
				// that size.
				var bubbleTranslation = new Vector2(Mathf.RandomFloat(0, bubbleSize.X), Mathf.RandomFloat(0, bubbleSize.Y)) - bubbleSize / 2;
				bubblesContainer.Position = CellCenterInBlock(x, y) + bubbleTranslation;
				bubblesContainer["Container"].RunAnimation(bubblesContainer["Container"].Markers.GetRandom().Id);
				bubblesContainer["Container"].AnimationSpeed *= 0.9f;
				bubblesContainer.Scale *= Mathf.RandomFloat(0.7f, 1.2f);
				var angle = Mathf.RandomFloat(0, 360);
				bubblesContainer.Rotation = angle;
				// The bubble images are counter-rotated so that they keep their own orientation
				// inside the rotated container.
				RotateBubbles(bubblesContainer, -angle);
				bubblesContainer.RunAnimation("Shown");
				// Removal waits on the first visible child of Container.
				RemoveAfterAnimation(bubblesContainer, GetActiveBubble(bubblesContainer));
			}
		}

		/// <summary>
		/// First throws if Container has no visible widget child.
		/// </summary>
		Widget GetActiveBubble(Widget bubblesContainer)
		{
			return bubblesContainer["Container"].Nodes.OfType<Widget>().First(w => w.Visible);
		}

		/// <summary>
		/// Clamped to the board, this includes the cell itself.
		/// </summary>
		void UpdateScaleInArea(int x, int y, bool immediately)
		{
			for (int i = Math.Max(0, x - 1); i <= Math.Min(board.Width - 1, x + 1); i++) {
				for (int j = Math.Max(0, y - 1); j <= Math.Min(board.Height - 1, y + 1); j++) {
					ScaleIfRequired(i, j, immediately);
				}
			}
		}

		/// <summary>
		/// Bit flags combined to describe which orthogonal neighbours are Desert.
		/// </summary>
		[Flags]
		enum Side
		{
			None = 0,
			Left = 1,
			Right = 2,
			Top = 4,
			Bottom = 8,
		}

		void RunShowAnimation(int x, int y)
		{
			Side side = Side.None;
			if (CheckCoffee(x - 1, y)) {
				side |= Side.Left;
			}
			if (CheckCoffee(x + 1, y)) {
				side |= Side.Right;
			}
			if (CheckCoffee(x, y - 1)) {
				side |= Side.Top;
			}
			if (CheckCoffee(x, y + 1)) {
				side |= Side.Bottom;
			}
			string orientation = "Left";
			// Three or four sides, and no side at all, are not keys, so those cases keep the Left
			// default; opposite pairs pick a side at random on each call.
			var orientations = new Dictionary<Side, string>(){
				{ Side.Left, "Left" },
				{ Side.Right, "Right" },
				{ Side.Bottom, "Bottom" },
				{ Side.Top, "Top" },
				{ Side.Left|Side.Bottom, "Left" },
				{ Side.Left|Side.Top, "Top" },
				{ Side.Right|Side.Top, "Right" },
				{ Side.Right|Side.Bottom, "Bottom" },
				{ Side.Left|Side.Right, Mathf.RandomBool() ? "Left" : "Right"},
				{ Side.Top|Side.Bottom, Mathf.RandomBool() ? "Top" : "Bottom"},
			};
			if (orientations.ContainsKey(side)) {
				orientation = orientations[side];
			}
			Action<Widget> processParts = (w) =>
			{
				w["GrowScale"].RunAnimation(orientation);
				// The Corner variant is used when the cell completes a filled 2 by 2 square.
				w["GrowRotate"].RunAnimation($"Grow{(IsDiagonal(x, y) ? "Corner" : "")}");
			};
			processParts(desertWidgets[x, y]);
			processParts(highlightMaskWidgets[x, y]);
			highlightsWidgets[x, y].RunAnimation("Show");
		}

		/// <summary>
		/// Names a single side or an adjacent pair of Desert neighbours; none, three, four or
		/// opposite pairs give "Middle".
		/// </summary>
		string GetOrientationAnimationForRipplesHiding(int x, int y)
		{
			Side side = Side.None;
			if (CheckCoffee(x - 1, y)) {
				side |= Side.Left;
			}
			if (CheckCoffee(x + 1, y)) {
				side |= Side.Right;
			}
			if (CheckCoffee(x, y - 1)) {
				side |= Side.Top;
			}
			if (CheckCoffee(x, y + 1)) {
				side |= Side.Bottom;
			}
			string orientation = "Middle";
			var orientations = new Dictionary<Side, string>(){
				{ Side.Left, "Left" },
				{ Side.Right, "Right" },
				{ Side.Bottom, "Bottom" },
				{ Side.Top, "Top" },
				{ Side.Left|Side.Bottom, "LeftBottom" },
				{ Side.Left|Side.Top, "LeftTop" },
				{ Side.Right|Side.Top, "RightTop" },
				{ Side.Right|Side.Bottom, "RightBottom" }
			};
			if (orientations.ContainsKey(side)) {
				orientation = orientations[side];
			}
			return orientation;
		}

		/// <summary>
		/// True when some 2 by 2 square containing (x, y) is fully Desert: for example (x - 1, y),
		/// (x, y - 1) and (x - 1, y - 1) all being Desert.
		/// </summary>
		bool IsDiagonal(int x, int y)
		{
			var top = CheckCoffee(x - 1, y);
			var right = CheckCoffee(x + 1, y);
			var bot = CheckCoffee(x, y - 1);
			var left = CheckCoffee(x, y + 1);
			var topLeft = CheckCoffee(x - 1, y - 1);
			var rightBot = CheckCoffee(x + 1, y + 1);
			var botLeft = CheckCoffee(x - 1, y + 1);
			var topRight = CheckCoffee(x + 1, y - 1);
			return (top && bot && topLeft) || (bot && right && topRight) || (right && left && rightBot) || (left && top && botLeft);
		}

		/// <summary>
		/// Non-Desert cells and cells without widgets are skipped. immediately picks the end-state
		/// animation names instead of the transitions.
		/// </summary>
		void ScaleIfRequired(int x, int y, bool immediately = false)
		{
			if (!CheckCoffee(x, y)) {
				return;
			}
			if (desertWidgets[x, y] == null) {
				return;
			}
			var scaleGroup = desertWidgets[x, y]["GrowGroup"];
			var maskGroup = highlightMaskWidgets[x, y]["GrowGroup"];
			if (!isScaled[x, y] && NeedToGrow(x, y)) {
				scaleGroup.RunAnimation(immediately ? "ScaledUp" : "ScaleUp");
				maskGroup.RunAnimation(immediately ? "InMask" : "InMaskScaleUp");
				isScaled[x, y] = true;
			} else if (isScaled[x, y] && NeedToShrink(x, y)) {
				scaleGroup.RunAnimation(immediately ? "ScaledDown" : "ScaleDown");
				maskGroup.RunAnimation(immediately ? "InMaskScaledDown" : "InMaskScaleDown");
				isScaled[x, y] = false;
			}
		}

		/// <summary>
		/// A cell grows with at least two orthogonal Desert neighbours or any diagonal one.
		/// </summary>
		bool NeedToGrow(int x, int y)
		{
			Func<bool, int> r = Convert.ToInt32;
			int numberNeighbours =
				r(CheckCoffee(x - 1, y)) + r(CheckCoffee(x + 1, y)) +
				r(CheckCoffee(x, y - 1)) + r(CheckCoffee(x, y + 1));
			var diagonalNeighbour = CheckCoffee(x - 1, y - 1) || CheckCoffee(x + 1, y + 1) || CheckCoffee(x - 1, y + 1) || CheckCoffee(x + 1, y - 1);

			if (justAddedCell != null) {
				var cell = new IntVector2(x, y);
				// While a cell is being added, sitting orthogonally next to it is enough: with
				// justAddedCell (4, 4), cell (3, 4) is at distance 1 and grows even with one
				// neighbour; the added cell itself is excluded by the inequality.
				bool neighbourhoodCondition = (cell != justAddedCell.Value && (cell - justAddedCell.Value).Length() <= 1) || numberNeighbours >= 2;
				return neighbourhoodCondition || diagonalNeighbour;
			}

			return numberNeighbours >= 2 || diagonalNeighbour;
		}

		/// <summary>
		/// True only when none of the up to 8 in-board neighbours is Desert, so a scaled cell
		/// shrinks only once fully isolated.
		/// </summary>
		bool NeedToShrink(int x, int y)
		{
			var canShrink = true;
			for (int i = Math.Max(0, x - 1); i <= Math.Min(board.Width - 1, x + 1); i++) {
				for (int j = Math.Max(0, y - 1); j <= Math.Min(board.Height - 1, y + 1); j++) {
					if (x != i || y != j) {
						canShrink = canShrink && !CheckCoffee(i, j);
					}
				}
			}
			return canShrink;
		}


		/// <summary>
		/// Plays the ripple with the inverted hiding orientation, then sends bubbles toward the
		/// sides that orientation names.
		/// </summary>
		void AddGrowthBubbles(int x, int y)
		{
			var block = GetBlock(x, y);
			var bubblesContainer = CloneBubblesWidget("Ripple", block.Widget["Bubbles/Container"], block.Widget["Render"]);
			bubblesContainer.Position = CellCenterInBlock(x, y);
			bubblesContainer.RunAnimation(InvertAnimation(GetOrientationAnimationForRipplesHiding(x, y)));
			bubblesContainer["RipplePosition"].RunAnimation("Show");
			RemoveAfterAnimation(bubblesContainer, bubblesContainer["RipplePosition"]);
			Func<bool, int> r = Convert.ToInt32;
			int numberNeighbours =
				r(CheckCoffee(x - 1, y)) + r(CheckCoffee(x + 1, y)) +
				r(CheckCoffee(x, y - 1)) + r(CheckCoffee(x, y + 1));
			// Bubbles shrink to 0.85 when two or more orthogonal neighbours are Desert.
			float scaleModifier = numberNeighbours > 1 ? 0.85f : 1;
			Action<string> initBubbles = (ani) =>
			{
				var w = CloneBubblesWidget("BubblesMove");
				block.AddBubble(w);
				w.Position = CellCenterInBlock(x, y);
				w.Scale *= scaleModifier;
				w.RunAnimation(ani);
				w["Frame"].RunAnimation($"Show{Mathf.RandomInt(1, 2)}");
				RotateBubbles(w, -w["Frame"].Rotation - 90);
				RemoveAfterAnimation(w, w["Frame"]);
			};
			var anim = InvertAnimation(GetOrientationAnimationForRipplesHiding(x, y));
			Action<string> addBubbles = (ani) =>
			{
				// Matching is by substring, so "LeftTop" emits Left and Top bubbles, and "Middle"
				// emits all four. With only a Left neighbour the orientation "Left" inverts to
				// "Right", so only Right bubbles appear.
				if (anim.Contains(ani)) {
					initBubbles(ani);
				} else if (anim == "Middle") {
					initBubbles(ani);
				}
			};
			addBubbles("Top");
			addBubbles("Left");
			addBubbles("Right");
			addBubbles("Bottom");
		}

		void RotateBubbles(Widget root, float angle)
		{
			foreach (var image in root.Descendants.OfType<Image>().Where(w => w.Id == "Bubble")) {
				image.Rotation += angle;
			}
		}


		/// <summary>
		/// Swaps each listed opposite pair in either direction; "Middle" and any other name come
		/// back unchanged.
		/// </summary>
		static string InvertAnimation(string ani)
		{
			var pairs = new List<Tuple<string, string>>();
			pairs.Add(Tuple.Create("Top", "Bottom"));
			pairs.Add(Tuple.Create("Left", "Right"));
			pairs.Add(Tuple.Create("LeftTop", "RightBottom"));
			pairs.Add(Tuple.Create("RightTop", "LeftBottom"));
			foreach (var p in pairs) {
				if (ani == p.Item1) {
					return p.Item2;
				} else if (ani == p.Item2) {
					return p.Item1;
				}
			}
			return ani;
		}

		/// <summary>
		/// Sends a bubble toward each orthogonal Desert neighbour, scaled to 0.7 when there are two
		/// or more, then plays a ripple in the uninverted orientation.
		/// </summary>
		void AddShrinkBubbles(int x, int y)
		{
			var block = GetBlock(x, y);
			Func<bool, int> r = Convert.ToInt32;
			int numberNeighbours =
				r(CheckCoffee(x - 1, y)) + r(CheckCoffee(x + 1, y)) +
				r(CheckCoffee(x, y - 1)) + r(CheckCoffee(x, y + 1));
			float scaleModifier = numberNeighbours > 1 ? 0.7f : 1;
			Action<string> createBubbles = (aniName) =>
			{
				var w = CloneBubblesWidget("BubblesMove");
				w.Position = CellCenterInBlock(x, y);
				w.Scale *= scaleModifier;
				w.RunAnimation(aniName);
				w["Frame"].RunAnimation($"Hide{Mathf.RandomInt(1, 3)}");
				block.AddBubble(w);
				RotateBubbles(w, -w["Frame"].Rotation - 90);
				RemoveAfterAnimation(w, w["Frame"]);
			};
			if (CheckCoffee(x - 1, y)) { createBubbles("Left"); };
			if (CheckCoffee(x + 1, y)) { createBubbles("Right"); };
			if (CheckCoffee(x, y - 1)) { createBubbles("Top"); };
			if (CheckCoffee(x, y + 1)) { createBubbles("Bottom"); };
			var bubblesContainer = CloneBubblesWidget("Ripple", block.Widget["Bubbles/Container"], block.Widget["Render"]);
			bubblesContainer.Position = CellCenterInBlock(x, y);
			var anim = GetOrientationAnimationForRipplesHiding(x, y);
			bubblesContainer.RunAnimation(anim);
			// The ripple's position animation shows only for an isolated cell or one with no
			// single-side or adjacent-pair match.
			bubblesContainer["RipplePosition"].RunAnimation(anim == "Middle" ? "Show" : "Hide");
			RemoveAfterAnimation(bubblesContainer, bubblesContainer["RipplePosition"]);
		}

		/// <summary>
		/// Puts an ImageCombiner and a mask, sized and pivoted like alignWith, before each image,
		/// or only images whose Id is widgetId, so that the image is combined with the mask.
		/// </summary>
		Widget CloneBubblesWidget(string name, Widget parent, Widget alignWith, string widgetId = null)
		{
			var w = CloneBubblesWidget(name);
			w.Scale = patchTemplate.Scale;
			// Attached before the masks are aligned, so the first transform already reflects w's
			// place under parent.
			parent.AddNode(w);
			var imageCombiner = new ImageCombiner();
			var imageMask = new Image() {
				Size = alignWith.Size,
				Pivot = alignWith.Pivot,
				Texture = new SerializableTexture("#c")
			};
			var images = w.Descendants.OfType<Image>().ToList();
			if (widgetId != null) {
				images = images.Where(i => i.Id == widgetId).ToList();
			}
			foreach (var image in images) {
				imageCombiner.Clone().InsertBefore(image);
				var mask = imageMask.Clone<Image>();
				mask.InsertBefore(image);
				Action updateTransform = () =>
				{
					// Converts alignWith's transform into the mask's parent space, so the mask
					// covers the same area as alignWith.
					var t = alignWith.CalcTransitionToSpaceOf(mask.ParentWidget).ToTransform2();
					mask.Position = t.Translation;
					mask.Rotation = t.Rotation;
					mask.Scale = t.Scale;
				};
				updateTransform();
				// Realigns on every update of w, so the mask follows alignWith while either moves.
				w.Updated += (a) => updateTransform();
			}
			return w;
		}

		/// <summary>
		/// Same masking as CloneBubblesWidget for one widget, with the texture named from the given
		/// character.
		/// </summary>
		void MaskWithRenderTexture(Widget widget, Widget alignWith, char texture)
		{
			var imageMask = new Image() {
				Size = alignWith.Size,
				Pivot = alignWith.Pivot,
				Texture = new SerializableTexture($"#{texture}")
			};
			new ImageCombiner().InsertBefore(widget);
			imageMask.InsertBefore(widget);
			Action updateTransform = () =>
			{
				var t = alignWith.CalcTransitionToSpaceOf(imageMask.ParentWidget).ToTransform2();
				imageMask.Position = t.Translation;
				imageMask.Rotation = t.Rotation;
				imageMask.Scale = t.Scale;
			};
			updateTransform();
			widget.Updated += (a) => updateTransform();
		}

		/// <summary>
		/// Unparented clone, made visible and given the patch template's scale.
		/// </summary>
		Widget CloneBubblesWidget(string name)
		{
			Widget w = patchTemplate[name].Clone<Widget>();
			w.Visible = true;
			w.Scale = patchTemplate.Scale;
			return w;
		}

		void RemoveAfterAnimation(Widget w, Widget animatedWidget = null)
		{
			The.World.Tasks.Add(RemoveAfterAnimationTask(w, animatedWidget));
		}

		/// <summary>
		/// Yields animatedWidget, or w when it is null, to the world task before disposing w.
		/// </summary>
		IEnumerator<object> RemoveAfterAnimationTask(Widget w, Widget animatedWidget = null)
		{
			yield return animatedWidget ?? w;
			w.UnlinkAndDispose();
		}

		/// <summary>
		/// Out-of-board coordinates and null cells count as not Desert, so neighbour checks at the
		/// edges are safe to call.
		/// </summary>
		bool CheckCoffee(int x, int y)
		{
			return board.IsCellWithinBoard(x, y) &&
				board.Cells[x, y] != null &&
				board.Cells[x, y].blocked == CellBlocker.Desert;
		}

	}
}
