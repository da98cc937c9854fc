/*
 * Shows the transition scene from the folder named by the city's id, formatted as
 * Game/Levels/{id}/Transition, centered by CenteredGroup.
 */
using System;
using Lime;
using Match;

namespace Match
{
	public class BasicTransition : Transition
	{
		public BasicTransition(City city, Frame previousScreen, Action onFinish) 
			: base (GetScenePath(city), previousScreen, onFinish, "CenteredGroup", false) { }

		static string GetScenePath(City city)
		{
			return string.Format("Game/Levels/{0}/Transition", city.Id());
		}
	}
}
