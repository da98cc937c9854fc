/*
 * Transition bound to the stPetersburg level folder, whose name is lower-case unlike the others,
 * centered through CenteredGroup.
 */
using System;
using Lime;
using Match;

namespace Match
{
	public class SaintPetersburgTransition : Transition
	{
		public SaintPetersburgTransition (Frame previousScreen, Action onFinish) 
			: base ("Game/Levels/stPetersburg/Transition", previousScreen, onFinish, "CenteredGroup", false) { }
	}
}
