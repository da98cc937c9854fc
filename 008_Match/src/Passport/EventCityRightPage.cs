/*
 * Right passport page for an event city, reusing the stamps page on the "EventPage" layout.
 */
using Lime;

namespace Match.Passport
{
	internal class EventCityRightPage : StampsPage
	{
		public EventCityRightPage(City city, PassportController passport) : base(city, passport, "EventPage", 6)
		{}
	}
}
