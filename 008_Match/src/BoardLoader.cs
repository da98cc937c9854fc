/*
 * Converts board cells to and from single characters of a level text format. A character's
 * position in the palettes table encodes the whole cell. The row is the armour level, the column
 * says whether the cell is chained, and the index within the string picks an item, obstacle or
 * waffle. CellFromCharacter and CharacterFromCell mirror the same index layout. Fall direction is
 * kept in a separate layer of arrow characters, which the last two methods read and write.
 */
namespace Match
{
	using System;
	using Lime;
	using System.Collections.Generic;


	public static class BoardLoader
	{
		/// <summary>
		/// Indexed as [armour 0..2, chained 0 or 1]. Within each string, index 0 means no item,
		/// 1-11 map to item kinds 0-10, 12 is the cornerstone, 13-15 are trash, 16-18 are
		/// obstacles, 19 is the flash bomb, 20 is the random item and 21-22 are waffles.
		/// </summary>
		private static readonly string[,] palettes = new [,] 
		{ 
			{ "Ozxcvbnmlàáâ+{åæ127p¼©¢",  "?ZXCVBNMLÀÁÂ #ÅÆ   P½  " },
			  { "@asdfghjkèéê=}ìí348[¾§¤",  "!ASDFGHJKÈÉÊ ^ÌÍ   ]¿  " },
			  { "%qwertyuiùúû-)îï569&»¥£",  "$QWERTYUIÙÚÛ (ÎÏ   *º  " },
		};

		const char EmptyCell = '.';

		public static Cell CellFromCharacter(char c, int x, int y)
		{
			const int emptyIndex = 0;
			if (c == EmptyCell) {
				return null;
			}
			var cell = new Cell(x, y);
			// Rows are searched in order, and the plain column before the chain column, so the
			// first string containing c decides armour and chain. A character found in none of
			// them yields an unarmoured, empty cell rather than null.
			for (var i = 0; i < 3; i++) {
				for (var j = 0; j < 2; j++) {
					var index = palettes[i, j].IndexOf(c);
					if (index >= 0) {
						cell.armour = i;
						if (j != 0) {
							cell.blocked = CellBlocker.Chain;
						}
					
						// Example: index 5 gives ItemKind value 4, the reverse of the kind + 1
						// used by CharacterFromCell.
						if (index > emptyIndex && index < 12) {
							cell.Item = new Item();
							cell.Item.kind = (ItemKind)(index - 1);
							cell.Item.predefined = true;
						} else if (index == 12) {
							cell.Item = new Item();
							cell.Item.kind = ItemKind.ItemCornerstoneKind;
							// The timer starts at a random value between -2 and -0.5, so
							// cornerstones loaded together get differing timer values.
							cell.Item.cornerstoneVisualTimer = -Mathf.RandomFloat(0.5f, 2);
							cell.Item.predefined = true;
						} else if (index > 12 && index < 16) {
							cell.Item = new Item();
							cell.Item.kind = (ItemKind)((int)ItemKind.ItemTrash1Kind + (index - 13));
							cell.Item.predefined = true;
						} else if (index > 15 && index < 19) {
							var obstacle = new Dictionary<int, CellBlocker> () {
								{ 16, CellBlocker.Obstacle1 },
								{ 17, CellBlocker.Obstacle2 },
								{ 18, CellBlocker.Obstacle3 },
							};
							cell.blocked = obstacle[index];
							// Obstacles record their starting blocker in originallyBlocked, and no
							// item is created for these indices.
							cell.originallyBlocked = cell.blocked;
						} else if (index == 19) {
							cell.Item = new Item();
							cell.Item.kind = ItemKind.ItemFlashBombKind;
							cell.Item.predefined = true;
						} else if (index == 20) {
							cell.Item = new Item ();
							cell.Item.kind = ItemKind.ItemRandom;
							cell.Item.predefined = true;
						} else if (index == 21) {
							// Index 21 is a waffle already emptied from Waffle1; index 22 is an
							// untouched Waffle1.
							cell.blocked = CellBlocker.WaffleEmpty;
							cell.originallyBlocked = CellBlocker.Waffle1;
						} else if (index == 22) {
							cell.blocked = CellBlocker.Waffle1;
							cell.originallyBlocked = CellBlocker.Waffle1;
						}
						return cell;
					}
				}
			}
			return cell;
		}

