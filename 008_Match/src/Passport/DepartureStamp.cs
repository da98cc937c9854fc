/*
 * Departure variant of the transition stamp: labelled "Departure" and drawn with the id of the
 * city after this one.
 */
using Lime;

namespace Match.Passport
{
	internal class DepartureStamp : TransitionStamp
	{
		public DepartureStamp(Widget root, City city) : base(root, city)
		{ }

		protected override string GetLabelId()
		{
			return "Departure";
		}

		protected override string GetAppearanceId()
		{
			return City.NextCityId();
		}
	}
}
