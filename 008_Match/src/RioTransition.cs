/*
 * Transition that loads the RioDeJaneiro level scene, centered through CenteredGroup like the
 * others.
 */
using System;
using Lime;
using Match;

namespace Match
{
	public class RioTransition : Transition
	{
		public RioTransition (Frame previousScreen, Action onFinish) 
			: base ("Game/Levels/RioDeJaneiro/Transition", previousScreen, onFinish, "CenteredGroup", false) { }
	}
}
