/*
 * Transition that loads the scene under the Havana level folder, centered through CenteredGroup
 * like the other cities.
 */
using System;
using Lime;
using Match;

namespace Match
{
	public class HavanaShipTransition : Transition
	{
		public HavanaShipTransition (Frame previousScreen, Action onFinish) 
			: base ("Game/Levels/Havana/Transition", previousScreen, onFinish, "CenteredGroup", false) { }
	}
}
