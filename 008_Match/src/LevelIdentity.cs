/*
 * Identifies a level by city and index, plus a KbIndex that is -1 for non-Kb levels.
 */
using System;

namespace Match
{
	public class LevelIdentity
	{
		public readonly City City;
		public readonly int Index;
		public readonly int KbIndex;

		public bool IsKbLevel => KbIndex != -1;

		public LevelIdentity(City city, int index, int kbIndex = -1)
		{
			City = city;
			Index = index;
			KbIndex = kbIndex;
		}
	}
}
