/*
 * Pairs a display widget with an integer level for one tile.
 */
using Lime;

namespace Match
{
	public class Tile
	{
		public Widget Widget;

		public int Level;
	}

}
