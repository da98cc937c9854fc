/*
 * Transition fixed to the Kuala_Lumpur level scene path, with the CenteredGroup settings the other
 * cities share.
 */
using System;
using Lime;
using Match;

namespace Match
{
	public class KualaLumpurTransition : Transition
	{
		public KualaLumpurTransition (Frame previousScreen, Action onFinish) 
			: base ("Game/Levels/Kuala_Lumpur/Transition", previousScreen, onFinish, "CenteredGroup", false) { }
	}
}
