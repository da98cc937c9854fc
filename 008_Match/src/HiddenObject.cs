/*
 * Models a rectangular multi-cell object lying under the board cells, placed at Position with a
 * size and a quarter-turn rotation. Its footprint is built lazily from Size through the rotation,
 * and it stays cached until Rotation is set again. IsComplete, CalcCenter and Render all work from
 * that footprint offset by Position. Update is meant to run each frame: once every covered cell is
 * clear, it marks the object collected, raises the board's collection event, plays a sound and
 * adds score per cell. After that it does nothing.
 */
using System;
using System.Collections.Generic;
using Lime;
using System.Linq;

namespace Match
{
	public class HiddenObject
	{
		public enum HORotation
		{
			CW0,
			CW90,
			CW180,
			CW270,
		}

		public IntVector2 Position;
		private HORotation rotation;
		public IntVector2 Size { get; private set; }
		private readonly string sizeAsString;
		public string SizeAsString => sizeAsString;
		public HORotation Rotation
		{
			get
			{
				return rotation;
			}
			set
			{
				rotation = value;
				rotationDirty = true;
			}
		}
		public bool Visible = true;

		private bool isCollected;
		public bool IsCollected => isCollected;
		private bool rotationDirty = true;
		private List<IntVector2> cells;
		/// <summary>
		/// Rebuilds through CalcCells when the list is missing or Rotation was set since the last
		/// build; otherwise returns the cached list.
		/// </summary>
		public List<IntVector2> Cells
		{
			get
			{
				if (cells != null && !rotationDirty)
				{
					return cells;
				}
				return cells = CalcCells();
			}
		}

		readonly Vertex[] verticesVertical = new Vertex[4]
		{
			new Vertex { UV1 = new Vector2(0.0f, 0.0f) },
			new Vertex { UV1 = new Vector2(1f, 0.0f) },
			new Vertex { UV1 = new Vector2(1f, 1f) },
			new Vertex { UV1 = new Vector2(0.0f, 1f) },
		};

		/// <summary>
		/// Used for CW90 and CW270: U and V are swapped relative to the other array, so the
		/// texture's axes are exchanged across the quad. Render overwrites the positions of these
		/// instance arrays on every call.
		/// </summary>
		readonly Vertex[] verticesHorizontal = new Vertex[4]
		{
			new Vertex { UV1 = new Vector2(0.0f, 0.0f) },
			new Vertex { UV1 = new Vector2(0.0f, 1f) },
			new Vertex { UV1 = new Vector2(1f, 1f) },
			new Vertex { UV1 = new Vector2(1f, 0.0f) },
		};

		public HiddenObject(IntVector2 position, IntVector2 size, HORotation rotation)
		{
			Position = position;
			Size = size;
			Rotation = rotation;
			sizeAsString = $"{Size.X}x{Size.Y}";
		}


		/// <summary>
		/// Produces Size.X * Size.Y offsets relative to Position, each passed through the
		/// rotation's Rotate, so a 2x3 object yields six cells. It clears the dirty flag first so
		/// the Cells cache counts as fresh.
		/// </summary>
		List<IntVector2> CalcCells()
		{
			rotationDirty = false;
			var r = new List<IntVector2>();
			for (var i = 0; i < Size.X; i++)
			{
				for (var j = 0; j < Size.Y; j++)
				{
					r.Add(Rotation.Rotate(new IntVector2(i, j)));
				}
			}
			return r;
		}


		public Widget GetVisual(Board board)
		{
			return board.HiddenObjectFrame[SizeAsString].Nodes[0] as Widget;
		}


		/// <summary>
		/// Returns false as soon as any covered cell has armour, a blocker, or a state other than
		/// Idle or Dying. With localOnLongboard set, cells outside the board's current area are
		/// skipped and cannot block completion.
		/// </summary>
		public bool IsComplete(LogicBoard board, bool localOnLongboard = false)
		{
			for (int i = 0; i < Cells.Count; i++)
			{
				var cell = Cells[i];
				var newCell = cell + Position;
				Cell curCell = board.GetCell(newCell);

				if (localOnLongboard) {
					if(!board.IsCellBelongsToCurrentAreaOnly(curCell.Position)) {
						continue;
					}
				}

				if (curCell.armour != 0
					|| curCell.blocked != CellBlocker.None
					|| (curCell.state != CellState.Idle && curCell.state != CellState.Dying))
				{
					return false;
				}
			}
			return true;
		}


