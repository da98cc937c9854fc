/*
 * Loads the player's contacts through the Rave SDK and turns the Facebook ones into SocialUser
 * records. LoadFriendsTask is a coroutine: it starts the asynchronous update, hands an empty list
 * to the task result at once, and then yields each frame until the SDK's completion callback,
 * wrapped in CompletionListener, fills that list or reports an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CO.Valmelia.Sdk;
using CO.Valmelia.Sdk.Core;
using Lime;
using Match.Social;


namespace Match
{
	class CompletionListener : Java.Lang.Object, IRaveCompletionListener
	{
		private Action<RaveException> onCompleteCallback;

		public CompletionListener(Action<RaveException> onCompleteCallback)
		{
			this.onCompleteCallback = onCompleteCallback;
		}

		public void OnComplete(RaveException p0)
		{
			if (onCompleteCallback != null) {
				onCompleteCallback(p0);
			}
		}
	}

	public class RaveManager
	{
		public static IEnumerator<object> LoadFriendsTask(TaskResult<List<SocialUser>> task)
		{
			Logger.Write("Rave: Loading friends");
			bool loadFriendsCompleted = false;
			List<SocialUser> friends = new List<SocialUser>();
			RaveContacts.UpdateAll(new CompletionListener((RaveException ex) => 
				{
					// Only the first callback acts; the flag is set even on error, so the waiting
					// loop still ends, with the list left empty.
					if (! loadFriendsCompleted) {
						loadFriendsCompleted = true;

						if (ex != null)
						{
							Logger.Write("Rave LoadFriends error: {0}", ex.ToString());
							return;
						}
						if (RaveContacts.All.Count > 0) {
							Logger.Write("Rave LoadFriends started!");
							addFriendsFromArray(RaveContacts.All, friends);
						}

					}
				}));
			// The caller gets this same list object before it is filled; it holds the friends once
			// the loop below ends.
			task.Value = friends;
			while (!loadFriendsCompleted) {
				yield return null;
			}
		}

		public static void addFriendsFromArray(IList<IRaveContact> contacts, List<SocialUser> friends){
			foreach (var contact in contacts) {
				Logger.Write("Rave: Friends loaded ({0})", friends.Count);
				if (contact.IsFacebook) {
					Logger.Write("Rave: Friends loaded ({0})", friends.Count);
					SocialUser u = new SocialUser();
					if (contact.User != null) {
						u.Id = contact.User.FacebookId;
						u.Email = contact.User.Email;
						u.RaveId = contact.User.RaveId;
					} else {
						String id = contact.ExternalIds ["Facebook"];
						u.Id = id;
						u.RaveId = contact.RaveId;
					}
					u.Name = contact.DisplayName;
					u.PictureURL = contact.PictureURL;
					u.IsRegisteredForMessaging = true;
					friends.Add (u);
				}
			}
			Logger.Write("Rave: Friends loaded ({0})", friends.Count);
		}
	}
}
