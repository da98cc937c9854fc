/*
 * Adds a tier to a level identity, with value equality over City, Index, KbIndex and Tier; the
 * hash XORs them, so 0, 3, -1, 0 gives -4.
 */
using System;

namespace Match
{
	public class TierIdentity : LevelIdentity, IEquatable<TierIdentity>
	{
		public readonly int Tier;

		public TierIdentity(City city, int index, int kbIndex = -1, int tier = 0)
			: base(city, index, kbIndex)
		{
			Tier = tier;
		}

		public bool Equals(TierIdentity other)
		{
			return other != null
				&& City == other.City
				&& Index == other.Index
				&& KbIndex == other.KbIndex
				&& Tier == other.Tier;
		}

		public override bool Equals(object other)
		{
			return Equals(other as TierIdentity);
		}

		public override int GetHashCode()
		{
			return (int)City ^ Index ^ KbIndex ^ Tier;
		}
	}
}
