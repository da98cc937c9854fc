/*
 * Sends a recipe share to the coroutine for the chosen target, and leaves each target's sharing
 * and availability check to subclasses. ShareRecipe yields that coroutine, so the caller resumes
 * only after it finishes. A target outside the four handled cases ends at once without sharing.
 */
using Match.Social;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using Android.Content;
using Android.Net;
using Lime;
using Newtonsoft.Json;
using Action = System.Action;
using Match.RewardDialogs;

namespace Match.SocialManager.Sharing
{
	public abstract class CommonSharingManager : ISharingManager
	{
		#region Sharing
		public IEnumerator<object> ShareRecipe (SharingTarget target, ShairingRecipe recipe)
		{
			switch (target) {

			case SharingTarget.Facebook:
				yield return ShareRecipeByFB (recipe);
				break;

			case SharingTarget.Twitter:
				yield return ShareRecipeByTwitter (recipe);
				break;

			case SharingTarget.Mail:
				yield return ShareRecipeByMail (recipe);
				break;

			case SharingTarget.WhatsApp:
				yield return ShareRecipeByWhatsapp (recipe);
				break;
			}
		}

		public abstract bool IsTargetAvailable (SharingTarget target);

		protected abstract IEnumerator<object> ShareRecipeByFB (ShairingRecipe recipe);
		protected abstract IEnumerator<object> ShareRecipeByMail (ShairingRecipe recipe);
		protected abstract IEnumerator<object> ShareRecipeByWhatsapp (ShairingRecipe recipe);
		protected abstract IEnumerator<object> ShareRecipeByTwitter (ShairingRecipe recipe);

		#endregion
	}
}
