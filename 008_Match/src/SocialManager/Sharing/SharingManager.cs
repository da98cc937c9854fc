/*
 * Shares recipe messages on Android by starting intents from the current activity; the Facebook
 * path goes through The.SocialManager instead. Only the WhatsApp target is checked for
 * installation. The Twitter path checks too and falls back to a web page.
 */
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;
using Lime;
using System;
using System.Collections;
using Android.Net;
using Android.Content;
using static Match.SocialManager.Sharing.CommonSharingManager;

namespace Match.SocialManager.Sharing
{
	public class SharingManager : CommonSharingManager
	{
		/// <summary>
		/// Targets not listed also count as available.
		/// </summary>
		public override bool IsTargetAvailable (SharingTarget target)
		{
			switch (target) {
			case SharingTarget.Facebook:
				return true;
			case SharingTarget.Twitter:
				return true;
			case SharingTarget.Mail:
				return true;
			case SharingTarget.WhatsApp:
				return IsAppInstalled ("com.whatsapp");
			default:
				return true;
			}
		}

		protected override IEnumerator<object> ShareRecipeByFB (ShairingRecipe recipe)
		{
			// Posts only the recipe's short link to the user's wall.
			yield return The.SocialManager.PostLinkToUserWall (recipe.ShortWebsiteLink);
		}

		protected override IEnumerator<object> ShareRecipeByMail (ShairingRecipe recipe)
		{
			var topic = "Yummy Drop!";
			var valueUriString = "[]Check out this awesome {0} I just made in Yummy Drop! You can find the recipe here – {1} \nWant to unlock your own recipes? Play Yummy Drop! – {2}".Localize(recipe.Name, recipe.ShortWebsiteLink, SharingConfig.Instance.EmailStorePage);
			// Subject and body go into the mailto URI as they are, and an ActionView intent hands
			// it to a mail app.
			var mailTo = string.Format ("mailto:username@domainname?subject={0}&body={1}", topic, valueUriString);
			var emailIntent = new Intent (Intent.ActionView, Android.Net.Uri.Parse (mailTo));
			// If starting the activity throws, the coroutine ends at once instead of yielding a
			// frame.
			try 
			{
				((Android.App.Activity)ActivityDelegate.Instance.Activity).StartActivity (emailIntent);
			} 
			catch 
			{
				yield break;
			}

			yield return null;
		}

		protected override IEnumerator<object> ShareRecipeByTwitter(ShairingRecipe recipe)
		{
			var valueUriString = "[]Check out this awesome {0} I just made in Yummy Drop! You can find the recipe here: {1}. \nWant to unlock your own recipes? Play #YummyDrop! - {2} via @yummydropgame".Localize(recipe.Name, recipe.ShortWebsiteLink, SharingConfig.Instance.TwitterStorePage);
			// With the app installed, a plain-text send intent targets its package directly.
			// Otherwise the text is escaped into a tweet URL and opened with a view intent,
			// outside any try.
			if(IsAppInstalled("com.twitter.android"))
			{
				var tweetIntent = new Intent (Intent.ActionSend);
				tweetIntent.SetType ("text/plain");
				tweetIntent.SetPackage ("com.twitter.android");
				tweetIntent.PutExtra (Intent.ExtraText, valueUriString);
				
				try
				{
					((Android.App.Activity)ActivityDelegate.Instance.Activity).StartActivity (tweetIntent);
				}
				catch 
				{
					yield break;
				}
			} 
			else 
			{
				// EscapeDataString percent-encodes spaces, the newline, # and @, so the whole
				// message survives as one query parameter.
				var tweetUrl = string.Format ("https://twitter.com/intent/tweet?text={0}", System.Uri.EscapeDataString(valueUriString)); 
				var intent = new Intent (Intent.ActionView, Android.Net.Uri.Parse (tweetUrl));
				((Android.App.Activity)ActivityDelegate.Instance.Activity).StartActivity (intent);

				yield break;
			}

			yield break;
		}

		protected override IEnumerator<object> ShareRecipeByWhatsapp(ShairingRecipe recipe)
		{
			var whatsAppMessage = "[]Check out this awesome {0} I just made in Yummy Drop! You can find the recipe here – {1} \nWant to unlock your own recipes? Play Yummy Drop! – {2}".Localize(recipe.Name, recipe.ShortWebsiteLink, SharingConfig.Instance.WhatsAppStorePage);
			// A plain-text send intent bound to the WhatsApp package; a failure to start it ends
			// the coroutine early.
			var whatsappIntent = new Intent (Intent.ActionSend);
			whatsappIntent.SetType ("text/plain");
			whatsappIntent.SetPackage ("com.whatsapp");
			whatsappIntent.PutExtra (Intent.ExtraText, whatsAppMessage);
			try 
			{
				((Android.App.Activity)ActivityDelegate.Instance.Activity).StartActivity (whatsappIntent);
			} 
			catch 
			{
				yield break;
			}

			yield return null;
		}

		/// <summary>
		/// GetPackageInfo throws NameNotFoundException for a missing package, which is turned into
		/// false. Other exceptions propagate.
		/// </summary>
		private bool IsAppInstalled(string packageName)
		{
			Android.Content.PM.PackageManager pm = ((Android.App.Activity)ActivityDelegate.Instance.Activity).PackageManager;
			bool app_installed;
			try {
				Android.Content.PM.PackageInfo info = pm.GetPackageInfo (packageName, Android.Content.PM.PackageInfoFlags.Activities);
				app_installed = true;
			}
			catch (Android.Content.PM.PackageManager.NameNotFoundException) {
				app_installed = false;
			}
			return app_installed;
		}
	}
}
