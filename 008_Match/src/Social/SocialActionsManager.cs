/*
 * Refreshes the shared social database from the network as one coroutine: it loads the friend
 * list, fills in each friend's game progress and avatar, and only then replaces the database's
 * user list and reloads requests. The per-friend steps run in a fixed order, because avatars are
 * fetched only for friends whose progress is already known. Cached progress and avatars are copied
 * from the old database entries first, so only stale or missing data is downloaded, and each pass
 * caps how much it downloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.SocialManager;
using Yuzu;

namespace Match.Social
{
	public class SocialActionsManager
	{

		public static SocialActionsManager Instance = new SocialActionsManager();
		
		/// <summary>
		/// With no network the coroutine ends at once. If the friend list comes back null, the
		/// refresh steps are skipped and NewUsersListReceived ignores the null, so the old user
		/// list stays, but requests are still reloaded.
		/// </summary>
		public IEnumerator<object> UpdateSocialDatabase()
		{
			if(!Toolbox.IsNetworkAvailable()) {
				yield break;
			}

			var friendLoadingResult = new TaskResult<List<SocialUser>>();
			yield return RaveManager.LoadFriendsTask(friendLoadingResult);
			var friends = friendLoadingResult.Value;
			if (friends != null) {
				yield return RefreshFriendProgresses(friends);
				yield return RefreshUserAvatars(friends);
			}

			lock (The.SocialDatabase) {
				The.SocialDatabase.NewUsersListReceived(friends);
			}

			Logger.Write("Friends progess loaded.");
			yield return CommonSocialManager.Instance.LoadRequests();
			Logger.Write("Requests loaded.");
		}

		/// <summary>
		/// Copies each friend's cached progress from the database, then downloads progress only
		/// where it is missing or older than 15 minutes. The order is shuffled so that different
		/// friends are refreshed on different runs.
		/// </summary>
		private IEnumerator<object> RefreshFriendProgresses(List<SocialUser> friends)
		{
			int limit = 25;
			var gameProgressExpire = new TimeSpan(0, 15, 0);

			var friendsArray = friends.ToArray();
			Toolbox.Randomize(friendsArray);
			foreach (var friend in friendsArray) {
				if (string.IsNullOrEmpty(friend.Id)) {
					continue;
				}

				var user = The.SocialDatabase.Users.Find(u => u.Id == friend.Id);
				if (user != null) {
					friend.GameProgress = user.GameProgress;
					friend.GameProgressTimestamp = user.GameProgressTimestamp;
				}

				// Once 25 downloads have succeeded, later friends still get their cached progress
				// copied above but no new download.
				if (limit <= 0) {
					continue;
				}

				if (friend.GameProgress == null ||
					(DateTime.Now - friend.GameProgressTimestamp) > gameProgressExpire) 
				{
					// The callback runs only when a download decodes, so failed attempts don't use
					// up the limit of 25.
					yield return RefreshFriendProgress(friend, () => limit--);
				}
			}
		}

		private IEnumerator<object> RefreshFriendProgress(SocialUser friend, Action onRefreshed)
		{
			var result = new RemoteStorage.GameProgressDownloadResult();
			yield return RemoteStorage.DownloadGameProgressByFacebookId(friend.Id, result);
			if (result.Status == RemoteStorage.GameProgressDownloadResult.StatusCode.Ok && 
				RemoteStorage.TryDecompressGameProgress(result.CompressedData, out GameProgress progress)) 
			{
				progress.Upgrade(string.Format("fb{0} - {1}", friend.Id, friend.Name));
				friend.GameProgress = progress;
				friend.GameProgressTimestamp = DateTime.Now;
				onRefreshed.SafeInvoke();
			}
		}

		/// <summary>
		/// Friends without game progress are skipped, so this must run after
		/// RefreshFriendProgresses. Avatars are downloaded when missing or older than one day, with
		/// at most 50 attempts per pass.
		/// </summary>
		private IEnumerator<object> RefreshUserAvatars(List<SocialUser> users)
		{
			var avatarExpire = new TimeSpan(1, 0, 0, 0);
			int limit = 50;
			foreach (var user in users) {
				var databaseUser = The.SocialDatabase.Users.Find(u => u.Id == user.Id);
				if (databaseUser != null) {
					user.AvatarBitmap = databaseUser.AvatarBitmap;
					user.AvatarTimestamp = databaseUser.AvatarTimestamp;
				}

				if (limit <= 0 || user.GameProgress == null) {
					continue;
				}

				if (user.AvatarBitmap == null || (DateTime.Now - user.AvatarTimestamp) > avatarExpire) {
					yield return RefreshUserAvatar(user);
					// This counts attempts, not successes, unlike the progress limit.
					limit--;
				}
			}
		}

		private IEnumerator<object> RefreshUserAvatar(SocialUser user)
		{
			TaskResult<byte[]> bitmap = new TaskResult<byte[]>();
			yield return DownloadUtil.DownloadAvatar(user.PictureURL, bitmap);
			if (bitmap.Value != null) {
				user.AvatarTimestamp = DateTime.Now;
				user.AvatarBitmap = bitmap.Value;
				user.InvalidateAvatarTexture();
			}
		}
	}
}
