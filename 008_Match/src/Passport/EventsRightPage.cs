/*
 * Right page of the events spread, with one group per available event city. Each group's look
 * follows the city's state: locked before the promo begins, complete with a tier badge, live with
 * a countdown, or removed once an uncompleted promo has ended. Live groups get a per-frame timer
 * task that rebuilds the group when time runs out. The vertical layout is then recomputed, because
 * groups may have been unlinked.
 */
using System.Collections.Generic;
using Lime;

namespace Match.Passport
{
	internal class EventsRightPage : Page
	{
		public EventsRightPage(PassportController passport) : base(passport, "EventsPage")
		{
			Root.RunAnimation("Shown");
			foreach (var city in Toolbox.EnumerateAvailableCities()) {
				if (city.IsEventCity()) {
					SetupEvent(city);
				}
			}
			RefreshLayout();
		}

		private void SetupEvent(City city)
		{
			var unlockRange = city.PromoUnlock();
			var now = TimeServer.GetTime();
			var eventGroup = Root[$"Events/{city.Id()}Group"];
			((IText)eventGroup["Title"]).OverflowMode = TextOverflowMode.Minify;
			((IText)eventGroup["Timer"]).OverflowMode = TextOverflowMode.Minify;
			// The order of checks matters. A completed city shows as complete even after its promo
			// ended, and only incomplete expired events are unlinked. The badge uses the highest
			// completed tier and falls back to the first.
			if (now < unlockRange.Begin) {
				eventGroup[city.Id()].RunAnimation("Locked");
			} else if (CityTools.IsCompleted(city)) {
				eventGroup[city.Id()].RunAnimation("Complete");
				if (CityTools.Is100PercentComplete(city)) {
					eventGroup["Complete"].RunAnimation("Complete100Percents");
				} else {
					var tiers = CityTools.GetCompletedTiers(city);
					if (tiers[2]) {
						eventGroup["Complete"].RunAnimation("ThirdTier");
					} else if (tiers[1]) {
						eventGroup["Complete"].RunAnimation("SecondTier");
					} else {
						eventGroup["Complete"].RunAnimation("FirstTier");
					}
				}
			} else {
				if (now >= unlockRange.End) {
					eventGroup.Unlink();
				} else {
					eventGroup[city.Id()].RunAnimation("Def");
					Root.Tasks.Add(UpdateEventTask(city, eventGroup));
				}
			}
			eventGroup["BtnCityEvent"].Clicked = () => Passport.SetPage(city, false);
			((IText)eventGroup["BtnClaim/Title"]).OverflowMode = TextOverflowMode.Minify;
		}

		private void RefreshLayout()
		{
			var root = Root["Events"];
			root.Layout = new VBoxLayout();
			root.RefreshLayout();
		}

		/// <summary>
		/// When the countdown ends, SetupEvent runs again and picks the complete or unlinked
		/// branch, so the layout must be refreshed afterwards.
		/// </summary>
		private IEnumerator<object> UpdateEventTask(City city, Widget eventGroup)
		{
			while (UpdateEventTimer(city, eventGroup)) {
				yield return null;
			}
			SetupEvent(city);
			RefreshLayout();
		}

		private bool UpdateEventTimer(City city, Widget eventGroup)
		{
			var endTime = city.PromoUnlock().End;
			var now = TimeServer.GetTime();
			if (now < endTime) {
				eventGroup["Timer"].Text = Toolbox.GetFormattedTime((long)(endTime - now).TotalSeconds, true);
				return true;
			}
			return false;
		}
	}
}
