/*
 * Shares a recipe to a target as an enumerator-based task, and reports whether a target is
 * available.
 */
using System.Collections.Generic;


namespace Match.SocialManager.Sharing
{
	public interface ISharingManager
	{
		IEnumerator<object> ShareRecipe(SharingTarget target, ShairingRecipe recipe);

		bool IsTargetAvailable(SharingTarget target);
	}
}
