/*
 * Manages the player's social account and cloud progress sync through one shared Instance, and
 * leaves the platform hooks abstract for subclasses; WinSocialManager only simulates a connection.
 * Work is queued as coroutines on WorkFlow, which advances only after SetupWorkflow hooks it to a
 * world's Updated event, and IsSyncing stays true while any queued task remains. UpdateUserInfo
 * copies the account into The.SocialDatabase, queues avatar, social-database and sync tasks, then
 * logs into the game server. LogOut undoes this and switches progress to a fresh guest profile.
 * Writes to The.SocialDatabase and The.ApplicationData are mostly made under a lock on that
 * object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Lime;
using Match.Social;
using Yuzu;
using System.Text.RegularExpressions;
using Action = System.Action;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace Match.SocialManager
{
	public abstract class CommonSocialManager : ISocialManager, IDisposable
	{
		/// <summary>
		/// The single shared manager, created as an AndroidSocialManager when this type is first
		/// used.
		/// </summary>
		public static readonly CommonSocialManager Instance = new AndroidSocialManager ();
		/// <summary>
		/// PromptSignIn resets this flag to false.
		/// </summary>
		protected bool facebookTokenStale=false;
		public const string ProviderFacebook = "Facebook";
		public const string ProviderTwitter = "Twitter";
		public const string ProviderGPlus = "GPlus";
		/// <summary>
		/// The connecting dialog now on screen, or null. StartConnectionDialog creates at most one
		/// until EndConnectionDialog closes and clears it.
		/// </summary>
		private ConnectingDialog connecting;

		/// <summary>
		/// Raised with true after LogOut switches progress, and with the caller's flag from
		/// NotifyAboutProgressLoaded.
		/// </summary>
		public event Action<bool> ProgressLoaded;

		public event Action SyncStarted;

		public event Action Synced;

		public event Action LoggedOut;

		public abstract void ShowLoginOrStatusDialog (string origin="");

		protected abstract bool GetIsConnected ();
		
		public static void ShowNotImplementedMessage()
		{
			var notImplementedDialog = new AlertDialog("[912]Maintenance\n\nSorry, this feature will be available in next update. Please try again later.");
		}


		#region RAve ad social

		protected abstract void RaveStartUp();
		protected abstract void RaveLogOut ();
		protected abstract bool GetIsLoggedIn();
		public abstract bool GetIsAnonymous ();
		protected abstract UserInfoEx GetUserInfo ();
		protected abstract IEnumerator<object> UpdateRaveUser (Action successCallback);
		protected abstract IEnumerator<object> LoginRaveUser (string providerName, Action<bool> successCallback);
		protected abstract void ShowRaveLogin ();
		protected abstract void ShowRaveAccountInfo ();
		protected abstract void ConnectToFacebook ();
		protected abstract string GetFacebookAccessToken();
		public abstract bool IsFacebookTokenStale();
		public abstract void CheckFacebookStaleness();
		public void StartUp ()
		{
			RaveStartUp ();
		}

		
		/// <summary>
		/// Logged-in or anonymous users are logged into the game server, and anyone else is logged
		/// out of it. This keeps the server session in step with the social account state.
		/// </summary>
		public void LoginGameServer()
		{
			if(IsLoggedIn || IsAnonymous) 
			{
				The.BFGManager.DoLogin (null);
			}
			else 
			{
				The.BFGManager.DoLogout ();
			}
		}


		/// <summary>
		/// Me is replaced before Clear, under the same lock, so another thread that takes the lock
		/// never sees a half-cleared database.
		/// </summary>
		protected virtual void ClearSocialDatabase()
		{
			lock (The.SocialDatabase) 
			{
				The.SocialDatabase.Me = new SocialUser();
				The.SocialDatabase.Clear();
			}
		}

		/// <summary>
		/// The order matters. Queued tasks and the stop callback are dropped before the data is
		/// cleared, so no running sync writes into the cleared database. The guest profile is then
		/// rebuilt, and listeners are told before the game server logout.
		/// </summary>
		public virtual void LogOut ()
		{
			RaveLogOut ();
			Logger.Write ("Rave user log out");
			WorkFlow.Stop ();
			CanStopSyncFunc = null;
			Kontagent.FireEvent(Kontagent.Category.Social, "connect", "", Kontagent.StatsAction.Logout, 0, new Kontagent.StatGroup[] { new Kontagent.StatStandard(), Kontagent.StatUserStats.Fetch(), new Kontagent.StatFlags(), new Kontagent.StatAbTest() });
			ClearSocialDatabase ();
			The.SocialDatabase.Save ();

			bool needSaveApplicationData = false;
			lock (The.ApplicationData) {
				// The stored guest profile is dropped before switching to [guest] with MakeFresh.
				// The switch's return value says whether application data must be saved.
				The.ApplicationData.ProfilesDB.Remove ("[guest]");
				needSaveApplicationData = The.ApplicationData.SwitchProgress ("[guest]", NewProgressAction.MakeFresh);
			}
			The.ApplicationData.OverridedPlayerName = null;

			// Saving and ProgressLoaded(true) happen only when the switch reported a change.
			if (needSaveApplicationData) {
				The.ApplicationData.Save ();
				if (ProgressLoaded != null) {
					ProgressLoaded (true);
				}
			}

			if (LoggedOut != null) {
				LoggedOut ();
			}
			The.BFGManager.DoLogout ();
		}
		#endregion

		/// <summary>
		/// Tags mark tasks in WorkFlow and LateTasks so that AnyTagged can stop a second sync or
		/// avatar poller from being queued.
		/// </summary>
		private readonly object updateUserInfoTag = new object();
		private readonly object pollIfNeedRefreshAvatarTag = new object();

		Sharing.ISharingManager ISocialManager.SharingManager { get; } = new Sharing.SharingManager();

		/// <summary>
		/// True while any task sits in WorkFlow, not only a sync. A queued avatar refresh, database
		/// update or deletion also counts.
		/// </summary>
		public bool IsSyncing
		{
			get { return WorkFlow.Count > 0; }
		}

		public bool IsLoggedIn
		{
			get { return GetIsLoggedIn(); }
		}

		public bool IsAnonymous
		{
			get { return GetIsAnonymous(); }
		}

		/// <summary>
		/// Set to true inside DoSyncTask only once the network is up and the user is logged in, and
		/// reset in its finally block.
		/// </summary>
		public bool ShouldDisplaySyncingProcess
		{
			get;
			protected set;
		}

		public bool IsConnected
		{
			get { return GetIsConnected(); }
		}

		protected TaskList WorkFlow
		{
			get;
			private set;
		} = new TaskList();

		/// <summary>
		/// When it is set and returns true, TryStopSync may cancel the workflow. It is cleared when
		/// a sync starts, ends or is stopped, and on logout.
		/// </summary>
		protected Func<bool> CanStopSyncFunc
		{
			get;
			set;
		}

		/// <summary>
		/// Queues a sync only when WorkFlow is empty and the user is logged in. A call made while
		/// busy is dropped, not deferred.
		/// </summary>
		public void TrySync()
		{
			if (!IsSyncing && IsLoggedIn) {
				WorkFlow.Add (DoSyncTask (false));
			}
		}

		/// <summary>
		/// Stops every queued task, not only the sync. Returns false when idle, when no stop
		/// callback is set, or when the callback refuses. For example, during
		/// OpenStoppableFacebookSession the callback returns true, so the workflow is stopped.
		/// </summary>
		public bool TryStopSync ()
		{
			if (!IsSyncing || CanStopSyncFunc == null || !CanStopSyncFunc()) {
				return false;
			}

			WorkFlow.Stop ();
			CanStopSyncFunc = null;

			return true;
		}

		public void NotifyAboutProgressLoaded(bool manual)
		{
			if (ProgressLoaded != null) {
				ProgressLoaded (manual);
			}
		}

		public virtual void Dispose ()
		{
		}

		/// <summary>
		/// Shows the re-sign-in prompt at most once per calendar day, comparing dates only. A
		/// prompt at 23:59 and a call at 00:01 the next day fall on different dates, so it shows
		/// again. With cheats on it shows on every call. The date is saved before the dialog opens.
		/// </summary>
		public void PromptSignIn ()
		{
			facebookTokenStale = false;
			if ((ApplicationData.Instance.PromptFacebookSignInDate.Date != DateTime.Now.Date) || Globals.CheatsEnabled)
			{
				The.ApplicationData.PromptFacebookSignInDate = DateTime.Now;
				The.ApplicationData.Save ();
				var promptDialog = new AlertDialog ("[7049]We're upgrading your Facebook experience. Please sign in again, and we'll send you right back to where you left off!");
				// Facebook connection starts only after the player dismisses the alert.
				promptDialog.Closed += () => 
				{
					ConnectToFacebook();
				};
			}
		}

		protected void StartConnectionDialog ()
		{
			// Building the dialog needs loaded assets. A second call while one is open does
			// nothing.
			if (AssetBundle.Initialized && connecting == null) {
				connecting = new ConnectingDialog();
			}
		}

		protected void EndConnectionDialog ()
		{
			if (connecting != null) {
				connecting.Close ();
				connecting = null;
			}
		}

		/// <summary>
		/// Reads GetUserInfo once and uses that one snapshot for every step below.
		/// </summary>
		protected void UpdateUserInfo ()
		{
			var userInfo = GetUserInfo ();

			lock (The.SocialDatabase) 
			{
				The.SocialDatabase.Me.Id = userInfo.RaveId;
				The.SocialDatabase.Me.RaveId = userInfo.RaveId;
				The.SocialDatabase.Me.Name = userInfo.userName;
				The.SocialDatabase.Me.Email = userInfo.email;
                The.SocialDatabase.Me.PictureURL = userInfo.PictureURL;
			}

            // Non-forced refresh: it downloads only when no avatar bitmap exists or the stored one
            // is more than a day old.
            WorkFlow.Add (RefreshRaveAvatar (The.SocialDatabase.Me, userInfo.PictureURL, false));

			// A Facebook id means the account is linked, so the token is kept or refreshed and the
			// social database updated. Without one, the social data is cleared.
			if(userInfo.facebookId != null)
			{
				lock (The.SocialDatabase) 
				{
					// A null token leaves any AccessToken already stored in place.
					var token = GetFacebookAccessToken();
					if(token != null) 
					{
						The.SocialDatabase.AccessToken = token;
					}
				}
				The.SocialDatabase.Save ();
				if (The.SocialDatabase.AccessToken != null) 
				{
					WorkFlow.Add (The.SocialActionsManager.UpdateSocialDatabase ());
				}
			}
			else
			{
				The.SocialDatabase.Clear ();
				The.SocialDatabase.Save ();
			}
			// The tag check stops repeated calls from stacking several syncs.
			if (!WorkFlow.AnyTagged (updateUserInfoTag)) {
				WorkFlow.Add (DoSyncTask (false), updateUserInfoTag);
			}

			// Game server login runs at once and does not wait for the queued tasks.
			LoginGameServer();
		}

		/// <summary>
		/// Coroutine run by WorkFlow. With network and login, it syncs progress, shows an error
		/// dialog on failure, then updates the social database if a token is stored. With no
		/// network it shows the network error. When online but logged out it does nothing except
		/// the cleanup in finally.
		/// </summary>
		protected IEnumerator<object> DoSyncTask (bool forceNetworkMessages, bool forceFacebook = false)
		{
			// SyncStarted is raised on entry, and raised again once the user is confirmed logged
			// in.
			if (SyncStarted != null) {
				SyncStarted ();
			}
			Logger.Write ("Syncing...");
			RemoteStorage.SyncError = null;
			CanStopSyncFunc = null;
			ShouldDisplaySyncingProcess = false;

			try {
				if (Toolbox.IsNetworkAvailable ()) {
					if (GetIsLoggedIn ()) {
						ShouldDisplaySyncingProcess = true;
						if (SyncStarted != null) {
							SyncStarted ();
						}
						UserInfoEx userInfo = GetUserInfo ();
						// When RaveId differs from ProgressOwner, the local progress belongs to
						// someone else, so the new-user sync path is taken.
						if (userInfo.RaveId != The.ApplicationData.ProgressOwner) {
							yield return RemoteStorage.SyncGameProgressForNewUser (userInfo.RaveId, userInfo, false);
						} else {
							yield return RemoteStorage.SyncGameProgress (userInfo.RaveId, userInfo);
						}
						Logger.Write ("My owner of the progress is {0}", The.ApplicationData.ProgressOwner);
						if (RemoteStorage.SyncError != null) {
							Logger.Write ("Synced with error: {0}", RemoteStorage.SyncError);
							// This exact error marker gets its own dialog. Any other error shows
							// the network message, which forceNetworkMessages passes on.
							if (RemoteStorage.SyncError == "<UnsupportedServerProgressVersion>") {
								yield return UnsupportedServerProgressVersion.Show ();
							} else {
								yield return The.ApplicationData.ShowNetworkErrorMessage (forceNetworkMessages);
							}
						} else {
							Logger.Write ("Synced");
							The.ApplicationData.ClearNetworkErrorMessage ();
						}
						if (The.SocialDatabase.AccessToken != null) {
							yield return The.SocialActionsManager.UpdateSocialDatabase ();
						} else {
							Logger.Write ("No facebook access token, skipping database update");
						}
					}
				} else {
					yield return The.ApplicationData.ShowNetworkErrorMessage (forceNetworkMessages);
				}
			} finally {
				EndConnectionDialog ();
				if (Synced != null) {
					Synced ();
				}
				CanStopSyncFunc = null;
				ShouldDisplaySyncingProcess = false;
			}
		}

		/// <summary>
		/// A running sync that refuses to stop blocks the connection. A stoppable one is stopped
		/// first.
		/// </summary>
		public virtual void RequestFacebookConnection ()
		{
			if (IsSyncing && !TryStopSync ()) {
                return;
			}
			ConnectToFacebook ();
		}

		/// <summary>
		/// Uses a non-empty token at once. Otherwise it waits frame by frame, subtracting
		/// Task.Current.Delta, until the timeout runs out. For example, a timeout of 10 at 0.02 per
		/// frame waits about 500 frames.
		/// </summary>
		public virtual IEnumerator<object> OpenFacebookSession (float timeout, bool needPublishPermissions)
		{
			Logger.Write ("Opening Facebook session.");
			bool loginComplete = false;
			bool loginSucceeded = false;
            var token = GetFacebookAccessToken();
            if (!string.IsNullOrEmpty(token))
            {
                lock (The.SocialDatabase)
                {
                    The.SocialDatabase.AccessToken = token;
                }
                loginComplete = true;
                loginSucceeded = true;
            }
            else
            {
                while (timeout > 0 && !loginComplete)
                {
                    timeout -= Task.Current.Delta;
                    yield return null;
                }
            }
            if (!loginComplete) {
				Logger.Write ("Facebook timed out.");
			} else if (!loginSucceeded) {
				Logger.Write ("Failed to open Facebook session, using cached access token.");
			} else {
				Logger.Write ("Facebook session opened, updated access token.");
			}
            yield return null;
		}

		/// <summary>
		/// With a null ex, logs successMessage if one is given. Otherwise logs the exception
		/// message, prefixed by failMessage when that is not null.
		/// </summary>
		protected virtual void PrintActionResult (System.Exception ex, string successMessage, string failMessage)
		{
			if (ex == null) {
				if (successMessage != null) {
					Logger.Write (successMessage);
				}
			} else if (failMessage != null) {
				Logger.Write ("{0}: {1}", failMessage, ex.Message);
			} else {
				Logger.Write (ex.Message);
			}
		}


		#region user avatar
		/// <summary>
		/// Endless poller run in the world's LateTasks. When the account's picture URL is non-empty
		/// and differs from the saved AvatarPictureURL, it saves the URL and forces a download,
		/// then yields 5f before checking again.
		/// </summary>
		IEnumerator<object> PollIfNeedRefreshAvatar()
		{
			while (true) {
				// The ?. lets a null result from GetUserInfo count as no picture.
				var pictureURL = GetUserInfo ()?.PictureURL;
				if (!string.IsNullOrEmpty (pictureURL) && The.ApplicationData.AvatarPictureURL != pictureURL ) {
					The.ApplicationData.AvatarPictureURL = pictureURL;
					yield return RefreshRaveAvatar (SocialDatabase.Instance.Me, pictureURL, true);
				}
				yield return 5f;
			}
		}

		/// <summary>
		/// An empty URL clears the avatar. Otherwise it downloads when forced, missing or older
		/// than one day; a bitmap stored 25 hours ago is past the 24-hour timeout and is reloaded.
		/// </summary>
		IEnumerator<object> RefreshRaveAvatar(SocialUser user, string pictureURL, bool force=false)
		{
			if (!string.IsNullOrEmpty (pictureURL)) {
				var timeout = new TimeSpan (1, 0, 0, 0);
				if ((user.AvatarBitmap == null || DateTime.Now - user.AvatarTimestamp > timeout) || force) {
					Logger.Write ("Loading avatar");
					TaskResult<byte[]> bitmap = new TaskResult<byte[]> ();
					yield return DownloadUtil.DownloadAvatar (pictureURL, bitmap);
					// A failed download keeps the old bitmap and timestamp, so the next non-forced
					// call tries again.
					if (bitmap.Value != null) {
						lock (The.SocialDatabase) {
							user.AvatarTimestamp = TimeServer.GetTime (false);
							user.AvatarBitmap = bitmap.Value;
							user.InvalidateAvatarTexture ();
						}
					}
					Logger.Write ("Avatar loaded");
				}
			} else {
				lock (The.SocialDatabase) {
					user.AvatarBitmap = null;
					user.InvalidateAvatarTexture ();
					Logger.Write ("Avatar cleared");
				}
			}
		}

		#endregion

		/// <summary>
		/// Must be called before WorkFlow tasks can advance, since they run on the world's Updated
		/// event. The avatar poller is added only when its tag is absent.
		/// </summary>
		public void SetupWorkflow (WindowWidget world)
		{
			((Node)world).Updated += WorkFlow.Update;
			if(!((Node)world).LateTasks.AnyTagged(pollIfNeedRefreshAvatarTag))
			{
				((Node)world).LateTasks.Add (() => PollIfNeedRefreshAvatar(), pollIfNeedRefreshAvatarTag);
			}
		}

		/// <summary>
		/// Marks the session as stoppable for TryStopSync while it waits, then clears the mark.
		/// </summary>
		private IEnumerator<object> OpenStoppableFacebookSession (float timeout, bool needPublishPermissions)
		{
			CanStopSyncFunc = () => true;
			yield return OpenFacebookSession (timeout, needPublishPermissions);
			CanStopSyncFunc = null;
		}

		/// <summary>
		/// Queues the deletion on WorkFlow, so it runs only while the workflow is updated, and it
		/// counts toward IsSyncing.
		/// </summary>
		public void DoDeleteObject (string objectId)
		{
			WorkFlow.Add (DeleteObject (objectId));
		}

		/// <summary>
		/// By default this waits one frame and posts nothing; subclasses override it.
		/// </summary>
		public virtual IEnumerator<object> PostVideo(string title, string name, string description, string video, List<string> userIds = null)
		{
			yield return null;
		}

		public abstract IEnumerator<object> InviteFriends (TaskResult<bool> invited = null);

		public abstract IEnumerator<object> InviteFriendsViaRequest (Action successHandler = null);

		public abstract IEnumerator<object> SendRequest(SocialRequestType requestType, int maxRecipients = 0, string userId = null, Action successHandler = null, bool isInvite = false);

		public abstract IEnumerator<object> SendGroupRequest(SocialRequestType requestType, string[] userIds = null, Action successHandler = null);

		public abstract IEnumerator<object> PostUserWall (string caption, string description, string userId = null, string icon = null, Action onSuccess = null);

		public abstract IEnumerator<object> PostLinkToUserWall(string link);

		public abstract IEnumerator<object> DeleteObject (string objectId, TaskResult<bool> result = null);

		public abstract IEnumerator<object> LoadRequests();
	}

	/// <summary>
	/// Adds to RemoteStorage.UserInfo the RaveId, which is used as the user id and compared with
	/// the progress owner, and the avatar picture URL.
	/// </summary>
	public class UserInfoEx : RemoteStorage.UserInfo 
	{
		public string RaveId;
		public string PictureURL;
	}

	/// <summary>
	/// Social manager with no real backend. Connecting and syncing are simulated with a 3000 ms
	/// delay, and the social actions only show a not-supported alert.
	/// </summary>
	public class WinSocialManager : ISocialManager, IDisposable
	{
        public event Action<bool> ProgressLoaded;

        public event Action SyncStarted;

        public event Action Synced;

        public event Action LoggedOut;

        /// <summary>
        /// These On methods let other code raise this manager's events. Each does nothing when
        /// there are no subscribers.
        /// </summary>
        public void OnProgressLoaded(bool obj)
        {
            ProgressLoaded?.Invoke(obj);
        }

        public void OnSyncStarted()
        {
            SyncStarted?.Invoke();
        }

        public void OnSynced()
        {
            Synced?.Invoke();
        }

        public void OnLoggedOut()
        {
            LoggedOut?.Invoke();
        }

        private bool connected;
		private bool syncing;

		public void StartUp()
		{
		}

		private object locker = new object();

		/// <summary>
		/// Does nothing when not connected. Otherwise it disconnects, clears the social database
		/// and raises LoggedOut.
		/// </summary>
		public void LogOut()
		{
			if (connected) {
				connected = false;
				The.SocialDatabase.Clear ();
				LoggedOut.SafeInvoke ();
			}
		}

		public void TrySync()
		{
			// syncing blocks overlapping calls until the delayed callback clears it and raises
			// Synced.
			if (connected && !syncing) {
				syncing = true;
				RunWithDelay (() => {
					syncing = false;
					Synced.SafeInvoke();
				});
			}
		}

		/// <summary>
		/// Waits 3000 ms in a task continuation, then hands act to the main thread so game state is
		/// changed only there.
		/// </summary>
		static void RunWithDelay(System.Action act)
		{
			System.Threading.Tasks.Task.Delay(3000).ContinueWith(t => {
				Lime.Application.InvokeOnMainThread(act);
			});
		}
		
		/// <summary>
		/// Simulated syncs cannot be cancelled.
		/// </summary>
		public bool TryStopSync()
		{
			return false;
		}

		public void ShowLoginOrStatusDialog(string origin="")
		{
			RequestFacebookConnection ();
		}

		public void RequestFacebookConnection()
		{
			// After the delay, the manager is marked connected, an access token is stored and
			// Synced is raised. Calls made while connected or busy are ignored.
			if (!connected && !syncing) {
				syncing = true;
				RunWithDelay (() => 
					{
						connected = true;
						syncing = false;
						The.SocialDatabase.AccessToken = "123";
						Synced.SafeInvoke();
					});
			}
		}

		public void NotifyAboutProgressLoaded(bool manual)
		{
		}

		public IEnumerator<object> OpenFacebookSession(float timeout, bool needPublishPermissions)
		{
			yield return null;
		}

		public void Dispose()
		{
		}

		public bool IsSyncing
		{
			get { return syncing; }
		}

		public Sharing.ISharingManager SharingManager { get; } = new Sharing.SharingManager();

		public bool ShouldDisplaySyncingProcess
		{
			get { return false; }
		}

		public bool IsConnected
		{
			get { return connected; }
		}

		public void LoginGameServer()
		{
		}

		public bool GetIsAnonymous()
		{
			return false;
		}

		public void DoDeleteObject (string objectId)
		{
		}

        /// <summary>
        /// This is the one action that waits for the alert to close before finishing. It reports
        /// false through invited when one is given.
        /// </summary>
        public IEnumerator<object> InviteFriends(TaskResult<bool> invited = null)
		{
			yield return new AlertDialog("Social features are not supported on this platform.").WaitForDisappear();
			if (invited != null) {
				invited.Value = false;
			}
		}
		
        public IEnumerator<object> InviteFriendsViaRequest(Action successHandler = null)
		{
			new AlertDialog("Social features are not supported on this platform.");
			yield return null;
		}
		
        public IEnumerator<object> SendGroupRequest(SocialRequestType requestType, string[] userIds = null, Action successHandler = null)
		{
			new AlertDialog("Social features are not supported on this platform.");
			yield return null;
		}
		
        public IEnumerator<object> SendRequest(SocialRequestType requestType, int maxRecipients = 0, string userId = null, Action successHandler = null, bool isInvite = false)
		{
            new AlertDialog("Social features are not supported on this platform.");
            yield return null;
		}
		
        public IEnumerator<object> PostUserWall(string caption, string description, string userId = null, string icon = null, Action onSuccess = null)
		{
			new AlertDialog("Social features are not supported on this platform.");
            yield return null;
		}
		
        public IEnumerator<object> PostLinkToUserWall(string link)
		{
			new AlertDialog("Social features are not supported on this platform.");
            yield return null;
		}
		
		public IEnumerator<object> PostVideo(string title, string name, string description, string video, List<string> userIds = null)
		{
			new AlertDialog("Social features are not supported on this platform.");
			yield return null;
		}

        public IEnumerator<object> DeleteObject(string objectId, TaskResult<bool> result = null)
		{
			new AlertDialog("Social features are not supported on this platform.");
			yield return null;
		}
		
        public IEnumerator<object> LoadRequests()
		{
			new AlertDialog("Social features are not supported on this platform.");
			yield return null;
		}

		public void CheckFacebookStaleness()
		{
            new AlertDialog("Social features are not supported on this platform.");
        }
	}
}
