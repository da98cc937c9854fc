using System;
using Lime;
using Match;
using Match.DynamicContent;
using Match.Hints.PowerHints;
using Match.Stories;

namespace Match
{
	/// <summary>
	/// Plays the Rio de Janeiro transition scene from its own fixed level folder.
	/// </summary>
	public class RioTransition : Transition
	{
		public RioTransition (Frame previousScreen, Action onFinish) 
			: base ("Game/Levels/RioDeJaneiro/Transition", previousScreen, onFinish, "CenteredGroup", false) { }
	}
}
