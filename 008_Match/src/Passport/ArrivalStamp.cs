/*
 * Arrival variant of the passport transition stamp: labelled "Arrival" and drawn with the current
 * city's own id.
 */
using Lime;

namespace Match.Passport
{
	internal class ArrivalStamp : TransitionStamp
	{
		public ArrivalStamp(Widget root, City city) : base(root, city)
		{}

		protected override string GetLabelId()
		{
			return "Arrival";
		}

		protected override string GetAppearanceId()
		{
			return City.Id();
		}
	}
}
