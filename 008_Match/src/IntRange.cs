/*
 * A half-open integer interval: Contains includes LeftBound but excludes RightBound, so Length
 * equals the member count.
 */
namespace Match
{
	public class IntRange
	{
		public int LeftBound;
		public int RightBound;

		public int Length => RightBound - LeftBound;

		public IntRange(int leftBound, int rightBound)
		{
			LeftBound = leftBound;
			RightBound = rightBound;
		}

		public bool Contains(int x) => (x >= LeftBound && x < RightBound);
	}
}