		public void Update(PlayBoard board, float dt)
		{
			if (isCollected)
			{
				return;
			}

			if (!isCollected)
			{
				isCollected = IsComplete(board);
				if (isCollected)
				{
					{
						board?.CollectedHiddenObject?.Invoke(this);
					}
					The.SoundManager.PlaySound("TableclothCollect", "TableclothCollect");

					// Score scales with footprint size: the configured per-cell value times the
					// cell count, shown at the footprint centre.
					board.AddScoreGeneric(The.Config.CollectTeblclothScorePreCell * Cells.Count, CalcCenter());
				}
			}
		}


		public void Render(Board board, Color4 globalColor)
		{
			if (!Visible)
			{
				return;
			}
			ITexture texture = GetVisual(board).Texture;
			IntVector2 rotatedSizeMinusOne = Rotation.Rotate(Size - IntVector2.One);
			var newPos = Position;
			// Skips drawing only when both the anchor cell and the opposite corner cell fail
			// CanDrawCell, so a partly visible object is still drawn.
			if (!board.CanDrawCell(newPos.X, newPos.Y, IntVector2.Zero, IntVector2.Zero)
				&& !board.CanDrawCell(newPos.X + rotatedSizeMinusOne.X, newPos.Y + rotatedSizeMinusOne.Y, IntVector2.Zero, IntVector2.Zero))
			{
				return;
			}

			IntVector2 rotatedSize = Rotation.Rotate(Size);
			Vector2 origin = (Vector2)(newPos + Rotation.Offset()) * LogicBoard.CellSize;
			Vector2 relativeEndPos = (Vector2)rotatedSize * LogicBoard.CellSize;

			// Even enum values (CW0, CW180) take the vertical UV set, odd ones the horizontal set.
			var vertices = (int)Rotation % 2 == 0 ? verticesVertical : verticesHorizontal;

			vertices[0].Pos = origin;
			vertices[1].Pos = new Vector2(origin.X + relativeEndPos.X, origin.Y);
			vertices[2].Pos = origin + relativeEndPos;
			vertices[3].Pos = new Vector2(origin.X, origin.Y + relativeEndPos.Y);

			vertices[0].Color = globalColor;
			vertices[1].Color = globalColor;
			vertices[2].Color = globalColor;
			vertices[3].Color = globalColor;
			RendererWrapper.Current.DrawTriangleFan(texture, vertices, 4);
		}

		public HiddenObject Clone()
		{
			return (HiddenObject)MemberwiseClone();
		}


		public void RefreshIcon(Board board)
		{
			var visualNode = board.HiddenObjectFrame[SizeAsString];
			if (visualNode.TryFindNode("Icon") != null)
			{
				board.HiddenObjectIconTexture = visualNode["Icon"].Texture;
				visualNode["Icon"].UnlinkAndDispose();
			}
		}


		/// <summary>
		/// Finds the midpoint of the footprint's bounding box in cells plus half a cell, in pixels.
		/// For example, absolute X values 3 and 4 give (3 + 4) / 2 + 0.5 = 4.0, then times
		/// CellSize.
		/// </summary>
		private Vector2 CalcCenter()
		{
			List<int> Xs = new List<int>();
			List<int> Ys = new List<int>();

			for (int i = 0; i < Cells.Count; i++)
			{
				var cell = Cells[i];
				Xs.Add(cell.X + Position.X);
				Ys.Add(cell.Y + Position.Y);
			}

			float w = (Xs.Min() + Xs.Max()) / 2f + 0.5f;
			float h = (Ys.Min() + Ys.Max()) / 2f + 0.5f;

			return new Vector2(w, h) * LogicBoard.CellSize;
		}

		public bool Contains(IntVector2 pos)
		{
			// Reads the cells field, not the Cells property, so Cells must have been built earlier
			// and is not rebuilt after a rotation change.
			for (int i = 0; i < cells.Count; i++)
			{
				IntVector2 cell = cells[i];
				if (cell.X + Position.X == pos.X && cell.Y + Position.Y == pos.Y)
				{
					return true;
				}
			}
			return false;
		}
	}
}