		public static char CharacterFromCell(Cell cell)
		{
			if (cell != null) {
				// Armour above 2 or below 0 is clamped to the table's three rows, so such values
				// do not read back unchanged.
				var x = cell.armour.Clamp(0, 2);
				var y = cell.blocked == CellBlocker.Chain ? 1 : 0;
				var z = 0;

				// An obstacle is written only when IsMatchAround is false; otherwise z stays 0 and
				// the obstacle is not encoded.
				if (cell.blocked == CellBlocker.Obstacle1 || cell.blocked == CellBlocker.Obstacle2 || cell.blocked == CellBlocker.Obstacle3) {
					if (!cell.IsMatchAround) {
						var obstaclePaletteOffset = new Dictionary<CellBlocker, int> () {
							{ CellBlocker.Obstacle1, 16 },
							{ CellBlocker.Obstacle2, 17 },
							{ CellBlocker.Obstacle3, 18 },
						};
						z = obstaclePaletteOffset[cell.blocked];
					}
				}
				else if ((cell.waffle == null || cell.waffle.UsesOldFormat) && cell.blocked == CellBlocker.WaffleEmpty && cell.originallyBlocked == CellBlocker.Waffle1) {
					// Waffles are encoded only when the cell has no waffle object or its waffle
					// uses the old format.
					z = 21;
				}
				else if ((cell.waffle == null || cell.waffle.UsesOldFormat) && cell.blocked == CellBlocker.Waffle1 && cell.originallyBlocked == CellBlocker.Waffle1) {
					z = 22;
				}
				else if (cell.Item != null) {
					if (cell.Item.kind == ItemKind.ItemCornerstoneKind) {
						z = 12;
					} else if (cell.Item.IsTrash) {
						var trashPaletteOffset = new Dictionary<ItemKind, int> () {
							{ ItemKind.ItemTrash1Kind, 13 },
							{ ItemKind.ItemTrash2Kind, 14 },
							{ ItemKind.ItemTrash3Kind, 15 },
						};
						z = trashPaletteOffset[cell.Item.kind];
					} else if (cell.Item.kind == ItemKind.ItemFlashBombKind) {
						z = 19;
					} else if (cell.Item.kind == ItemKind.ItemRandom) {
						z = 20;
					} else if (cell.Item.kind == ItemKind.ItemBlockerBombKind) {
						// A blocker bomb is written as its basis item: as the random-item index if
						// based on ItemRandom, otherwise as that kind's plain index.
						if (cell.Item.blockerBombBasisItemKind == ItemKind.ItemRandom) {
							z = 20;
						} else {
							z = (int)cell.Item.blockerBombBasisItemKind + 1;
						}
					} else {
						var kind = cell.Item.kind;
						z = (int)kind + 1;
					}
				}
				// For kind values that fall outside the string, this falls back to index 0 (no
				// item) for the same armour and chain.
				if (z < 0 || z >= palettes[x, y].Length) {
					z = 0;
				}
				return palettes[x, y][z];
			}
			return EmptyCell;
		}

		public static char FallDirectionFromCell(Cell cell)
		{
			// Empty cells get a space. Any direction other than Left, Right or Up, including Down,
			// is written as 'V'.
			if (cell == null)
				return ' ';

			if (cell.FallDirection == Direction.Left) {
				return '<';
			} else if (cell.FallDirection == Direction.Right) {
				return '>';
			} else if (cell.FallDirection == Direction.Up) {
				return '^';
			} else {
				return 'V';
			}
		}

		public static void ApplyExtraLayerToCell(Cell cell, char c)
		{
			// Characters other than the four arrows leave the cell's existing FallDirection, which
			// defaults to Down.
			if (c == '<') {
				cell.FallDirection = Direction.Left;
			} else if (c == '>') {
				cell.FallDirection = Direction.Right;
			} else if (c == '^') {
				cell.FallDirection = Direction.Up;
			} else if (c == 'V') {
				cell.FallDirection = Direction.Down;
			}
		}
	}
}
