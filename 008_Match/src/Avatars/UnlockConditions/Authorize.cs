/*
 * Unlock condition met while the social manager is connected, or when the static
 * SimulateAuthorized flag is set.
 */
using Lime;

namespace Match.Avatars.UnlockConditions
{
	internal class Authorize : IUnlockCondition
	{
	    public static bool SimulateAuthorized;

		public bool IsSatisfied
		{
			get { return The.SocialManager.IsConnected || SimulateAuthorized; }
		}

		public string Goal { get { return "[4037]Log in to unlock".Localize(); } }

		public string Tag { get { return "FB"; } }
	}
}
