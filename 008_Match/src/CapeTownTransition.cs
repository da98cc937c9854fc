/*
 * Transition fixed to the CapeTown level scene, passing the same CenteredGroup and false arguments
 * as the other cities.
 */
using System;
using Lime;
using Match;

namespace Match
{
	public class CapeTownTransition : Transition
	{
		public CapeTownTransition (Frame previousScreen, Action onFinish) 
			: base ("Game/Levels/CapeTown/Transition", previousScreen, onFinish, "CenteredGroup", false) { }
	}
}
