/*
 * Transition bound to the MexicoCity level scene, passing CenteredGroup and false as the other
 * cities do.
 */
using System;
using Lime;
using Match;

namespace Match
{
	public class MexicoCityTransition : Transition
	{
		public MexicoCityTransition (Frame previousScreen, Action onFinish) 
			: base ("Game/Levels/MexicoCity/Transition", previousScreen, onFinish, "CenteredGroup", false) { }
	}
}
