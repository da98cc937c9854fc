/*
 * Groups match sequences with a break score; Intersects checks overlap against every member.
 */
using System.Collections.Generic;
using Lime;

namespace Match
{
	public class MatchGroup : List<MatchSequence>
	{
		public int BreakScore;

		public bool Intersects(MatchSequence sequence)
		{
			foreach (var match in this)
				if (match.Intersects(sequence))
					return true;

			return false;
		}
	}
}
