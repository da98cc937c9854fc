/*
 * Keeps a grid of 2D vertex positions, in cell units, over the bounding box of a set of board
 * cells, and draws each cell as a textured patch of that grid so the cells can bend and flow
 * together. Construction takes the cell indices, derives Position and size from their bounds, and
 * fills the grid with evenly spaced rest positions. Attached effects register cells, write
 * per-frame vertex deltas in Update (applied through RelaxateMesh), may cancel RelaxateTile, and
 * tint vertices during RenderTile. A mesh with a MasterMesh copies the master's vertices instead
 * of running its own effects. Changing Detalization resamples the grid through InterpolationMesh,
 * and nothing renders or relaxes until a non-empty cell list has set IsInit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match.Source.Game.ConfluentMesh
{
	public class ConfluentMesh : IConfluentMesh
	{
		/// <summary>
		/// Vertex positions relative to Position, in cell units; sized once from
		/// ColsCount/RowsCount and never resized, so a smaller Detalization uses only part of it.
		/// </summary>
		private Vector2[,] mesh;
		/// <summary>
		/// Occupancy of the bounding box, indexed by cell minus Position; only set to true, never
		/// cleared.
		/// </summary>
		private bool[,] isCells;

		/// <summary>
		/// Unit quad corners in fan order, used as UV offsets inside one sub-quad.
		/// </summary>
		private static readonly Vector2[] CellQuadVerticesCoords = new[] {
			new Vector2(0, 0),
			new Vector2(0, 1),
			new Vector2(1, 1),
			new Vector2(1, 0)
		};

		/// <summary>
		/// Same corners as integer grid steps, used to pick the four mesh vertices of a sub-quad;
		/// must match CellQuadVerticesCoords in length, which InitMesh checks.
		/// </summary>
		private static readonly IntVector2[] CellQuadVerticesInds = new[] {
			new IntVector2(0, 0),
			new IntVector2(0, 1),
			new IntVector2(1, 1),
			new IntVector2(1, 0)
		};

		private readonly List<IConfluentMeshEffect> effects = new List<IConfluentMeshEffect>();
		/// <summary>
		/// Scratch vertex buffer shared by every instance and overwritten for each sub-quad drawn.
		/// </summary>
		private static readonly Vertex[] Vertices = new Vertex[4];
		private IntVector2 detalization;
		private List<IntVector2> cellsIndeces;

		/// <summary>
		/// Gates RelaxateTile; Update, InitMesh and SynchronizeCells set it back to true, and a
		/// slave mesh copies its master only while the master has it set.
		/// </summary>
		public bool IsMeshRelaxing { get; set; } = true;

		public int WidthMesh { get; private set; }

		public int HeightMesh { get; private set; }

		public int Width { get; private set; }

		public int Height { get; private set; }

		public Vector2 this[int x, int y]
		{
			get { return mesh[x, y]; }
		}

		public bool IsInit { get; private set; }

		public int RowsCount { get; private set; }

		public int ColsCount { get; private set; }

		public IConfluentMesh MasterMesh { get; set; }

		public IntVector2 OffsetPositionMesh { get; set; }

		public bool IsMeshToStaticPosition { get; set; }

		public IntVector2 Position { get; private set; }

		/// <summary>
		/// Sub-quads per cell on each axis; must stay between 1 and ColsCount/RowsCount so that
		/// coord * Detalization + Detalization stays inside the grid.
		/// </summary>
		public IntVector2 Detalization
		{
			get => detalization;
			private set
			{
				if (detalization != value) {
					if (value.X < 1 || value.Y < 1) {
						throw new InvalidOperationException("Min DetailingConfluentMesh = IntVector(1,1)");
					}

					if (value.X > ColsCount || value.Y > RowsCount) {
						throw new InvalidOperationException("DetailingConfluentMesh > Size Mesh");
					}

					// The mesh is resampled while the field still holds the old value, because
					// InterpolationMesh needs both values.
					InterpolationMesh(value, detalization, ref mesh);
					detalization = value;
				}
			}
		}

		public ConfluentMesh(
			int countCols,
			int countRows,
			List<IntVector2> indices,
			int width,
			int height)
		{
			ColsCount = countCols;
			RowsCount = countRows;

			// This overload forces Position to (0,0) and uses the given size, and it leaves
			// Detalization at (ColsCount, RowsCount) without going through the setter.
			InitMesh(indices, width, height);
		}

		public ConfluentMesh(
			int countCols,
			int countRows,
			List<IntVector2> indices,
			IntVector2? detalization = null)
		{
			ColsCount = countCols;
			RowsCount = countRows;

			InitMesh(indices);
			// When no value is passed this equals what InitMesh already stored, so the setter does
			// nothing; any other value is range-checked and resamples the grid.
			Detalization = detalization ?? new IntVector2(countCols, countRows);
		}

		/// <summary>
		/// Indices must lie inside the bounding box fixed at construction, since isCells is not
		/// resized. Only newly occupied cells are passed on to effects.
		/// </summary>
		public void SynchronizeCells(IEnumerable<IntVector2> indices)
		{
			cellsIndeces = new List<IntVector2>(indices);

			foreach (var cell in cellsIndeces) {
				if (!isCells[cell.X - Position.X, cell.Y - Position.Y]) {
					isCells[cell.X - Position.X, cell.Y - Position.Y] = true;

					foreach (var effect in effects) {
						effect.AddIndexCell(cell - Position);
						// Sits inside the effects loop, so with no effects attached this flag is
						// left unchanged.
						IsMeshRelaxing = true;
					}
				}
			}
		}

		private void InitMesh(List<IntVector2> indices, int width = 0, int height = 0)
		{
			IsMeshRelaxing = true;
			cellsIndeces = new List<IntVector2>(indices);

			if (CellQuadVerticesInds.Length != CellQuadVerticesCoords.Length) {
				throw new InvalidOperationException(
					"Different length of CellQuadVerticesInds and CellQuadVerticesCoords arrays");
			}

			// init is cell
			if (cellsIndeces.Count > 0) {
				int rightCell = int.MinValue;
				int bottomCell = int.MinValue;
				int leftCell = int.MaxValue;
				int topCell = int.MaxValue;

				foreach (var index in cellsIndeces) {
					rightCell = Math.Max(rightCell, index.X);
					bottomCell = Math.Max(bottomCell, index.Y);
					leftCell = Math.Min(leftCell, index.X);
					topCell = Math.Min(topCell, index.Y);
				}

				// Example: cells (2,3) and (4,5) with no explicit size give Position (2,3), Width
				// 3, Height 3.
				Position = new IntVector2(width == 0 ? leftCell : 0, height == 0 ? topCell : 0);
				Width = width == 0 ? rightCell - leftCell + 1 : width;
				Height = height == 0 ? bottomCell - topCell + 1 : height;
				isCells = new bool[Width, Height];

				foreach (var index in cellsIndeces) {
					isCells[index.X - Position.X, index.Y - Position.Y] = true;
				}

				// One vertex per sub-step plus a closing edge; Width 3 with ColsCount 4 gives 13
				// columns of vertices.
				WidthMesh = Width * ColsCount + 1;
				HeightMesh = Height * RowsCount + 1;

				mesh = new Vector2[WidthMesh, HeightMesh];
				for (int x = 0; x < WidthMesh; x++) {
					for (int y = 0; y < HeightMesh; y++) {
						// Rest position in cell units, e.g. x = 8 with ColsCount 4 lands at 2.0,
						// the left edge of cell 2.
						mesh[x, y] = new Vector2(x, y) / new Vector2(ColsCount, RowsCount);
					}
				}

				detalization = new IntVector2(ColsCount, RowsCount);

				IsInit = true;
			}
		}


		/// <summary>
		/// Pulls the (Detalization + 1)² vertices of one cell, edges shared with neighbours
		/// included, toward pos plus their even sub-grid spacing: it snaps them in static mode and
		/// otherwise moves them halfway. With Detalization (2,2) and vertexTile (1,0) after the
		/// Position shift, it touches columns 2 to 4 and rows 0 to 2.
		/// </summary>
		public void RelaxateTile(IntVector2 vertexTile, Vector2 pos)
		{
			if (!IsMeshRelaxing || !IsInit) {
				return;
			}

			//translate worldspace to meshcoords
			vertexTile -= Position;
			pos -= (Vector2)Position;

			foreach (var effect in effects) {
				// Any single effect returning true cancels the whole move.
				if (effect.InterceptRelaxing(vertexTile)) {
					return;
				}
			}

			var detailingMesh = Detalization;
			for (int offsetX = 0; offsetX < detailingMesh.X + 1; offsetX++) {
				for (int offsetY = 0; offsetY < detailingMesh.Y + 1; offsetY++) {
					if (IsMeshToStaticPosition) {
						mesh[vertexTile.X * detailingMesh.X + offsetX,
								vertexTile.Y * detailingMesh.Y + offsetY] = pos + new Vector2(
								1.0f / detailingMesh.X * offsetX,
								1.0f / detailingMesh.Y * offsetY);
					} else {
						mesh[vertexTile.X * detailingMesh.X + offsetX,
								vertexTile.Y * detailingMesh.Y + offsetY] = (mesh[
													vertexTile.X * detailingMesh.X + offsetX,
													vertexTile.Y * detailingMesh.Y + offsetY
											] + pos + new Vector2(1.0f / detailingMesh.X * offsetX,
													1.0f / detailingMesh.Y * offsetY)) / 2.0f;
					}
				}
			}
		}

		/// <summary>
		/// The first call rebuilds each vertex as its rest position at the current Detalization
		/// plus the delta, and later calls in the same Update only add their delta.
		/// </summary>
		private void RelaxateMesh(Vector2[,] offsetMesh, bool isFirst)
		{
			var relationMesh = new Vector2(detalization.X, detalization.Y);

			for (int offsetX = 0; offsetX < WidthMesh; offsetX++) {
				for (int offsetY = 0; offsetY < HeightMesh; offsetY++) {
					if (isFirst) {
						mesh[offsetX, offsetY] = offsetMesh[offsetX, offsetY] +
								new Vector2(offsetX, offsetY) / relationMesh;
					} else {
						mesh[offsetX, offsetY] += offsetMesh[offsetX, offsetY];
					}
				}
			}
		}

		public void RenderTile(ITexture texture1, ITexture texture2, Color4 color, IntVector2 coord, bool isOverBoard,
			bool[] quarterRenderingParameters = null)
		{
			// Raising the detail to at least 2 per axis lets each cell split into four quarters.
			if (Detalization.X < 2 || Detalization.Y < 2) {
				var minimalDetail = IntVector2.One * 2;
				Detalization = new IntVector2(minimalDetail.X, minimalDetail.Y);
			}

			bool[] parameters1 = null;

			// The second texture is drawn with the inverted quarter mask, so the two textures
			// share the cell. When the mask is null, both textures cover the whole cell.
			RenderTile(texture1, color, coord, isOverBoard, quarterRenderingParameters);
			if (quarterRenderingParameters != null) {
				int length = quarterRenderingParameters.Length;
				parameters1 = new bool[length];
				for (int i = 0; i < length; i++) {
					parameters1[i] = !quarterRenderingParameters[i];
				}
			}

			RenderTile(texture2, color, coord, isOverBoard, parameters1);
		}

		public void RenderTile(
			ITexture texture,
			Color4 color,
			IntVector2 coord,
			bool isOverBoard,
			bool[] quarterRenderingParameters = null)
		{
			// coord is a world cell index and is made mesh-local here; vertex positions have
			// Position added back below, giving world pixels.
			if (!IsInit) return;

			coord -= Position;

			var baseCoords = CellQuadVerticesCoords;
			var cellSize = LogicBoard.CellSize;
			var vertices = Vertices;
			var isEffectExists = false;

			foreach (var effect in effects) {
				if (effect.DoesPermitRenderTile(coord, isOverBoard)) {
					isEffectExists = true;
					break;
				}
			}

			// With no effects, tiles off the board are drawn and tiles over it are not; with
			// effects, one permitting effect is enough.
			if (effects.Count < 1 && !isOverBoard) {
				isEffectExists = true;
			}

			if (!isEffectExists) return;

			var detailingMesh = Detalization;
			var detailingTexture = (Vector2)detalization;
			var offsetMesh = (Vector2)Position;
			// Middle sub-quad index on each axis: Detalization 4 gives 1.5, splitting offsets 0-1
			// from 2-3; with 3 it gives 1, and offset 1 matches no test, so the middle row and
			// column are always drawn.
			var second = (detailingTexture - Vector2.One) / 2;

			for (int offsetX = 0; offsetX < detailingMesh.X; offsetX++) {
				for (int offsetY = 0; offsetY < detailingMesh.Y; offsetY++) {
#region Quarter_Split_Rendering

					// Mask entries are 0 = low x/low y, 1 = high x/low y, 2 = low x/high y, 3 =
					// high x/high y, and false skips that quarter; four entries are expected.
					if (quarterRenderingParameters != null) {
						if (quarterRenderingParameters.Length > 4) {
							throw new InvalidOperationException(
								"parameter.Length > 4. Divide the cell into only 4 parts");
						}

						if ((offsetX < second.X && offsetY < second.Y && !quarterRenderingParameters[0])
							|| (offsetX > second.X && offsetY < second.Y && !quarterRenderingParameters[1])
							|| (offsetX < second.X && offsetY > second.Y && !quarterRenderingParameters[2])
							|| (offsetX > second.X && offsetY > second.Y && !quarterRenderingParameters[3])) {
							continue;
						}
					}

#endregion

#region Calculate UV and Position Vertices

					vertices[0].UV1 = baseCoords[2] / 2 / detailingTexture + new Vector2(offsetX, offsetY) / detailingTexture;
					vertices[0].Color = color;

					const int countVertices = 4;
					for (int i = 0; i < countVertices; i++) {
						// for UV new Vertex Order
						int ind = (i % (countVertices));
						vertices[i].Color = color;
						// Each sub-quad takes its 1/Detalization slice of a texture that spans the
						// whole cell; with Detalization 2 and offset (1,0), UVs run from (0.5,0)
						// to (1,0.5).
						vertices[i].UV1 = baseCoords[ind] / detailingTexture +
								new Vector2(offsetX, offsetY) / detailingTexture;
						// Picks the grid vertex for this corner, moves it back to board space and
						// scales it to pixels.
						vertices[i].Pos = (mesh[
															coord.X * detailingMesh.X + CellQuadVerticesInds[ind].X + offsetX,
															coord.Y * detailingMesh.Y + CellQuadVerticesInds[ind].Y + offsetY
													] +
												offsetMesh) * cellSize;
					}

#endregion

#region Effects

					foreach (var effect in effects) {
						for (int i = 0; i < countVertices; i++) {
							// Effects get the vertex in mesh-local cell units plus the cell, and
							// their colours multiply together.
							vertices[i].Color *= effect.GetColor(vertices[i].Pos / cellSize - offsetMesh, coord);
						}
					}

#endregion

					RendererWrapper.Current.DrawTriangleFan(texture, vertices, countVertices);
				}
			}
		}

		/// <summary>
		/// Registers every cell of the bounding box, occupied or not, since (WidthMesh - 1) /
		/// ColsCount equals Width; cells are added before SetParent and Start.
		/// </summary>
		public void AddEffect(IConfluentMeshEffect effect)
		{
			IntVector2 indexCell;
			indexCell = new IntVector2();
			for (int row = 0; row < (WidthMesh - 1) / ColsCount; row++) {
				for (int col = 0; col < (HeightMesh - 1) / RowsCount; col++) {
					indexCell.X = row;
					indexCell.Y = col;
					effect.AddIndexCell(indexCell);
				}
			}

			effect.SetParent(this);
			effect.Start();
			effects.Add(effect);
		}

		public void RemoveEffect(IConfluentMeshEffect effect)
		{
			if (effect == null) {
				return;
			}

			effects.Remove(effect);
			effect.SetParent(null);
		}

		/// <summary>
		/// When the master is relaxing, this mesh mirrors the master's grid at OffsetPositionMesh
		/// and skips its own effects for the frame.
		/// </summary>
		public void Update(float delta)
		{
			if (MasterMesh != null) {
				if (MasterMesh.IsMeshRelaxing) {
					for (int x = 0; x < MasterMesh.WidthMesh; x++) {
						for (int y = 0; y < MasterMesh.HeightMesh; y++) {
							mesh[x + OffsetPositionMesh.X, y + OffsetPositionMesh.Y] = MasterMesh[x, y];
						}
					}

					return;
				}
			}

			// One delta buffer, shared by all effects for this frame, runs from the last effect to
			// the first.
			var delMesh = new Vector2[WidthMesh, HeightMesh]; // a delta of mesh(relax)
			var isFirst = true;

			for (int i = effects.Count - 1; i >= 0; i--) {
				var effect = effects[i];
				if (effect != null) {
					// The effect's preferred detail is read before its Update, so a change made
					// during Update is not seen until the next frame.
					var saveDetalization = new IntVector2(effect.PreferedDetalizationOfConfluentMesh.X, effect.PreferedDetalizationOfConfluentMesh.Y);
					effect.Update(delta, ref delMesh);

					// Detail only rises here, to the larger wanted value, and the setter resamples
					// the live grid.
					if (saveDetalization.X > Detalization.X || saveDetalization.Y > Detalization.Y)
						Detalization = new IntVector2(saveDetalization.X, saveDetalization.Y);

					if (saveDetalization != Detalization) {
						// Brings this effect's delta from its own detail level to the mesh's
						// before it is applied.
						InterpolationMesh(Detalization, saveDetalization, ref delMesh);
					}

					IsMeshRelaxing = true;
					RelaxateMesh(delMesh, isFirst);
					isFirst = false;
				}
			}
		}

		public bool HasEffect(IConfluentMeshEffect effect)
		{
			return effects.Contains(effect);
		}

		public bool ContainsIndexCellInMesh(IntVector2 index)
		{
			// The bounds test comes first so that isCells is never indexed outside the box.
			return index.X >= Position.X && index.X < Position.X + Width &&
					index.Y >= Position.Y && index.Y < Position.Y + Height &&
					isCells[index.X - Position.X, index.Y - Position.Y];
		}

		/// <summary>
		/// Resamples a grid from oldDetalization to newDetalization in place. Example: going from 2
		/// to 4 gives a ratio of 2.
		/// </summary>
		private void InterpolationMesh(
			IntVector2 newDetalization, IntVector2 oldDetalization, ref Vector2[,] interpolatedMesh)
		{
			if (cellsIndeces == null || cellsIndeces.Count < 1) {
				return;
			}

			var relationDetaliz = (Vector2)newDetalization / (Vector2)oldDetalization;
			// newMesh = oldMesh/relationDetaliz

			for (int x = WidthMesh - 1; x >= 0; x--) {
				for (int y = HeightMesh - 1; y >= 0; y--) {
					if (relationDetaliz.X >= 1 && relationDetaliz.Y >= 1) {
						interpolatedMesh[x, y] = interpolatedMesh[(int)(x / relationDetaliz.X),
								(int)(y / relationDetaliz.Y)];
					} else {
						interpolatedMesh[x, y] = interpolatedMesh[x, y] / relationDetaliz;
					}
				}
			}

			for (int x = 0; x < WidthMesh; x++) {
				for (int y = 0; y < HeightMesh; y++) {
					// The ratio is truncated for the modulus tests, so vertices between old grid
					// lines are filled in only on axes where the ratio is at least 2.
					if (x / relationDetaliz.X <= WidthMesh - 1 && y / relationDetaliz.Y <= HeightMesh - 1) {
						if (relationDetaliz.Y >= 1f && relationDetaliz.X >= 1f && y % (int)relationDetaliz.Y != 0 &&
								x % (int)relationDetaliz.X != 0) {
							// A vertex that falls between old grid lines on both axes becomes the
							// average of the four old-grid corners around it.
							var vecLeftUp = interpolatedMesh[(int)((int)(x / relationDetaliz.X) * relationDetaliz.X),
									(int)((int)(y / relationDetaliz.Y) * relationDetaliz.Y)];
							var vecLeftDown = interpolatedMesh[(int)((int)(x / relationDetaliz.X) * relationDetaliz.X),
									(int)((int)(y / relationDetaliz.Y) * relationDetaliz.Y + relationDetaliz.Y)];
							var vecRightDown = interpolatedMesh[
									(int)((int)(x / relationDetaliz.X) * relationDetaliz.X + relationDetaliz.X),
									(int)((int)(y / relationDetaliz.Y) * relationDetaliz.Y + relationDetaliz.Y)];
							var vecRightUp = interpolatedMesh[
									(int)((int)(x / relationDetaliz.X) * relationDetaliz.X + relationDetaliz.X),
									(int)((int)(y / relationDetaliz.Y) * relationDetaliz.Y)];

							interpolatedMesh[x, y] = (vecLeftUp + vecLeftDown + vecRightDown + vecRightUp) / 4f;
						} else {
							// A vertex that falls between lines on one axis is rebuilt from its
							// two old-grid neighbours along that axis.
							if (relationDetaliz.X >= 1f && x % (int)relationDetaliz.X != 0) {
								var vecLeftUp = interpolatedMesh[(int)((int)(x / relationDetaliz.X) * relationDetaliz.X),
										(int)((int)(y / relationDetaliz.Y) * relationDetaliz.Y)];
								var vecRight = interpolatedMesh[
										(int)((int)(x / relationDetaliz.X) * relationDetaliz.X + relationDetaliz.X),
										(int)((int)(y / relationDetaliz.Y) * relationDetaliz.Y)];
								interpolatedMesh[x, y] = (vecLeftUp + vecRight) *
										new Vector2(x / relationDetaliz.X - (int)(x / relationDetaliz.X),
												1f / relationDetaliz.Y);
							}

							if (relationDetaliz.Y >= 1f && y % (int)relationDetaliz.Y != 0) {
								var vecLeftUp = interpolatedMesh[(int)((int)(x / relationDetaliz.X) * relationDetaliz.X),
										(int)((int)(y / relationDetaliz.Y) * relationDetaliz.Y)];
								var vecDown = interpolatedMesh[(int)((int)(x / relationDetaliz.X) * relationDetaliz.X),
										(int)((int)(y / relationDetaliz.Y) * relationDetaliz.Y + relationDetaliz.Y)];
								interpolatedMesh[x, y] = (vecLeftUp + vecDown) *
										new Vector2(1f / relationDetaliz.X,
												y / relationDetaliz.Y - (int)(y / relationDetaliz.Y));
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Reports how far the centre vertex of a cell has moved from its rest spot, in pixels.
		/// With Detalization (2,2) and relative cell (1,0), meshPos is (3,1) and the rest spot is
		/// (1.5,0.5).
		/// </summary>
		public Vector2 GetApproxTileOffset(IntVector2 cellPos)
		{
			var meshPos = (cellPos - Position) * Detalization + Detalization / 2;
			var offset = mesh[meshPos.X, meshPos.Y];
			var idealOffset = (Vector2)meshPos / (Vector2)Detalization;

			return (offset - idealOffset) * LogicBoard.CellSize;
		}
	}
}
