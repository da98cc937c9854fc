/*
 * Implements the Android side of the social layer on top of CommonSocialManager: sign-in, profile
 * and login status go through the Rave SDK (RaveSocial, RaveUsers, BfgRave), while sharing, game
 * requests, video posts and loading incoming requests go through the Facebook SDK. Login state is
 * cached in isLoggedIn and reset to null whenever a Rave callback reports a change, so the next
 * GetIsLoggedIn call asks the SDK again. Most public operations are coroutines: they open a dialog
 * or start a background Task, then yield null each frame until a callback sets a local flag or the
 * Task completes. Results are written to The.SocialDatabase, which is locked while Me, Requests or
 * AccessToken are changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Net;
using Android.Runtime;
using Android.Views;
using Com.Dalrivel.Belvadex.Veltavo;
using CO.Valmelia.Wellavia;
using CO.Valmelia.Sdk;
using CO.Valmelia.Sdk.Connect;
using CO.Valmelia.Sdk.Core;
using CO.Valmelia.Sdk.Login;
using CO.Valmelia.Sdk.UI.Scenes;
using Lime;
using Exception = System.Exception;
using Match.Social;
using Newtonsoft.Json;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;
using Xamarin.Facebook.Share;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;
using Debug = Lime.Debug;
using Logger = Lime.Logger;
using Uri = Android.Net.Uri;
using static Match.Config;
using Action = System.Action;
using Application = Match.Application;
using BfgRave = Com.Dalrivel.Belvadex.Veltavo.LorvozaRave;
using Match;
using Task = System.Threading.Tasks.Task;

namespace Match.SocialManager
{
	using Debug = Lime.Debug;

	public class AndroidSocialManager : CommonSocialManager
	{		
		/// <summary>
		/// Set to false just before a Rave login or connect starts and to true by its completion
		/// handler; LoggedInCallbackListener returns early while it is true, and PostLinkToUserWall
		/// polls it to know when its login finished.
		/// </summary>
		bool isLoginCompleted;
		/// <summary>
		/// Set by UpdateUserListener as soon as any user-update result arrives, whether it
		/// succeeded or failed.
		/// </summary>
		bool userUpdated;
		string providerName;		

		Action<bool> loginSuccessCallback;
		Action updateSuccessCallback;
		/// <summary>
		/// Cached login state; null means unknown, so GetIsLoggedIn queries BfgRave again on the
		/// next read.
		/// </summary>
		private bool? isLoggedIn;
		/// <summary>
		/// Starts at DateTime.MinValue so the first logged-in status is never treated as a fast
		/// repeat; only updated when a login analytics event is actually fired.
		/// </summary>
		private DateTime lastLoginTimestamp = DateTime.MinValue;
		/// <summary>
		/// Cleared by PostLinkToUserWall during its own Facebook login so the status listener and
		/// pack initialization skip UpdateUserInfo; restored to true afterwards, also when the
		/// login call throws.
		/// </summary>
		private bool needUpdateUserInfoAfterLogin = true;
		
		public AndroidSocialManager()
		{
		}

		/// <summary>
		/// Stops RaveSocial before the base class disposes its own state.
		/// </summary>
		public override void Dispose()
		{
			RaveSocial.OnStop();
			base.Dispose();
		}

		/// <summary>
		/// Without network, queues the network error message and stops. A user who is not logged in
		/// gets the sign-in screen, unless a sync is running that cannot be stopped; a logged-in
		/// user gets the profile screen.
		/// </summary>
		public override void ShowLoginOrStatusDialog(string origin = "")
		{
			if (!Toolbox.IsNetworkAvailable())
			{
				Logger.Write("show login/status - no network");
				WorkFlow.Add(The.ApplicationData.ShowNetworkErrorMessage(true));
				return;
			}
			if (!IsLoggedIn)
			{
				if (IsSyncing && !TryStopSync())
				{
					return;
				}
				
				BfgRave.SharedInstance().PresentSignIn(Lime.ActivityDelegate.Instance.Activity);
			}
			else
			{
				BfgRave.SharedInstance().PresentProfile(Lime.ActivityDelegate.Instance.Activity);
			}
		}

		/// <summary>
		/// Registers one login status listener with BfgRave; every status change clears the login
		/// cache and, unless suppressed by needUpdateUserInfoAfterLogin, refreshes user info.
		/// </summary>
		protected override void RaveStartUp()
		{			
			BfgRave.SharedInstance().SetupLoginStatusCallbackWithExternalCallback(new LoginStatusListener((status, e) => {
				if(status == RaveLoginStatusListenerRaveLoginStatus.LoggedIn)
				{
					var user = RaveUsers.Current;
					var raveId = BfgRave.SharedInstance().CurrentRaveId();
					// True for a registered user who has no Rave id yet; the analytics event is
					// only fired when this is false.
					var sendEvent = !user.IsGuest && raveId == null;
					// The difference from DateTime.MinValue is huge, so the first check gives
					// false; if the last event was recorded 3 seconds ago, 3 < 5 gives true and no
					// event fires.
					bool fastLogin = (DateTime.Now - lastLoginTimestamp).TotalSeconds < 5.0;
					// Fires at most one login event per 5 seconds, and only for a registered user
					// with a Rave id; the label is "email" when the user has no FacebookId.
					if(!user.IsGuest && !sendEvent && !fastLogin)
					{
						lastLoginTimestamp = DateTime.Now;
						Kontagent.FireEvent( Kontagent.Category.Social, "connect", string.IsNullOrWhiteSpace(user.FacebookId)?"email":"facebook", Kontagent.StatsAction.Login, 0, new Kontagent.StatGroup[] {
							new Kontagent.StatStandard(),
							Kontagent.StatUserStats.Fetch(),
							new Kontagent.StatFlags(),
							new Kontagent.StatAbTest()
						} );
					}
				}
				if(status == RaveLoginStatusListenerRaveLoginStatus.LoggedOut)
				{
					LogOut();
				}
				// Runs for every status, not only logged-in and logged-out, so any change forces a
				// fresh SDK read.
				isLoggedIn = null;
				if(needUpdateUserInfoAfterLogin)
					UpdateUserInfo();
			}));
		}
		
		/// <summary>
		/// Under the lock, Me is replaced by a new SocialUser that keeps only the current Rave id
		/// before the rest of the database is cleared.
		/// </summary>
		protected override void ClearSocialDatabase()
		{
			lock (The.SocialDatabase)
			{
				The.SocialDatabase.Me = new SocialUser { Id = GetUserInfo().RaveId };
				The.SocialDatabase.Clear();
			}
		}
		
		/// <summary>
		/// Calls RaveSocial.LogOut only for an authenticated non-guest user; for a guest or a
		/// signed-out user nothing happens.
		/// </summary>
		protected override void RaveLogOut()
		{
			if (GetIsLoggedIn())
			{
				RaveSocial.LogOut();
			}
		}

		/// <summary>
		/// Lazily computes and caches the login state; a guest session counts as not logged in.
		/// </summary>
		protected override bool GetIsLoggedIn()
		{
			if (isLoggedIn == null)
			{
				isLoggedIn = BfgRave.SharedInstance().IsAuthenticated && !BfgRave.SharedInstance().IsCurrentGuest;
			}
			
			return (bool) isLoggedIn;
		}
		
		/// <summary>
		/// Reads RaveSocial directly instead of the isLoggedIn cache; true only for a session that
		/// is logged in as a guest.
		/// </summary>
		public override bool GetIsAnonymous()
		{
			return RaveSocial.IsLoggedIn && RaveSocial.IsLoggedInAsGuest;
		}

		/// <summary>
		/// Connected means logged in and the local Me record already carries a non-empty Rave id.
		/// </summary>
		protected override bool GetIsConnected()
		{
			return IsLoggedIn && !String.IsNullOrEmpty(The.SocialDatabase.Me.RaveId);
		}

		/// <summary>
		/// With a current Rave user all profile fields are copied; without one, only the Rave id
		/// reported by BfgRave is filled in.
		/// </summary>
		protected override UserInfoEx GetUserInfo()
		{
			IRaveUser currentUser = RaveUsers.Current;
			return currentUser != null ? new UserInfoEx {
				RaveId = currentUser.RaveId,
				PictureURL = currentUser.PictureURL,
				email = currentUser.Email,
				facebookId = currentUser.FacebookId,
				userName = currentUser.DisplayName,
			} : new UserInfoEx { RaveId = BfgRave.SharedInstance().CurrentRaveId() };
		}

		/// <summary>
		/// After logging the pack result, either refreshes user info or only copies the current
		/// Rave id into Me.Id; the staleness check at the end may log Rave's Facebook plugin out as
		/// a side effect.
		/// </summary>
		void InitializePackListener(RaveException ex)
		{
			PrintActionResult(ex, "PellaRa scene pack initialized", "Failed to initialize PellaRa scene pack");

			if (IsLoggedIn && needUpdateUserInfoAfterLogin)
			{
				UpdateUserInfo();
			}
			else
			{
				lock (The.SocialDatabase)
				{
					The.SocialDatabase.Me.Id = RaveUsers.Current.RaveId;
				}
			}
			facebookTokenStale = IsFacebookTokenStale();
		}

		/// <summary>
		/// Same decision as InitializePackListener, without logging a result; also re-evaluates
		/// Facebook token staleness.
		/// </summary>
		public void InitilizeManagerAfterRaveInit()
		{
			if (IsLoggedIn && needUpdateUserInfoAfterLogin)
			{
				UpdateUserInfo();
			}
			else
			{
				lock (The.SocialDatabase)
				{
					The.SocialDatabase.Me.Id = RaveUsers.Current.RaveId;
				}
			}
			facebookTokenStale = IsFacebookTokenStale();
		}

		/// <summary>
		/// Handles at most one result per login attempt, guarded by isLoginCompleted. The
		/// isLoggedIn parameter hides the field, which is why the field is reached through this at
		/// the end.
		/// </summary>
		void LoggedInCallbackListener(bool isLoggedIn, RaveException ex)
		{
			if (isLoginCompleted)
			{
				return;
			}
			isLoginCompleted = true;
			if (isLoggedIn)
			{
				// On success the connection dialog opens before user info is refreshed.
				StartConnectionDialog();

				var isFacebook = !String.IsNullOrEmpty(RaveUsers.Current.FacebookId);
				if (isFacebook)
				{
					Logger.Write("Logged in Rave with {0}", ProviderFacebook);
					if (isFacebook)
					{
						Toolbox.LogCustomPlacement("facebook_connect");
					}
				}
				else
				{
					Logger.Write("Logged into Rave with something else.");
				}
				UpdateUserInfo();
			}
			else if (ex != null)
			{
				Logger.Write("Rave login error: {0}", ex.Message);
			}
			else
			{
				Logger.Write("Rave login cancelled.");
			}

			// Clears the cached field, not the parameter, so the next IsLoggedIn read asks the
			// SDK.
			this.isLoggedIn = null;
		}

		/// <summary>
		/// Adapts the login scene result: a non-anonymous result counts as logged in; account
		/// creation, provider type and cancellation are ignored.
		/// </summary>
		void LoginSceneCallbackListener(bool isAnonymous, bool accountCreated, string providerType, bool cancelled, RaveException ex)
		{
			LoggedInCallbackListener(!isAnonymous, ex);
		}

		/// <summary>
		/// Marks the update as finished in every case; updateSuccessCallback runs only when no
		/// exception was reported, and nothing runs when it is null.
		/// </summary>
		void UpdateUserListener(RaveException ex)
		{
			userUpdated = true;
			if (ex == null)
			{
				if (updateSuccessCallback != null)
				{
					updateSuccessCallback();
				}
			}
			else
			{
				Logger.Write("Error updating Rave user: {0}", ex);
			}
		}

		protected override void ShowRaveLogin()
		{
		}

		protected override void ShowRaveAccountInfo()
		{
		}

		/// <summary>
		/// Without network shows the error message and stops. A logged-in user gets Facebook
		/// connected to the existing Rave account; otherwise Rave logs in with Facebook. Both paths
		/// share the listener below.
		/// </summary>
		protected override void ConnectToFacebook()
		{
			if (!Toolbox.IsNetworkAvailable())
			{
				Logger.Write("connect to facebook - no network");
				WorkFlow.Add(The.ApplicationData.ShowNetworkErrorMessage(true));
				return;
			}
			// On success: marks the login as completed, opens the connection dialog, fires a login
			// analytics event labelled "facebook" or "email" and refreshes user info; on failure
			// only logs the message.
			CompletionListener listener = new CompletionListener(ex => {
				if (ex == null)
				{
					isLoginCompleted = true;
					StartConnectionDialog();

					var isFacebook = !String.IsNullOrEmpty(RaveUsers.Current.FacebookId);
					Kontagent.FireEvent( Kontagent.Category.Social, "connect", isFacebook?"facebook":"email", Kontagent.StatsAction.Login, 0, new Kontagent.StatGroup[] {
						new Kontagent.StatStandard(),
						Kontagent.StatUserStats.Fetch(),
						new Kontagent.StatFlags(),
						new Kontagent.StatAbTest()
					} );

					if (isFacebook)
					{
						Logger.Write("Logged in Rave with {0}", ProviderFacebook);
						if (isFacebook)
						{
							Toolbox.LogCustomPlacement("facebook_connect");
						}
					}
					else
					{
						Logger.Write("Logged into Rave with something else.");
					}
					UpdateUserInfo();
				}
				else
				{
					Logger.Write("Rave login error: {0}", ex.Message);
				}
			});
			try
			{
				providerName = ProviderFacebook;
				isLoginCompleted = false;
				if (IsLoggedIn)
				{
					RaveSocial.ConnectTo(ProviderFacebook, listener);
				}
				else
				{
					RaveSocial.LoginWith(ProviderFacebook, listener);
				}
			}
			catch (Exception e)
			{
				Debug.Write("Rave exception: {0}", e);
			}
		}

		/// <summary>
		/// Prompts sign-in if staleness was already detected or a fresh check finds it now.
		/// </summary>
		public override void CheckFacebookStaleness()
		{
			if (facebookTokenStale || IsFacebookTokenStale())
				PromptSignIn();
		}

		/// <summary>
		/// Stale means Rave still holds a Facebook token while the Facebook SDK has none. Example:
		/// Rave token "abc" and no current AccessToken gives true, logs out Rave's Facebook plugin
		/// and clears SocialDatabase.AccessToken. Returns false when RaveSocial is not initialized.
		/// </summary>
		public override bool IsFacebookTokenStale()
		{
			if (RaveSocial.IsInitialized)
			{
				String raveToken = RaveAuthentication.GetCurrentTokenFrom(ProviderFacebook);
				AccessToken accessToken = AccessToken.CurrentAccessToken;
				String facebookToken = accessToken != null ? accessToken.Token : null;
				Logger.Write("Rave Token String: |{0}|", raveToken);
				Logger.Write("Face Token String: |{0}|", facebookToken);

				if ((facebookToken == null || facebookToken.Length == 0)
				    && (raveToken != null && raveToken.Length > 0))
				{
					CompletionListener listener = new CompletionListener(ex => {
						if (ex == null)
						{
							Logger.Write("Rave Logged out of Facebook.");
						}
						else
						{
							Logger.Write("Rave login error: {0}", ex.Message);
						}
					});
					(RaveAuthentication.GetConnectPlugin(ProviderFacebook) as IRaveConnectPlugin).LogOut();
					lock (The.SocialDatabase)
					{
						The.SocialDatabase.AccessToken = null;
					}
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The catch also covers a null CurrentAccessToken, so a missing token gives null instead
		/// of an exception.
		/// </summary>
		protected override string GetFacebookAccessToken()
		{
			string accessToken = null;
			try
			{
				accessToken = AccessToken.CurrentAccessToken.Token;
			}
			catch
			{
				accessToken = null;
			}
			return accessToken;
		}

		protected override IEnumerator<object> LoginRaveUser(string providerName, Action<bool> successCallback)
		{
			yield return null;
		}

		protected override IEnumerator<object> UpdateRaveUser(Action successCallback)
		{
			yield return null;
		}

		/// <summary>
		/// Without network shows the no-connection dialog and stops. invited receives true as soon
		/// as the app invite dialog has been shown; the dialog's outcome is not observed here.
		/// </summary>
		public override IEnumerator<object> InviteFriends(TaskResult<bool> invited = null)
		{
			if (!Toolbox.IsNetworkAvailable())
			{
				new NoInternetConnectionDialog();
				yield break;
			}

			bool done = false;
			bool success = false;
			Java.Lang.Object content = new AppInviteContent.Builder()
			.SetApplinkUrl("https://fb.me/APP_LINK_ID")
			.Build();
			Xamarin.Facebook.Share.Widget.AppInviteDialog.Show(ActivityDelegate.Instance.Activity, (AppInviteContent)content);
			done = true;
			success = true;

			while (!done)
				yield return null;

			if (invited != null)
				invited.Value = success;
		}

		/// <summary>
		/// Ends quietly when there is no Facebook token. The Graph call runs on a background Task
		/// while the coroutine yields each frame until it completes.
		/// </summary>
		public override IEnumerator<object> InviteFriendsViaRequest(Action successHandler = null)
		{
			AccessToken accessToken = AccessToken.CurrentAccessToken;
			if (accessToken == null)
				yield break;

			Android.OS.Bundle bundle = new Android.OS.Bundle();
			bundle.PutString("fields", "id");
			GraphRequest request = new GraphRequest(accessToken, "me/invitable_friends", bundle, HttpMethod.Get);

			Task task = new Task(() => 
				{
					GraphResponse response = request.ExecuteAndWait();
					if (response.Error == null)
					{
						InvitibleFriendsDataClass json = JsonConvert.DeserializeObject<InvitibleFriendsDataClass> (response.RawResponse);

						List<string> dataList = new List<string> ();
						foreach (InvitibleFriendsResponse invitibleFriendRequest in json.data) 
						{
							dataList.Add(invitibleFriendRequest.id);
						}

						// The ids are handed to SendGroupRequest through WorkFlow, so the request
						// dialog runs as a separate workflow item. Example: data with ids "a" and
						// "b" sends one request to both.
						WorkFlow.Add(SendGroupRequest (SocialRequestType.Invite,dataList.ToArray(), successHandler));
					}
					else
					{
						new AlertDialog ("[2]Facebook connection unavailable. Please try again later.");
						Logger.Write ("Error Getting Invitable Friends : {0}", response.Error.ErrorMessage);
					}
				});
			task.Start();

			while (!task.IsCompleted)
				yield return null;
		}

		/// <summary>
		/// The analytics event fires before the token check, so attempts stopped by a missing login
		/// are recorded too. The coroutine stays alive until one of the dialog callbacks sets done.
		/// </summary>
		public override IEnumerator<object> SendGroupRequest(SocialRequestType requestType, string[] userIds = null, Action successHandler = null)
		{
			Kontagent.FireEvent( Kontagent.Category.Social, "share", requestType.ToSnakeCase(), Kontagent.StatsAction.Send, 0, new Kontagent.StatGroup[] {
				new Kontagent.StatStandard(),
				Kontagent.StatUserStats.Fetch(),
				new Kontagent.StatBalances(),
				new Kontagent.StatSpend(),
				new Kontagent.StatCollect(),
				new Kontagent.StatFlags(),
				new Kontagent.StatAbTest()
			} );

			// A null AccessToken in the social database is taken as not being logged in to
			// Facebook.
			if (The.SocialDatabase.AccessToken == null)
			{
				new AlertDialog("[28]Please login to Facebook first.");
				yield break;
			}

			bool done = false;
			string message = requestType.GetMessage();

			Java.Lang.Object content = new GameRequestContent.Builder()
			.SetMessage(message)
			.SetData(requestType.GetId())
			.SetRecipients(userIds != null ? new List<string> (userIds) : null)
			.Build();
					
			GameRequestDialog dialog = new GameRequestDialog(ActivityDelegate.Instance.Activity);
			
			
			// Each of the three outcomes sets done, which ends the waiting loop at the bottom.
			FacebookCallback<GameRequestDialog.Result> callback = new FacebookCallback<GameRequestDialog.Result>();
			callback.HandleCancel += () => { 
				Logger.Write("Game Request cancelled"); 
				done = true; 
			};
			// The three checks are independent, so one success can save application data more than
			// once. Request types other than AskForLife whose id starts with "request_" stamp the
			// ask-friends time with server time.
			callback.HandleSuccess += result => {
				successHandler.SafeInvoke();
							
				if(requestType == SocialRequestType.SendLife)
				{
					The.ApplicationData.IncrementSharedLivesCounter();
					The.ApplicationData.Save();
				}
				if(requestType == SocialRequestType.AskForLife)
				{
					The.ApplicationData.IncrementRequestedLivesCounter();
					The.ApplicationData.Save();
				}
				if(requestType != SocialRequestType.AskForLife && requestType.GetId().StartsWith("request_"))
				{
					The.Progress.LatestAskFriendsForResourcesTimeStamp = TimeServer.GetTime();
					The.ApplicationData.Save();
				}
			
				Logger.Write("Facebook: Request sent");
				done = true; 
			};
			// A name-resolution failure shows the no-connection dialog, other errors a generic
			// alert; done is also set right away, so the coroutine does not wait for either dialog
			// to close.
			callback.HandleError += e => { 
					if(e.ToString().Contains("net::ERR_NAME_NOT_RESOLVED"))
					{
						var noinetDialog = new NoInternetConnectionDialog();
						noinetDialog.Closed += () => { done = true; };
					}
					else
					{
						var dialogError = new AlertDialog("[2]Facebook connection unavailable. Please try again later.");
						dialogError.Closed += () => { done = true;};
					}
										
					Console.WriteLine("Facebook expcetion: " + e.ToString());
					done = true; 
			};
			// The callback is registered with the shared callback manager before Show so the
			// dialog's result is routed to it.
			dialog.RegisterCallback(Application.Instance.facebookCallbackMananger, callback);
			Logger.Write("Facebook: Sending request");

			dialog.Show(content);
			
			while (!done)
			{
				yield return null;
			}
		}

		/// <summary>
		/// Same flow as SendGroupRequest, except the request is addressed to a single recipient
		/// through SetTo(userId).
		/// </summary>
		public override IEnumerator<object> SendRequest(SocialRequestType requestType, int maxRecipients = 0, string userId = null, Action successHandler = null, bool isInvite= false)
		{
			Kontagent.FireEvent( Kontagent.Category.Social, "share", requestType.ToSnakeCase(), Kontagent.StatsAction.Send, 0, new Kontagent.StatGroup[] {
				new Kontagent.StatStandard(),
				Kontagent.StatUserStats.Fetch(),
				new Kontagent.StatBalances(),
				new Kontagent.StatSpend(),
				new Kontagent.StatCollect(),
				new Kontagent.StatFlags(),
				new Kontagent.StatAbTest()
			} );

			if (The.SocialDatabase.AccessToken == null)
			{
				new AlertDialog("[28]Please login to Facebook first.");
				yield break;
			}
			
			
			bool done = false;
			string message = requestType.GetMessage();

			Java.Lang.Object content = new GameRequestContent.Builder()
			.SetMessage(message)
			.SetData(requestType.GetId())
			.SetTo(userId)
			.Build();
			
			GameRequestDialog dialog = new GameRequestDialog(ActivityDelegate.Instance.Activity);
			
			FacebookCallback<GameRequestDialog.Result> callback = new FacebookCallback<GameRequestDialog.Result>();
			callback.HandleCancel += () => {  
					Logger.Write("Game Request cancelled"); 
					done = true; 
			};
			callback.HandleSuccess += result => {
					
					successHandler.SafeInvoke();
					
					if(requestType == SocialRequestType.SendLife)
					{
						The.ApplicationData.IncrementSharedLivesCounter();
						The.ApplicationData.Save();
					}
					if(requestType == SocialRequestType.AskForLife)
					{
						The.ApplicationData.IncrementRequestedLivesCounter();
						The.ApplicationData.Save();
					}
					if(requestType != SocialRequestType.AskForLife && requestType.GetId().StartsWith("request_"))
					{
						The.Progress.LatestAskFriendsForResourcesTimeStamp = TimeServer.GetTime();
						The.ApplicationData.Save();
					}

					Logger.Write("Facebook: Request sent");
					done = true;
			};

			callback.HandleError += e => { 
					if(e.ToString().Contains("net::ERR_NAME_NOT_RESOLVED"))
					{
						var noinetDialog = new NoInternetConnectionDialog();
						noinetDialog.Closed += () => { done = true; };
					}
					else
					{
						var dialogError = new AlertDialog("[2]Facebook connection unavailable. Please try again later.");
						dialogError.Closed += () => { done = true;};
					}

					Console.WriteLine("Facebook expcetion: " + e.ToString());
					done = true;
			};
			dialog.RegisterCallback(Application.Instance.facebookCallbackMananger, callback);
			Logger.Write("Facebook: Sending request");

			dialog.Show(content);
			
			while (!done)
			{
				yield return null;
			}
		}

		/// <summary>
		/// With a stored Facebook token shares directly. Otherwise runs a Rave login or connect
		/// with Facebook, waits for it, shares only if the resulting user has a FacebookId, then
		/// refreshes user info itself.
		/// </summary>
		public override IEnumerator<object> PostLinkToUserWall(string link)
		{
			if (!Toolbox.IsNetworkAvailable())
			{
				new NoInternetConnectionDialog();
				yield break;
			}
			
			if (The.SocialDatabase.AccessToken == null)
			{
				var loggedWithFacebook = false;
				CompletionListener listener = new CompletionListener(ex => {
					if (ex == null)
					{
						isLoginCompleted = true;
						loggedWithFacebook = !String.IsNullOrEmpty(RaveUsers.Current.FacebookId);
					}
					else
					{
						Logger.Write("Rave login error: {0}", ex.Message);
						isLoginCompleted = true;
					}
				});
				try
				{
					providerName = ProviderFacebook;
					isLoginCompleted = false;
					// Keeps the login status listener from refreshing user info in the middle of
					// this flow; the refresh follows the share instead.
					needUpdateUserInfoAfterLogin = false;
					if (IsLoggedIn)
					{
						RaveSocial.ConnectTo(ProviderFacebook, listener);
					}
					else
					{
						RaveSocial.LoginWith(ProviderFacebook, listener);
					}
				}
				catch (Exception e)
				{
					Debug.Write("Rave exception: {0}", e);
					needUpdateUserInfoAfterLogin = true;
					yield break;
				}
				// Both branches of the listener set isLoginCompleted, so a failed login also ends
				// this wait.
				while (!isLoginCompleted)
				{
					yield return null;
				}
				// A non-Facebook login or a failed login skips the share and the user refresh.
				if (loggedWithFacebook)
				{
					yield return ShowShareLinkDialog(link);
					UpdateUserInfo();
				}
				needUpdateUserInfoAfterLogin = true;
			}
			else
			{
				yield return ShowShareLinkDialog(link);
			}
		}

		/// <summary>
		/// Shows the Facebook share dialog for the link and waits until cancel, success or error
		/// sets completed.
		/// </summary>
		IEnumerator<object> ShowShareLinkDialog(string link)
		{
			bool completed = false;
			Logger.Write("Facebook: Posting link to user wall");
			ShareLinkContent.Builder builder = new ShareLinkContent.Builder();
			builder.SetContentUrl(Uri.Parse(link));
			ShareLinkContent content = builder.Build();
			ShareDialog dialog = new ShareDialog(ActivityDelegate.Instance.Activity);
			FacebookCallback<SharerResult> callback = new FacebookCallback<SharerResult>();
			callback.HandleCancel += () => { Debug.Write("publish_actions request canceled"); completed = true; };
			callback.HandleSuccess += result => { Debug.Write("publish_actions requested : {0}", result); completed = true; };
			callback.HandleError += e => { Debug.Write("Error during requesting publish_actions: {0}", e); completed = true; };
			dialog.RegisterCallback(Application.Instance.facebookCallbackMananger, callback);
			dialog.Show(content);
			while (!completed)
			{
				yield return null;
			}
		}
			
		/// <summary>
		/// Builds an Open Graph "games.celebrate" action wrapping a "games.victory" object, shows
		/// the share dialog and yields once without waiting for its result.
		/// </summary>
		public override IEnumerator<object> PostUserWall(string caption, string description, string userId = null, string icon = null, Action onSuccess = null)
		{
			if (!Toolbox.IsNetworkAvailable())
			{
				new NoInternetConnectionDialog();
				yield break;
			}

			Logger.Write("Facebook: Posting to user wall");
			// Icon shouldn't be empty to show up on feed.
			icon = icon ?? "Logo.png";
			string title = "[505]Gummy Drop!".Localize();
			string link = "TODO: link";
			// Example: icon null becomes "Logo.png", giving AssetServerUrl followed by
			// "/opengraph/icons/Logo.png".
			string picture = RemoteStorage.AssetServerUrl + "/opengraph/icons/" + icon;
			ShareOpenGraphObject.Builder objectBuilder = new ShareOpenGraphObject.Builder();
			objectBuilder.PutString("og:type", "games.victory");
			objectBuilder.PutString("og:title", caption);
			objectBuilder.PutString("og:description", description);
			objectBuilder.PutString("og:url", link);
			objectBuilder.PutString("og:image", picture);
			objectBuilder.PutString("fb:app_id", "YOUR_FACEBOOK_APP_ID");
			ShareOpenGraphObject gameObject = objectBuilder.Build();
			ShareOpenGraphAction.Builder actionBuilder = new ShareOpenGraphAction.Builder();
			actionBuilder.SetActionType("games.celebrate");
			actionBuilder.PutObject("victory", gameObject);
			ShareOpenGraphAction action = actionBuilder.Build();
			ShareOpenGraphContent.Builder contentBuilder = new ShareOpenGraphContent.Builder();
			contentBuilder.SetPreviewPropertyName("victory");
			contentBuilder.SetAction(action);
			// A given userId tags exactly that one person in the post.
			if (userId != null)
			{
				contentBuilder.SetPeopleIds(new string[] { userId });
			}
			ShareOpenGraphContent newPost = contentBuilder.Build();
			new ShareDialog(ActivityDelegate.Instance.Activity).Show(newPost);
			yield return null;
		}

		/// <summary>
		/// Waits for the publish permission request, then hands the upload to The.World.Tasks, so
		/// this coroutine ends while the upload keeps running there.
		/// </summary>
		public override IEnumerator<object> PostVideo(string title, string name, string description, string video, List<string> userIds = null)
		{
			if (!Toolbox.IsNetworkAvailable())
			{
				new NoInternetConnectionDialog();
				yield break;
			}
			yield return RequestPublishActions();
			
			The.World.Tasks.Add(PostVideoHelperTask(title, name, description, video, userIds));
		}

		/// <summary>
		/// Does nothing without a Facebook token. Reads the whole video file into memory, uploads
		/// it to me/videos on a background Task, then tags each user one request at a time, waiting
		/// for each before the next.
		/// </summary>
		IEnumerator<object> PostVideoHelperTask(string title, string name, string description, string video, List<string> userIds)
		{
			AccessToken token = AccessToken.CurrentAccessToken;
			if (token == null)
			{
				yield break;
			}
			Debug.Write("Sharing facebook video...");
			byte[] data = File.ReadAllBytes(video);
			Android.OS.Bundle param = new Android.OS.Bundle();
			param.PutByteArray("video.mp4", data);
			param.PutString("title", title);
			param.PutString("name", name);
			param.PutBoolean("no_story", false);
			GraphRequest request = new GraphRequest(token, "me/videos", param, HttpMethod.Post);
			System.Threading.Tasks.Task<string> task = new System.Threading.Tasks.Task<string>(() => {
				GraphResponse response = request.ExecuteAndWait();
				if(response.Error == null)
				{
					Debug.Write("Video sharing complete: {0}", response.JSONObject);
					// The new video id is the Task result; any error gives null, which skips
					// tagging.
					return response.JSONObject.GetString("id");
				}
				Debug.Write("Error during posting video : {0}", response.Error);
				return null;
			});
			task.Start();
			while (!task.IsCompleted)
			{
				yield return null;
			}
			// Tagging needs both a video id from the upload and a list of users.
			if (task.Result != null && userIds != null)
			{
				var id = task.Result;
				foreach (var userId in userIds)
				{
					param = new Android.OS.Bundle();
					param.PutString("tag_uid", userId);
					var setTagsRequest = new GraphRequest(token, $"/{id}/tags", param, HttpMethod.Post);
					var setTagsTask = new Task(() => {
						GraphResponse response = setTagsRequest.ExecuteAndWait();
						if(response.Error == null)
						{
							Debug.Write("Adding user tag {0} to Video {1} is complete", userId, id);
						}
						else
						{
							Debug.Write("Error during setting video tags : {0}", response.Error);
						}
					});
					setTagsTask.Start();
					while (!setTagsTask.IsCompleted)
					{
						yield return null;
					}
				}
			}
			yield return null;
		}

		/// <summary>
		/// Requests publish_actions only when there is no token or the token lacks it; the wait
		/// ends on cancel, success or error, and the grant itself is not checked afterwards.
		/// </summary>
		IEnumerator<object> RequestPublishActions()
		{
			AccessToken token = AccessToken.CurrentAccessToken;
			if (token == null || !token.Permissions.Contains("publish_actions"))
			{
				var manager = LoginManager.Instance;
				bool completed = false;
				var callback = new FacebookCallback<Xamarin.Facebook.Login.LoginResult>();
				callback.HandleCancel += () => { Debug.Write("publish_actions request canceled"); completed = true; };
				callback.HandleSuccess += result => { Debug.Write("publish_actions requested : {0}", result); completed = true; };
				callback.HandleError += e => { Debug.Write("Error during requesting publish_actions: {0}", e); completed = true; };
				manager.RegisterCallback(Application.Instance.facebookCallbackMananger, callback);
				manager.LogInWithPublishPermissions(ActivityDelegate.Instance.Activity, new [] { "publish_actions" });
				while (!completed)
				{
					yield return null;
				}
			}
		}

		/// <summary>
		/// result starts as false and becomes true only when the Graph delete returns no error; the
		/// caller reads it after the coroutine ends. When null is passed, a private result is
		/// created that the caller cannot see.
		/// </summary>
		public override IEnumerator<object> DeleteObject(string objectId, TaskResult<bool> result = null)
		{
			if (result == null) 
				result = new TaskResult<bool>();
			result.Value = false;
			GraphRequest request = new GraphRequest();
			request.AccessToken = AccessToken.CurrentAccessToken;
			request.GraphPath = objectId;
			request.HttpMethod = HttpMethod.Delete;
			
			Task task = new Task(() => {
				GraphResponse response = request.ExecuteAndWait();
				if (response.Error == null)
				{
					result.Value = true; 
				}
				else
				{
					Console.WriteLine("Facebook Error: " + response.Error.ErrorMessage);	
				}
			});
			task.Start();
			
			while (!task.IsCompleted)
				yield return null;
		}
		
		/// <summary>
		/// Ends quietly without network or without a token. Fetches me/apprequests on a background
		/// Task and merges the parsed requests into the social database.
		/// </summary>
		public override IEnumerator<object> LoadRequests()
		{
			if (!Toolbox.IsNetworkAvailable())
				yield break;
		
			GraphRequest request = new GraphRequest();
			request.GraphPath = "me/apprequests";
			AccessToken accessToken = AccessToken.CurrentAccessToken;
			if (accessToken == null)
				yield break;
			request.AccessToken = accessToken;
			
			Task task = new Task(() => {
				
				GraphResponse response = request.ExecuteAndWait ();
				if (response.Error == null) {
					// Parsing runs on the background Task's thread, not the coroutine's.
					ParseRequestList (JsonConvert.DeserializeObject<DataClass> (response.RawResponse));
				}
				else
				{
					Console.WriteLine("Facebook Error: " + response.Error.ErrorMessage);
					// An access token validation error logs the user out of the Facebook SDK.
					if (response.Error.ErrorMessage.Contains("Error validating access token"))
					{
						LoginManager.Instance.LogOut();
					}
				}
			});
			task.Start();
			while (!task.IsCompleted)
				yield return null;
		}

		/// <summary>
		/// Skips invites and adds a request only if its type is valid, it is not expired, no stored
		/// request has the same Id and it is not a duplicate life request; only the add is done
		/// under the lock.
		/// </summary>
		static void ParseRequestList(DataClass json)
		{
			List<SocialRequest> requests = The.SocialDatabase.Requests;
			foreach (SocialRequestResponse socialRequestResponse in json.data)
			{
				var socialRequest = ParseRequest(socialRequestResponse);
				if (socialRequest != null && socialRequest.RequestType == SocialRequestType.Invite)
					continue;
				
				if (socialRequest != null && SocialRequest.ValidateRequestType(socialRequest.Type) &&
				    !IsRequestExpired(socialRequest) &&
				    requests.Find(r => r.Id == socialRequest.Id) == null &&
					   !IsLifeRequestDuplicate(socialRequest, requests))
				{
					lock (The.SocialDatabase)
					{
						requests.Add(socialRequest);
					}
				}
			}
		}
	
		/// <summary>
		/// Checks only when ShowRequestsFromSameFriend is Disabled. A request is a duplicate when
		/// the same friend already has one of the same life type. Example: a stored AskForLife from
		/// friend F makes a new AskForLife from F a duplicate, but not a new SendLife from F.
		/// </summary>
		private static bool IsLifeRequestDuplicate(SocialRequest request, List<SocialRequest> requests)
		{
			if (The.Config.ShowRequestsFromSameFriend != ConfigurableParameter.Disabled)
			{
				return false;
			}
			if (request.RequestType != SocialRequestType.AskForLife || !requests.Any(r => r.RequestType == SocialRequestType.AskForLife && r.FriendId == request.FriendId))
			{
				return request.RequestType == SocialRequestType.SendLife && requests.Any(r => r.RequestType == SocialRequestType.SendLife && r.FriendId == request.FriendId);
			}
			return true;
		}
	
		/// <summary>
		/// Compares the request's age in seconds with the configured limit. Example: a request
		/// created 100 seconds ago with a limit of 60 is expired.
		/// </summary>
		static bool IsRequestExpired(SocialRequest request)
		{
			return (TimeServer.GetTime() - request.CreationDateTime).TotalSeconds > The.Config.SocialRequestExpirationTime;
		}

		/// <summary>
		/// A missing from object or an unparsable created_time throws; inside the LoadRequests Task
		/// this ends that Task, and the coroutine's loop still stops because IsCompleted is also
		/// true for a faulted Task.
		/// </summary>
		static SocialRequest ParseRequest(SocialRequestResponse json)
		{
			return new SocialRequest {
				Id = json.id,
				FriendId = json.from.id,
				Message = json.message,
				Type = json.data,
				CreationDateTime = DateTime.Parse(json.created_time)
			};
		}

		/// <summary>
		/// Adapts a C# delegate to Rave's Java completion listener; a null delegate is ignored.
		/// </summary>
		class CompletionListener : Java.Lang.Object, IRaveCompletionListener
		{
			readonly Action<RaveException> onCompleteCallback;

			public CompletionListener(Action<RaveException> onCompleteCallback)
			{
				this.onCompleteCallback = onCompleteCallback;
			}

			public void OnComplete(RaveException p0)
			{
				if (onCompleteCallback != null)
				{
					onCompleteCallback(p0);
				}
			}
		}
		
		/// <summary>
		/// Forwards the scene result straight to the delegate, which must not be null.
		/// </summary>
		class PellaRaSignUpListener : Java.Lang.Object, IPellaRaSceneCompleteListener
		{
			readonly Action<RaveCallbackResult, PellaRaSignUpData, RaveException> completed;

			public PellaRaSignUpListener(Action<RaveCallbackResult, PellaRaSignUpData, RaveException> completed)
			{
				this.completed = completed;
			}

			public void OnSceneComplete(RaveCallbackResult result, PellaRaSignUpData signUpData, RaveException error)
			{
				completed(result, signUpData, error);
			}
		}

		/// <summary>
		/// Adapts a C# delegate to Rave's login scene listener; a null delegate is ignored.
		/// </summary>
		class LoginSceneListener : Java.Lang.Object, ILoginSceneListener
		{
			readonly Action<bool, bool, string, bool, RaveException> onSceneCompleteCallback;

			public LoginSceneListener(Action<bool, bool, string, bool, RaveException> onSceneCompleteCallback)
			{
				this.onSceneCompleteCallback = onSceneCompleteCallback;
			}

			public void OnSceneComplete(bool isAnonymous, bool isAccountCreated, string providerType, bool cancelled, RaveException ex)
			{
				if (onSceneCompleteCallback != null)
				{
					onSceneCompleteCallback(isAnonymous, isAccountCreated, providerType, cancelled, ex);
				}
			}
		}

		/// <summary>
		/// Forwards every login status change to the delegate given by RaveStartUp.
		/// </summary>
		class LoginStatusListener : Java.Lang.Object, IRaveLoginStatusListener
		{
			private Action<RaveLoginStatusListenerRaveLoginStatus, RaveException> callback;
			public LoginStatusListener(Action<RaveLoginStatusListenerRaveLoginStatus, RaveException> callback)
			{
				this.callback = callback;
			}
			
			public void OnLoginStatusChanged(RaveLoginStatusListenerRaveLoginStatus status, RaveException e)
			{
				callback(status, e);
			}
		}
		
		/// <summary>
		/// Bridges the Facebook SDK's callback interface to three optional C# handlers. Each
		/// handler is copied to a local before the null check, and OnSuccess casts the Java result
		/// to TResult with JavaCast.
		/// </summary>
		public class FacebookCallback<TResult>
			: Java.Lang.Object, Xamarin.Facebook.IFacebookCallback
				where TResult : Java.Lang.Object
		{
			public Action HandleCancel { get; set; }
			public Action<FacebookException> HandleError { get; set; }
			public Action<TResult> HandleSuccess { get; set; }

			public void OnCancel()
			{
				Action c = HandleCancel;
				if (c != null)
					c();
			}

			public void OnError(FacebookException error)
			{
				Action<FacebookException> c = HandleError;
				if (c != null)
					c(error);
			}

			public void OnSuccess(Java.Lang.Object result)
			{
				Action<TResult> c = HandleSuccess;
				if (c != null)
					c(result.JavaCast<TResult> ());
			}
		}
		
		/// <summary>
		/// Deserialization shape for the invitable friends response; the lower-case property names
		/// match the JSON keys.
		/// </summary>
		protected class InvitibleFriendsDataClass
		{
			public List<InvitibleFriendsResponse> data { get; set; }
		}
		
		protected class InvitibleFriendsResponse
		{
			public string id { get; set; }
		}

		/// <summary>
		/// Deserialization shape for the me/apprequests response.
		/// </summary>
		protected class DataClass
		{
			public List<SocialRequestResponse> data { get; set; }
		}

		/// <summary>
		/// One incoming request; data carries the request type string that ParseRequest stores in
		/// SocialRequest.Type.
		/// </summary>
		protected class SocialRequestResponse
		{
			public string message { get; set; }

			public string created_time { get; set; }

			public string data { get; set; }

			public string id { get; set; }

			public SocialRequestResponseUser from { get; set; }
		}

		protected class SocialRequestResponseUser
		{
			public string id { get; set; }

			public string name { get; set; }
		}
	}
}
