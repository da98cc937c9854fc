/*
 * Serializes one waffle region of a board to a Base64 string and restores it. EncodeWaffle finds
 * the bounding box of the waffle's cells and gives each cell a code from 0 to 10 via CellToCode.
 * It writes the codes in use, most frequent first, then each cell's index into that table.
 * DecodeWaffle reads the same header and table and walks the box in the same column-major order,
 * applying CodeToCell to a new Waffle. Both sides must keep the same field order and skip null
 * cells at the same places, or every later value shifts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Yuzu;
using Lime;

namespace Match
{
	public static class WaffleHelper
	{
		public static string EncodeWaffle(Waffle waffle, LogicBoard board)
		{
			// The corners start inverted so the first matching cell sets both. If no cell matches,
			// p1 stays past p2 and the check below throws.
			var p1 = new IntVector2(int.MaxValue);
			var p2 = new IntVector2(int.MinValue);

			for (int x = 0; x < board.Width; x++)
			{
				for (int y = 0; y < board.Height; y++)
				{
					var cell = board.Cells[x, y];
					if (cell != null && cell.waffle == waffle)
					{
						if (!cell.IsWaffle)
						{
							throw new Lime.Exception("Waffle incostistency");
						}
						var xy = new IntVector2(x, y);
						p1 = IntVector2.Min(p1, xy);
						p2 = IntVector2.Max(p2, xy);
					}
				}
			}

			if (p1.X > p2.X || p1.Y > p2.Y)
			{
				throw new Lime.Exception("No cells for waffle");
			}

			int width = p2.X - p1.X + 1;
			int height = p2.Y - p1.Y + 1;

			// There is one slot per code from 0 to 10. Cells in the box that belong to another
			// waffle or to none count under code 0.
			int[] counter = new int[11];
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					var cell = board.Cells[p1.X + x, p1.Y + y];
					if (cell != null)
					{
						counter[CellToCode(cell, waffle)]++;
					}
				}
			}

			var list = new List<Tuple<int, int>>();
			for (int i = 0; i < counter.Length; i++)
			{
				if (counter[i] > 0)
				{
					list.Add(Tuple.Create(i, counter[i]));
				}
			}
			// The sort is descending by count, so counts of 2 for code 0, 5 for code 3 and 1 for
			// code 1 give the order 3, 0, 1.
			list.Sort(new Comparison<Tuple<int, int>>((a, b) =>
			{
				return b.Item2.CompareTo(a.Item2);
			}));

			if (list.Count == 0)
			{
				throw new Lime.Exception("EncodeWaffle internal error");
			}

			// maxIndex is the last table index, so a region using a single code writes 0.
			int maxIndex = list.Count - 1;

			// assign indices for decoder
			int[] invertMap = new int[11];

			BitStream stream = new BitStream(16);
			stream.WriteDimension(p1.X);
			stream.WriteDimension(p1.Y);
			stream.WriteDimension(width - 1);
			stream.WriteDimension(height - 1);
			stream.WriteDimension(maxIndex);
			for (int i = 0; i < list.Count; i++)
			{
				int code = list[i].Item1;
				// Four bits hold values up to 15, which covers codes 0 to 10.
				stream.WriteInt(code, 4);
				// invertMap turns a code into its position in the written table, and that position
				// is what each cell stores.
				invertMap[code] = i;
			}
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					var cell = board.Cells[p1.X + x, p1.Y + y];
					if (cell != null)
					{
						// Null cells write nothing, so the decoding board must have nulls at the
						// same positions.
						stream.WriteFlexible(invertMap[CellToCode(cell, waffle)], maxIndex);
					}
				}
			}

			return Toolbox.ToBase64Sensible(stream.GetBytes());
		}

		public static void DecodeWaffle(string data, LogicBoard board)
		{
			BitStream stream = new BitStream(Toolbox.FromBase64Sensible(data));

			int x0 = stream.ReadDimension();
			int y0 = stream.ReadDimension();
			int width = stream.ReadDimension() + 1;
			int height = stream.ReadDimension() + 1;
			int maxIndex = stream.ReadDimension();
			// The table comes back in written order, and each cell's stored index picks its code
			// from it.
			int[] codes = new int[maxIndex + 1];
			for (int i = 0; i < codes.Length; i++)
			{
				codes[i] = stream.ReadInt(4);
			}

			var waffle = new Waffle();
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					var cell = board.GetCell(x0 + x, y0 + y);
					if (cell != null)
					{
						// Cells with code 0 are left unchanged and are not joined to the new
						// waffle.
						CodeToCell(codes[stream.ReadFlexible(maxIndex)], cell, waffle);
					}
				}
			}
		}

		private static int CellToCode(Cell cell, Waffle waffle)
		{
			if (cell.waffle != waffle)
			{
				return 0;
			}

			// Codes 1 to 10 pair each original layer (empty, 1, 2, 3) with every current layer not
			// above it. For example, Waffle2 originally with Waffle1 now gives 5, and any other
			// pair throws.
			if ((cell.originallyBlocked == CellBlocker.WaffleEmpty) && (cell.blocked == CellBlocker.WaffleEmpty))
			{
				return 1;
			}

			if ((cell.originallyBlocked == CellBlocker.Waffle1) && (cell.blocked == CellBlocker.WaffleEmpty))
			{
				return 2;
			}
			if ((cell.originallyBlocked == CellBlocker.Waffle1) && (cell.blocked == CellBlocker.Waffle1))
			{
				return 3;
			}

			if ((cell.originallyBlocked == CellBlocker.Waffle2) && (cell.blocked == CellBlocker.WaffleEmpty))
			{
				return 4;
			}
			if ((cell.originallyBlocked == CellBlocker.Waffle2) && (cell.blocked == CellBlocker.Waffle1))
			{
				return 5;
			}
			if ((cell.originallyBlocked == CellBlocker.Waffle2) && (cell.blocked == CellBlocker.Waffle2))
			{
				return 6;
			}

			if ((cell.originallyBlocked == CellBlocker.Waffle3) && (cell.blocked == CellBlocker.WaffleEmpty))
			{
				return 7;
			}
			if ((cell.originallyBlocked == CellBlocker.Waffle3) && (cell.blocked == CellBlocker.Waffle1))
			{
				return 8;
			}
			if ((cell.originallyBlocked == CellBlocker.Waffle3) && (cell.blocked == CellBlocker.Waffle2))
			{
				return 9;
			}
			if ((cell.originallyBlocked == CellBlocker.Waffle3) && (cell.blocked == CellBlocker.Waffle3))
			{
				return 10;
			}

			throw new Lime.Exception("Invalid waffle blocked/originallyBlocked settings");
		}

		private static void CodeToCell(int code, Cell cell, Waffle waffle)
		{
			switch (code)
			{
				case 0:
					return; // blank cell, no waffle
				case 1:
					cell.originallyBlocked = CellBlocker.WaffleEmpty;
					cell.blocked = CellBlocker.WaffleEmpty;
					break;
				case 2:
					cell.originallyBlocked = CellBlocker.Waffle1;
					cell.blocked = CellBlocker.WaffleEmpty;
					break;
				case 3:
					cell.originallyBlocked = CellBlocker.Waffle1;
					cell.blocked = CellBlocker.Waffle1;
					break;
				case 4:
					cell.originallyBlocked = CellBlocker.Waffle2;
					cell.blocked = CellBlocker.WaffleEmpty;
					break;
				case 5:
					cell.originallyBlocked = CellBlocker.Waffle2;
					cell.blocked = CellBlocker.Waffle1;
					break;
				case 6:
					cell.originallyBlocked = CellBlocker.Waffle2;
					cell.blocked = CellBlocker.Waffle2;
					break;
				case 7:
					cell.originallyBlocked = CellBlocker.Waffle3;
					cell.blocked = CellBlocker.WaffleEmpty;
					break;
				case 8:
					cell.originallyBlocked = CellBlocker.Waffle3;
					cell.blocked = CellBlocker.Waffle1;
					break;
				case 9:
					cell.originallyBlocked = CellBlocker.Waffle3;
					cell.blocked = CellBlocker.Waffle2;
					break;
				case 10:
					cell.originallyBlocked = CellBlocker.Waffle3;
					cell.blocked = CellBlocker.Waffle3;
					break;
				default:
					throw new Lime.Exception("Invalid waffle code: {0}", code);
			}
			cell.waffle = waffle;
			// Totals start from the new Waffle made in DecodeWaffle and grow by one per decoded
			// cell, with full cells also counted as filled.
			waffle.NumTotalCells++;
			if (cell.IsWaffleFull)
			{
				waffle.NumFilledCells++;
			}
		}
	}
}
