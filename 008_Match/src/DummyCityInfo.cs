/*
 * Describes a placeholder city with its own display name. It unlocks once the given earlier city
 * is completed, but it is never completed or available and has no bundle.
 */
using System;

namespace Match
{
	class DummyCityInfo : CityInfo
	{
		private string localizedName;
		private City previousCity;

		public override City City {
			// Has no City, which is why CityInfoChain keeps it out of its dictionary.
			get { throw new InvalidOperationException(); }
		}

		public DummyCityInfo (string id, string localizedName, City previousCity) : base(id)
		{
			this.localizedName = localizedName;
			this.previousCity = previousCity;
		}

		public override string GetLocalizedName (bool expandBrackets = false)
		{
			if (expandBrackets)
				return Toolbox.LocalizeAndApplyBracketsWithText (localizedName);
			else
				return Toolbox.LocalizeAndStripBracketsWithText (localizedName);
		}

		public override bool IsUnlocked ()
		{
			return CityTools.IsCompleted (previousCity);
		}

		public override bool IsCompleted ()
		{
			return false;
		}

		public override bool IsAvailable ()
		{
			return false;
		}

		public override DLCBundle GetBundle ()
		{
			return null;
		}

		public override bool IsEventCity ()
		{
			return false;
		}

		public override bool Equals (object obj)
		{
			// Two dummies with the same Id count as equal, so the chain's IndexOf and Remove match
			// them by Id.
			return obj is DummyCityInfo && Id == ((DummyCityInfo)obj).Id;
		}
	}
}
