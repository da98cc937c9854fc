/*
 * Static left page of the events spread; it only plays its "Shown" animation.
 */
using Lime;

namespace Match.Passport
{
	internal class EventsLeftPage : Page
	{
		public EventsLeftPage(PassportController passport) : base(passport, "EventsLeftPage")
		{
			Root.RunAnimation("Shown");
		}
	}
}
