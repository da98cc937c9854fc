/*
 * Holds a direction, a First..Last index range and four side-connection flags that start false.
 * The constructor sets only the direction and the range.
 */
namespace Match
{
	public class LongboardActiveArea
	{
		public readonly LongboardDirection Direction;

		public int First;
		public int Last;

		public bool IsLeftConnected    = false;
		public bool IsTopConnected     = false;
		public bool IsRightConnected   = false;
		public bool IsBottomConnected  = false;

		public LongboardActiveArea(LongboardDirection direction, int first, int last)
		{
			Direction = direction;
			First     = first;
			Last      = last;
		}
	} // LongboardActiveArea

}// namespace Match
