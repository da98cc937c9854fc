using Lime;

namespace Match
{
	/// <summary>
	/// Holds counts only; nothing here ties NumFilledCells to NumTotalCells.
	/// </summary>
	public class Waffle
	{
		public int NumTotalCells;
		public int NumFilledCells;

		public bool UsesOldFormat;
	}// Waffle class
}// Match namespace
