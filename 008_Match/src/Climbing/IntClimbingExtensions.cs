namespace System.Climbing
{
	public static class IntClimbingExtensions
	{
		/// <summary>
		/// Wraps a value into min..max inclusive, climbing round from one end to the other:
		/// (max + 1).Wrap(min, max) gives min and (min - 1).Wrap(min, max) gives max.
		/// </summary>
		public static int Wrap(this int value, int min, int max)
		{
			int range = max - min + 1;
			int offset = (value - min) % range;
			if (offset < 0) {
				offset += range;
			}
			return min + offset;
		}
	}
}
