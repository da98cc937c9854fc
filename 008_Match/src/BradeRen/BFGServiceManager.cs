/*
 * Connects the game's gifting and inbox features to a GSF messaging server, with a Facebook
 * fallback for friends the server cannot reach. A lazily created singleton builds the GSFServer
 * from config, logs in with the current Rave user's access token, and then polls for incoming
 * local notes on a timer. Notes are decoded into SocialRequest entries for The.SocialDatabase, and
 * MarkAsRead later removes them from the server by message id. Outgoing requests split their
 * recipients: users flagged IsRegisteredForMessaging get a JSON local note through SendLocalNote,
 * and all others get a Facebook request coroutine. Session or service exceptions from server calls
 * lead to DoLogout, which clears the login state and stops polling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GSF.lib;
using GSF.lib.messaging;
using GSF.lib.exception;
using GSF.lib.friends;
using LetsEat;
using Lime;
using Exception = System.Exception;
using Match.Social;
using Newtonsoft.Json;

namespace Match.BradeRen {
    /// <summary>
    /// Most server calls take a callback and an event name built by GetEventName. Shared flags such
    /// as IsLoggingIn, checkingLocalNotes and gettingRegisteredFriends are cleared inside those
    /// callbacks, so a callback that never runs leaves its operation blocked.
    /// </summary>
    public class BFGServiceManager {

        // How long a request can stay in the inbox
        public static TimeSpan TimeToExpire;

        // Interval at which coordinator is checked
        public static int CheckNotesTimerInterval;
        /// <summary>
        /// Both intervals are filled from config in the constructor; StartCheckLocalNotesTimer
        /// reads The.Config.CheckLocalNoteInterval directly instead.
        /// </summary>
        public static int CheckNotesTimerIntervalBackground;

        /// <summary>
        /// Marker that prefixes the id of every request that came from the messaging server.
        /// CheckLocalNotes filters messages on it, MarkAsRead strips it to recover the server
        /// message id, and the Clear Inbox debug item routes requests by it.
        /// </summary>
        public const string BFG_REQUEST_ID = "##BFGRQ##";  // DO NOT CHANGE

        /// <summary>
        /// Suffix on debug-made requests. MarkAsRead skips ids ending with it, so fake inbox
        /// entries are never sent to the server.
        /// </summary>
        private const string DUMMY_REQUEST = "##DUMMYRQ##";  // DO NOT CHANGE

        /// <summary>
        /// Both timers are System.Threading.Timer instances, so their callbacks run on thread-pool
        /// threads.
        /// </summary>
        private static Timer updateTimer;
        private static Timer checkLocalNotesTimer;

        /// <summary>
        /// Cached Rave ids the server reported as registered, with the time they were fetched.
        /// DoLogout clears both; RefreshFriendsGiftingStatus refetches when the cache is null or
        /// older than four hours.
        /// </summary>
        private List<string> registeredFriends;
        private DateTime? gotRegisteredFriends;
        /// <summary>
        /// Guards against overlapping RefreshFriendsGiftingStatus calls; when a server request is
        /// sent, its callback clears it.
        /// </summary>
        private bool gettingRegisteredFriends = false;

        /// <summary>
        /// Only ever returned by GetSegmentName, which the login flow and the debug menu both pass
        /// to CheckIsPartOfSegmentAndRedeem.
        /// </summary>
        private const string UserInfoSegmentName = "everydayuser";

        //////////////////// Static Helper Methods ////////////////////
        private static void StartUpdateTimer() {
            // The timer is created dormant (Timeout.Infinite for both due time and period), so it
            // is built only once and later calls only restart it.
            if (updateTimer == null) {
                updateTimer = new Timer((a) => {
                    // Updating GSF has to happen on the main thread
                    Lime.Application.InvokeOnMainThread(The.BFGManager.Server.Update);
                }, null, Timeout.Infinite, Timeout.Infinite);
            }

            // First tick after one second, then one tick per second, each forwarding Server.Update
            // to the main thread.
            updateTimer.Change(1000, 1000);
        }

        /// <summary>
        /// Polls once immediately, then starts the timer: first timer poll after 1000 ms, then
        /// every CheckLocalNoteInterval ms. With an interval of 60000, polls happen at 0 s, 1 s, 61
        /// s, 121 s, and so on. CheckLocalNotes' own guard drops a poll while an earlier one is
        /// still waiting.
        /// </summary>
        private static void StartCheckLocalNotesTimer() {
            CheckLocalNotes();
            int interval = The.Config.CheckLocalNoteInterval;

            if (checkLocalNotesTimer == null) {
                checkLocalNotesTimer = new Timer((a) => {
                    CheckLocalNotes();
                }, null, Timeout.Infinite, Timeout.Infinite);  
            }

            checkLocalNotesTimer.Change(1000, interval);
        }



        /// <summary>
        /// Two chained async calls. isUserInSegment runs first; when the user is in the segment,
        /// either onTrueResponse runs at once or, when callRedemption is set, redeemPromoCode runs
        /// with the promo code from that response. onTrueResponse then runs only if the redemption
        /// reply has a payload. A user outside the segment only gets a log line.
        /// </summary>
        public static void CheckIsPartOfSegmentAndRedeem(string segmentName, bool callRedemption, Action onTrueResponse) {
            if(!The.BFGManager.IsLoggedIn) {
                Logger.Write("BRADEREN: Could not determine the user segment - not logged in");
                return;
            }

            // Defined before the segment callback, which passes it to redeemPromoCode.
            GSF.lib.uis.OnRedemptionReply redemptionCallBack = delegate(GSF.lib.uis.RedemptionResponse response, Exception exc) {
                if (exc != null) {
                    Logger.Write("BRADEREN: Got exception on promocode redemption: {0}", exc.ToString());

                    // These two exception types end the session so that the next DoLogin starts a
                    // fresh login; any other exception only returns.
                    if (exc is InvalidSessionException || exc is ServiceException) {
                        The.BFGManager.DoLogout();
                    }
                    return;
                }

                if (response != null && response.payload != null) {
                    Logger.Write("BRADEREN: Redemption for promocode is successful");
                    onTrueResponse();
                }
            };

            GSF.lib.uis.OnCheckIsUserInSegment checkUserSegmentCallback = delegate(GSF.lib.uis.IsUserInSegmentResponse response, Exception exc) {
                if (exc != null) {
                    Logger.Write("BRADEREN: Got exception on checking if user is part of segment: {0}", exc.ToString());

                    if (exc is InvalidSessionException || exc is ServiceException) {
                        The.BFGManager.DoLogout();
                    }
                    return;
                }

                // A null response with no exception does nothing: onTrueResponse is not called.
                if (response != null) {
                    if (response.inSegment) {
                        Logger.Write("BRADEREN: user is part of the segment");
                        if (callRedemption) {
                            The.BFGManager.Server.UISClient.redeemPromoCode(redemptionCallBack, response.promoCode, GetEventName("redeem_user_reward"));
                        } else {
                            onTrueResponse();
                        }
                    } else if (!response.inSegment) {
                        Logger.Write("BRADEREN: user is not part of the segment");
                    }
                }
            };



            Logger.Write("BRADEREN: Checking if user is part of segment?");
            The.BFGManager.Server.UISClient.isUserInSegment(checkUserSegmentCallback, segmentName, GetEventName("get_user_segment_status"));
        }

        /// <summary>
        /// Only retimes an existing timer; before login, or after DoLogout has disposed it, the
        /// call does nothing. The next poll comes one second later, then every interval ms.
        /// </summary>
        public static void UpdateCheckLocalNotesTimer(int interval) {
            if (checkLocalNotesTimer != null) {
                Logger.Write("BRADEREN: Setting timer interval to {0}ms", interval);
                checkLocalNotesTimer.Change(1000, interval);
            }
        }

        /// <summary>
        /// Setting the field to null lets StartCheckLocalNotesTimer create a new timer after the
        /// next successful login.
        /// </summary>
        private static void DisposeCheckLocalNotesTimer() {
            if (checkLocalNotesTimer != null) {
                checkLocalNotesTimer.Dispose();
                checkLocalNotesTimer = null;
            }
        }
        /// <summary>
        /// Set just before getLocalNote is called and cleared by its callback, so a second check
        /// (timer tick or debug menu) is dropped while one is waiting for the server.
        /// </summary>
        static bool checkingLocalNotes = false;
        /// <summary>
        /// Pulls pending messages from the server and turns each unread one carrying BFG_REQUEST_ID
        /// into an inbox request. It may be called from the timer thread, the login callback or the
        /// debug menu.
        /// </summary>
        public static void CheckLocalNotes() {

            if (checkingLocalNotes) {
                Logger.Write("BRADEREN: Already Checking Local Notes");
                return;
            }

            // An inactive window counts as background: the network check is skipped, a different
            // event name is logged, and new requests raise a system notification.
            var isBackground = !The.Application.Window.Active;

            if (!isBackground && !Toolbox.IsNetworkAvailable()) {
                Logger.Write("BRADEREN: Could not CheckLocalNotes - network not available");
                return;
            }

            // Requires IsLoggedIn, a non-anonymous social user and gifting enabled; otherwise it
            // returns before the flag is set.
            if (!The.BFGManager.IsMessagingEnabledForUser) {
                Logger.Write("BRADEREN: Could not CheckLocalNotes - not logged in");
                return;
            }
            // From here on, the flag is cleared only by the callback.
            checkingLocalNotes = true;

            OnGetMessage callback = delegate(GetMessageResponse response, Exception exc) {
                checkingLocalNotes = false;
                if (exc != null) {
                    Logger.Write("BRADEREN: Got exception on GetLocalNote: {0}", exc.ToString());

                    if (exc is InvalidSessionException || exc is ServiceException) {
                        The.BFGManager.DoLogout();
                    }
                    checkingLocalNotes = false;
                    return;
                }

                if (response != null) {
                    if (response.Count > 0) {
                        Logger.Write("BRADEREN: Got {0} local notes", response.Count);

                        for (int idx = 0; idx < response.Count; idx++) {
                            UserMessage msg = response.messages[idx];


                            // Only unread messages that carry the marker are treated as gift
                            // requests; all others are skipped and stay on the server.
                            if (msg.status.Equals("Unread") && msg.content.Contains(BFG_REQUEST_ID)) {

                                LocalNote localNote = null;


                                bool added = false;
                                try {
                                    // Each message is parsed inside its own try block, so one
                                    // malformed note is logged and the loop moves on to the next
                                    // message.
                                    localNote = JsonConvert.DeserializeObject<LocalNote>(msg.content);
                                    SocialRequest giftRequest = localNote.GiftRequest;
                                    // The server message id is folded into the request id, for
                                    // example message id 42 becomes BFG_REQUEST_ID followed by 42.
                                    // MarkAsRead later strips the marker to send 42 back.
                                    giftRequest.Id = BFG_REQUEST_ID + msg.messageId;

                                    // No toast is shown when the database rejects the request
                                    // (AddRequest returns false).
                                    added = The.SocialDatabase.AddRequest(giftRequest);


                                } catch (Exception e) {
                                    Logger.Write("BRADEREN: Error parsing local notification {0}", e.Message);
                                }

                                if (localNote != null && added ) {
                                    string toastMessage = string.Format("{0}: {1}", localNote.SenderName, localNote.GiftRequest.RequestType.Value.GetMessage());

                                    Logger.Write("BRADEREN: Queued new message \"{0}\"", toastMessage);

                                    // In the foreground only the inbox entry is added; the system
                                    // notification is scheduled just when the window is inactive.
                                    if (!The.Application.Window.Active) {
                                        LocalNotifications.ScheduleNotification(toastMessage, 0, 12345);
                                    }
                                }
                            }
                        }

                    }

                    // The flag is also cleared when the callback starts, so a null response or a
                    // failure while processing notes does not block later checks.
                    checkingLocalNotes = false;
                }
            };

            Logger.Write("BRADEREN: Checking for local notes");

            // GetEventName adds the suffix, so the event becomes "get_local_note_bg.google" in the
            // background or "get_local_note.google" otherwise.
            string logEvent = isBackground ? "get_local_note_bg" : "get_local_note";
            The.BFGManager.Server.MessageClient.getLocalNote(callback, GetEventName(logEvent));
        }

        //////////////////// Singleton Implementation ////////////////////

        private static BFGServiceManager TheManager;

        /// <summary>
        /// Lazily creates the single instance on first access; the constructor is private, so this
        /// getter is the only place one is made.
        /// </summary>
        public static BFGServiceManager Instance {
            get {
                if (TheManager == null) {
                    TheManager = new BFGServiceManager();
                }
                return TheManager;
            }
        }

        /// <summary>
        /// Holds the Rave id of the current or pending login, or "LOGGED_OUT" after DoLogout.
        /// DoLogin compares it with the current Rave user to detect a user switch.
        /// </summary>
        public String SessionRaveId { get; set; }
        public String RaveAppId { get; set; }

        /// <summary>
        /// Null until the constructor succeeds. It stays null when the service URL is empty or
        /// setup throws.
        /// </summary>
        public GSFServer Server { get; set; }

        /// <summary>
        /// Is user logged into Rave and the BFG Server
        /// </summary>
        private bool IsLoggedIn { get; set; }

        /// <summary>
        /// If the user is logged into Rave and the BFG Server
        /// then they can send/receive local notifications
        /// </summary>
		private bool IsMessagingEnabledForUser {
            // Each gate (send, mark as read, poll, friend status) uses this combined check, so
            // turning gifting off in config blocks messaging even while the server session stays
            // valid.
            get { return IsLoggedIn && !The.SocialManager.GetIsAnonymous() && Toolbox.IsBFGGiftingEnabled(); }
        }

        /// <summary>
        /// Set true before the token fetch and cleared by the login reply callback or by DoLogout,
        /// so duplicate DoLogin calls return early in the meantime.
        /// </summary>
        private bool IsLoggingIn { get; set; }

        /// <summary>
        /// Reads the expiry and poll settings from config, builds the GSF configuration, creates
        /// the server and starts the once-per-second update pump. When the service URL is empty,
        /// gifting is switched off in config and Server stays null. Any exception is only logged.
        /// </summary>
        BFGServiceManager() {
            Logger.Write("BRADEREN: Initializing Server");

            if (this.Server != null) {
                Logger.Write("BRADEREN: Server already initialized!");
                return;
            }

            try {
                // GiftRequestDaysToLive is in days: a value of 7 gives each sent note a 7-day
                // lifetime in SendLocalRequest.
                TimeToExpire = new TimeSpan(The.Config.GiftRequestDaysToLive, 0, 0, 0);
                CheckNotesTimerInterval = The.Config.CheckLocalNoteInterval;
                CheckNotesTimerIntervalBackground = The.Config.CheckLocalNoteIntervalBackground;

                GSFConfiguration config = new GSFConfiguration();
                config.serverUrl = this.GetGummyDropServiceURL();
                if (string.IsNullOrEmpty(config.serverUrl)) {
                    Logger.Write("BRADEREN: GummyDropServiceUrl is null!");
                    ToggleBFGGifting(false);
                    return;
                }

                config.isInternalServer = true;
                config.platform = Identity.Platform;
                config.deviceID = Identity.Device;
                config.raveDeviceId = Identity.Device;

				// The device's default time zone id is passed to the server with the
				// configuration.
				Java.Util.TimeZone timeZone = Java.Util.TimeZone.Default;
				config.timeZone = timeZone.ID;

                Server = new GSFServer(config);

                Logger.Write("BRADEREN: Server init complete!");



                // The update pump starts only after Server exists, because each tick calls
                // Server.Update on the main thread.
                StartUpdateTimer();

            } catch (Exception e) {
                Logger.Write("BRADEREN: Server failed with exception {0}", e.ToString());
            }
        }

        /// <summary>
        /// Shared failure path for sends: it shows a blocking alert, then re-enables the button and
        /// closes the source dialog when they were passed.
        /// </summary>
        private void ShowCannotSendAlert(Button button = null, Dialog sourceDialog = null) {
			AlertDialog alert = new AlertDialog(@"[5758]Not able to complete send - please try again later.");
			alert.WaitForDisappear();

            if (button != null) {
                button.Enabled = true;
            }

            if (sourceDialog != null) {
                sourceDialog.Close();
            }
        }

        /// <summary>
        /// Gets rid of all user identification everywhere we have it.
        /// Client side caching of login state will also be cleared so that next time
        /// we will trigger another login to the BFG server for the RaveUserId that user is logged in as.
        /// </summary>
        public void DoLogout() {
            // The pending login's session headers are removed from the HTTP client, so later calls
            // no longer carry the old session.
            Logger.Write("BRADEREN: Logging out of current session");

            if (this.Server != null && this.Server._httpClient != null) {
                this.Server._httpClient.Removeheader("sessionid");
                this.Server._httpClient.Removeheader("sessionkey");
            }

            // Login state is cleared (session id, login flags and the registered-friends cache) so
            // the next DoLogin does a full login and RefreshFriendsGiftingStatus refetches.
            SessionRaveId = "LOGGED_OUT";
            IsLoggedIn = false;
            IsLoggingIn = false;

            registeredFriends = null;
            gotRegisteredFriends = null;

            // Only the note poll stops; the update timer keeps calling Server.Update.
            DisposeCheckLocalNotesTimer();
        }

        // Should be called before accessing any GSF calls
        public void DoLogin(OnLoginComplete onLoginComplete = null) {

            // DoLogin returns without calling onLoginComplete when the network is down, a login is
            // already running or the same user is already logged in. Callers that wait on the
            // callback get no reply in those cases.
            if (!Toolbox.IsNetworkAvailable()) {
                Logger.Write("BRADEREN: Network not available!");
                return;
            }

            // Reading the current Rave user can throw; a failure or a null user both log out
            // instead of attempting a login.
            CO.Valmelia.Sdk.Core.IRaveUser user = null;

            try {
                user = CO.Valmelia.Sdk.Core.RaveUsers.Current;
            } catch {
                Logger.Write("BRADEREN: Cannot fetch current user - could not log in");
                DoLogout();
                return;
            }


            if (user == null) {
                Logger.Write("BRADEREN: UserInfo null - could not log in");
                DoLogout();
                return;
            }

            if (IsLoggingIn) {
                Logger.Write("BRADEREN: Login already started");
                return;
            }

            // Same user and already logged in means nothing to do. A different Rave user falls
            // through and is logged out first.
            if (IsLoggedIn && user.RaveId == SessionRaveId) {
                Logger.Write("BRADEREN: User already logged in");
                return;
            }

            // Logout the current user first before logging in the new user
            if (IsLoggedIn) {
                DoLogout();
            }


            // The id is stored before the async token fetch so the reply callback and Server.Login
            // use the user that started this login.
            SessionRaveId = user.RaveId;

            IsLoggingIn = true;
            
            Logger.Write("BRADEREN: Starting login for {0}", SessionRaveId);

            RaveAppId = CO.Valmelia.Sdk.RaveSettings.Get("RaveApplicationID");

            OnServerReply serverReply = delegate(string response, Exception exc) {
                // Cleared first so that every outcome (exception, success or failure) allows a
                // later DoLogin.
                IsLoggingIn = false;

                if (exc != null) {
                    Logger.Write("BRADEREN: Got exception on gsf login: {0}", exc.Message);
                } else if (IsSuccessResponse(response)) {
                    Logger.Write("BRADEREN: Login Success!");

                    // A success leads to two follow-ups: a segment check with promo redemption,
                    // which shows a welcome alert when redemption succeeds, and the note polling
                    // timer when messaging is enabled for this user.
                    IsLoggedIn = true;

                    CheckIsPartOfSegmentAndRedeem(GetSegmentName(), true, delegate {

                        new AlertDialog("[11652]Welcome Back");
                    });

                    if (IsMessagingEnabledForUser) {
                        StartCheckLocalNotesTimer();
                    }

                } else {
                    Logger.Write("BRADEREN: Login failed {0}", response);
                    DoLogout();
                }

                // Runs after every server reply, successful or not; SendLocalNote's retry relies
                // on this and rechecks IsMessagingEnabledForUser itself.
                if (onLoginComplete != null) {
                    onLoginComplete();
                }
            };

            string eventName = GetEventName("login");

            Logger.Write("BRADEREN: Getting rave token...");

            // The access token arrives asynchronously. A token error is only logged; Server.Login
            // is still called with the token that was passed back.
            CO.Valmelia.Sdk.Core.RaveUsers.FetchAccessToken(new AccessTokenListener(delegate(string token, CO.Valmelia.Sdk.RaveException ex) {
                Logger.Write("BRADEREN: Got response from FetchAccessToken");

                if (ex != null) {
                    Logger.Write("BRADEREN: Rave FetchAccessToken error: {0}", ex.ToString());
                }
                
                try {
                    // If Server is null or Login throws synchronously, DoLogout clears IsLoggingIn
                    // so a later attempt is possible.
                    Server.Login(SessionRaveId, token, RaveAppId, serverReply, eventName);

                } catch(Exception e) {
                    Logger.Write("BRADEREN: GSF Server login failed with exception {0}", e.ToString());
                DoLogout();
                }
            }));
        }

        private static string GetSegmentName() {
            return UserInfoSegmentName;
        }
        /// <summary>
        /// Send message to friends we know have the game installed
        /// </summary>
        public void SendLocalNote(string message, string[] recipients, DateTime startTime, DateTime endTime, SocialRequestType requestType, string eventName = null, string alertMsg = null, Dialog sourceDialog = null, Button button = null, TaskList workflow = null) {
            // Classifies the request once for the reply callback. A type counts as a resource
            // request when its id starts with "request_" and it is not AskForLife.
            bool isLifeRequest = (requestType == SocialRequestType.AskForLife);
            bool isResourceRequest = !isLifeRequest && requestType.GetId().StartsWith("request_");
            bool isSendLife = (requestType == SocialRequestType.SendLife);

            // On success the reply JSON is parsed for unregistered recipients. Each one that
            // matches a known friend gets a Facebook request instead; when there are none, the
            // life and resource counters are updated. After the alert handling, the button is
            // re-enabled and the dialog closed, except for SendLife.
            OnServerReply sendCallback = delegate(string response, Exception exc) {
                if (exc != null) {
                    Logger.Write("BRADEREN: Got exception on send local note: {0}", exc.ToString());

                    // After an exception, the cannot-send alert handles the button and dialog and
                    // the method returns, skipping the later cleanup.
                    if (exc is InvalidSessionException || exc is ServiceException) {
                        The.BFGManager.DoLogout();
                    }

                    ShowCannotSendAlert(button, sourceDialog);
                    return;
                } else if (IsSuccessResponse(response)) {
                    Logger.Write("BRADEREN: Send Success!");
                    SendMessageResponse sendResponse = JsonConvert.DeserializeObject<SendMessageResponse>(response);
                      
                    if(sendResponse.unregisteredUsers != null && sendResponse.unregisteredUsers.Count > 0) {
                        var unregisteredUsers = sendResponse.GetUnregisteredUsers();

                        foreach (string unregisteredUser in unregisteredUsers) {
                            Logger.Write("BRADEREN: {0} is not registered", unregisteredUser);
                            // Unregistered entries come back as the Rave id with a ":RAVEID"
                            // suffix, for example "abc123:RAVEID" becomes "abc123", which is then
                            // matched against SocialUser.RaveId.
                            string raveId = unregisteredUser.Replace(":RAVEID", "");

                            var user = The.SocialDatabase.Users.Find((SocialUser f) => { return f.RaveId == raveId; });
                            if (user != null) {
			                    if (workflow != null) {
				                    // When a workflow is supplied, the coroutine is queued in it.
				                    // Otherwise it runs on the world's task list.
				                    workflow.Add(SendRequestToFacebook(requestType, user.Id));
			                    } else {
				                    The.World.Tasks.Add(SendRequestToFacebook(requestType, user.Id));
			                    }
		                    }
                        }
                    } else {
                        // Life was sent to registered user who received life
                        if (isSendLife) {
							
			                // Counted once per successful send with no unregistered recipients,
			                // and saved at once.
			                The.ApplicationData.IncrementSharedLivesCounter();
			                The.ApplicationData.Save();
		                }

		                // Sent request for Resources - Track for analytics
		                if (isResourceRequest) {
                            
			                // The stored timestamp drives when the player may ask for resources
			                // again; the debug menu moves it 25 hours back to reopen that window.
			                The.Progress.LatestAskFriendsForResourcesTimeStamp = TimeServer.GetTime(false);  // Opens the window for the player to ask again
			                The.ApplicationData.Save();
		                }

		                // Asked for Life from a registered user - track that
		                if (isLifeRequest) {
                            // This branch runs only when the unregistered list is null or empty,
                            // so every recipient is counted once, with a save after each
                            // increment.
                            foreach (string recipient in recipients) {
                                if (sendResponse.unregisteredUsers == null || !sendResponse.unregisteredUsers.Contains(recipient)) {
                                    The.ApplicationData.IncrementRequestedLivesCounter();
                                    The.ApplicationData.Save();
                                }
                            }
		                }
                    }

                    // if none of the users are unregistered or there are no unregistered users
                    // display request sent alert window
                    if (alertMsg != null && (sendResponse.unregisteredUsers == null || sendResponse.unregisteredUsers.Count == 0) && sourceDialog != null && !sourceDialog.IsClosed) {
                        // The prompt variant is chosen by looking for the PROMPT_ASK_FOR_LIFE
                        // flag's name inside the serialized note. In that case one blocking
                        // PromptAskForLife is shown for each recipient found by Rave id; otherwise
                        // one localized alert is shown.
                        if (message.Contains(LocalNoteFlag.PROMPT_ASK_FOR_LIFE.ToString())) {
                            foreach (var rc in recipients) {
                                SocialUser user = The.SocialDatabase.Users.Find(f => f.RaveId == rc);
                                if (user != null) {
                                    var prompt = new PromptAskForLife(user, alertMsg);
                                    prompt.WaitForDisappear();
                                }
                            }
                        } else {
				            new AlertDialog(alertMsg.Localize());
                        }
                    }
                } else {
                    Logger.Write("BRADEREN: Send error: {0}", response);
                    ShowCannotSendAlert(button, sourceDialog);
                }

                if (button != null) {
                    button.Enabled = true;
                }

                // SendLife keeps its dialog open because its gifts are sent with alert box
                // callbacks.
                if (!isSendLife && sourceDialog != null) {
                    sourceDialog.Close();
                }
            };
            

            // A send is attempted only when the Recipients list built from the array is non-empty;
            // otherwise the cannot-send alert is shown.
            Recipients recipientsObject = new Recipients(recipients);
            if (recipientsObject.recipientsList.Count > 0) {
                Logger.Write("BRADEREN: Sending message to {0}", (object[])recipients);

                // The button is disabled for the duration of the request; the reply callback or
                // the cannot-send alert enables it again.
                if (IsMessagingEnabledForUser) {
                    if (button != null) {
                        button.Enabled = false;
                    }
                    Server.MessageClient.sendLocalNote(message, recipientsObject, startTime, endTime, sendCallback, eventName, 1);
                } else if (The.SocialManager.IsConnected) {
                    // When messaging is not yet enabled but the social account is connected, a
                    // login runs first and the send is retried once from its completion callback
                    // if messaging is then enabled.
                    OnLoginComplete loginComplete = delegate {

                        if (IsMessagingEnabledForUser) {
                            if (button != null) {
                                button.Enabled = false;
                            }
                            Server.MessageClient.sendLocalNote(message, recipientsObject, startTime, endTime, sendCallback, eventName, 1);
                        } else {
                            ShowCannotSendAlert(button, sourceDialog);
                        }

                    };

                    DoLogin(loginComplete);
                } else {
                    Logger.Write("BRADEREN: Must be logged into Rave to send a local note");
                    ShowCannotSendAlert(button, sourceDialog);
                }
            } else {
                Logger.Write("BRADEREN: No valid recipients");
                ShowCannotSendAlert(button, sourceDialog);
            }
        }

        /// <summary>
        /// removes request from server so it won't get queued on the client side again
        /// </summary>
        public void MarkAsRead(string requestId) {
            // Ids of debug requests (DUMMY_REQUEST suffix) are dropped here before the array
            // overload is called.
            if (requestId.IsNullOrWhiteSpace()) {
                Logger.Write("BRADEREN: requestId is null");
                return;
            }

            if (requestId.EndsWith(DUMMY_REQUEST)) {
                return;
            }

            MarkAsRead(new string[] { requestId });
        }

        /// <summary>
        /// See above
        /// </summary>
        /// <param name="requestIds"></param>
        public void MarkAsRead(string[] requestIds) {
            // Builds the list of server message ids to clear. Each id has BFG_REQUEST_ID removed,
            // and blank ids, dummy ids, and ids that were only the marker are skipped. Nothing is
            // sent unless messaging is enabled.
            if (requestIds == null) {
                Logger.Write("BRADEREN: requestIds array is null");
                return;
            }

            if (!IsMessagingEnabledForUser) {
                Logger.Write("BRADEREN: Must be logged in to mark as read");
                return;
            }

            List<string> markAsRead = new List<string>();
            foreach (string requestId in requestIds) {
                if (!requestId.IsNullOrWhiteSpace() && !requestId.EndsWith(DUMMY_REQUEST)) {
                    // Every occurrence of the marker is removed, for example "##BFGRQ##42" becomes
                    // "42", the server message id that CheckLocalNotes put there.
                    string msgId = requestId.Replace(BFG_REQUEST_ID, "");
                    if (msgId.Length > 0) // Verify that we haven't replaced the entire string
                    {
                        markAsRead.Add(msgId);
                    }
                }
            }

            if (markAsRead.Count > 0) {
                OnServerReply callback = delegate(string response, Exception exc) {
                    if (exc != null) {
                        Logger.Write("BRADEREN: Got execption on markAsRead: {0}", exc.ToString());
                    }

                    if (IsSuccessResponse(response)) {
                        Logger.Write("BRADEREN: Marked {0} messages as read", markAsRead.Count);
                    } else {
                        Logger.Write("BRADEREN: Did not receive success response: {0}", response);
                    }
                };
                // The callback only logs: local inbox state is not changed here, whatever the
                // outcome.
                Server.MessageClient.markAsRead(markAsRead.ToArray(), callback, GetEventName("mark_as_read"));
            } else {
                Logger.Write("BRADEREN: No valid requestIds");
            }
        }

        /// <summary>
        /// Marks friends the server reports as registered so SendLocalRequest routes them to the
        /// server and not to Facebook. Results are cached for four hours and reapplied from the
        /// cache otherwise.
        /// </summary>
        public void RefreshFriendsGiftingStatus() {
            if (!IsMessagingEnabledForUser) {
                Logger.Write("BRADEREN: Must be logged in to get friend status");
                return;
            }

            if (gettingRegisteredFriends) {
                Logger.Write("BRADEREN: Already getting registered friends");
                return;
            }
            // The flag stays set across the async request and is cleared by its callback. On the
            // paths that send no request, the last line of the method clears it.
            gettingRegisteredFriends = true;

            // Refetches when there is no cache or it is over four hours old: a fetch at 10:00 is
            // reused until just after 14:00.
            if (registeredFriends == null || (gotRegisteredFriends != null && gotRegisteredFriends.Value.AddHours(4) < TimeServer.GetTime(false))) {
                List<string> friends = new List<string>();

                if (The.SocialDatabase != null && The.SocialDatabase.Users != null) {
                    foreach (var friend in The.SocialDatabase.Users) {
                        if (friend != null && friend.RaveId != null) {
                            friends.Add(friend.RaveId);
                        }
                    }
                }

                // Friends missing from the reply are not reset; the flag is only ever set to true
                // here.
                OnGetRegisteredFriends callback = delegate(GSF.lib.friends.RegistredFriendsResponse response, Exception exc) {
                    if (exc != null) {
                        Logger.Write("BRADEREN: Exception in getRegisteredFriends: {0}", exc.ToString());
                    } else if (response != null && response.registeredFriends != null) {
                        Logger.Write("BRADEREN: getRegisteredFriends return {0}", (object[])response.registeredFriends);

                        registeredFriends = new List<string>(response.registeredFriends);
                        gotRegisteredFriends = TimeServer.GetTime(false);

                        foreach (string regid in registeredFriends) {
                            SocialUser user = The.SocialDatabase.Users.Find(f => f.RaveId == regid);
                            if (user != null) {
                                user.IsRegisteredForMessaging = true;
                            }
                        }
                    }

                    gettingRegisteredFriends = false;
                };

                // With no friend Rave ids nothing is sent, and the method falls through to clear
                // the flag.
                if (friends != null && friends.Count > 0) {
                    Server.FriendsClient.getRegisteredFriends(friends.ToArray(), GetEventName("registered_friends"), callback);
                    return;
                }
            } else {
                // Within four hours the cached ids are reapplied to the current users, which
                // covers users added to the database since the fetch.
                if (registeredFriends != null) {
                    foreach (string regid in registeredFriends) {
                        if (The.SocialDatabase != null && The.SocialDatabase.Users != null) {
                            SocialUser user = The.SocialDatabase.Users.Find(f => f.RaveId == regid);
                            if (user != null) {
                                user.IsRegisteredForMessaging = true;
                            }
                        }
                    }
                }
            }

            gettingRegisteredFriends = false;
        }


        /// <summary>
        /// Sends a local-only request to other players
        /// We will try and send request to Rave/BFG users if possible
        ///    fall back to a Facebook request if not possible to reach user
        /// </summary>
        /// <param name="requestType"></param>
        /// <param name="recipients">Users registered for messaging get a Rave/BFG request, all others a Facebook request</param>
        public static void SendLocalRequest(SocialRequestType requestType, SocialUser[] recipients, string alertMsg = null, TaskList workflow = null, LocalNoteFlag[] flags = null, Dialog dialog = null, Button button = null) {
            
            // With no network, a blocking dialog is shown and the button and dialog are released
            // without sending anything.
            if (!Toolbox.IsNetworkAvailable()) {
                Logger.Write("BRADEREN: No network connection!");
                var alert = new NoInternetConnectionDialog();
                alert.WaitForDisappear();

                if (button != null) {
                    button.Enabled = true;
                }
                if (dialog != null) {
                    dialog.Close();
                }

                return;
            }

            // An empty array returns without touching the button or dialog.
            if (recipients.Length == 0) {
                Logger.Write("BRADEREN: No recipients");
                return;
            }

            // The note is built from the request type plus any flags, such as the ask-for-life
            // prompt flag from SendLife.
            LocalNote localNote = LocalNote.FromRequestType(requestType);
            
            if (flags != null) {
                foreach (var flag in flags) {
                    localNote.AddFlag(flag);
                }
            }

            List<string> BFGRecipients = new List<string>();
            List<string> FBRecipients = new List<string>();

            // Recipients are split by IsRegisteredForMessaging: registered users are addressed by
            // RaveId, all others by their Facebook Id.
            foreach (SocialUser user in recipients) {
                if (user.IsRegisteredForMessaging) {
                    BFGRecipients.Add(user.RaveId);
                } else {
                    FBRecipients.Add(user.Id);
                }
            }

            // Send to any non - BFG Accounts
            if (FBRecipients.Count > 0) {
                if (workflow != null) {
                    workflow.Add(SendRequestToFacebook(requestType, FBRecipients.ToArray()));
                } else {
                    // Without a workflow, the coroutine runs on the world's task list.
                    The.World.Tasks.Add(SendRequestToFacebook(requestType, FBRecipients.ToArray()));
                }
            }

            // Send to BFG Accounts
            if (BFGRecipients.Count > 0) {
                
                // Every send gets a fresh request id (marker plus a new GUID) inside the
                // serialized note; on receipt CheckLocalNotes replaces it with marker plus the
                // server message id.
                localNote.GiftRequest.Id = BFG_REQUEST_ID + Guid.NewGuid().ToString();
                string note = JsonConvert.SerializeObject(localNote);
                string eventName = GetEventName(requestType.GetId());
                // The note is valid from now until now plus TimeToExpire; with 7 days configured,
                // a note sent at noon expires at noon seven days later.
                DateTime currentTime = TimeServer.GetTime(true);
				The.BFGManager.SendLocalNote(note, BFGRecipients.ToArray(), currentTime, currentTime + TimeToExpire, requestType, eventName, alertMsg, dialog, button, workflow);
            } else {
                // We may have 0 local note recipients; the dialog is still closed here,
                // except for Send Life, whose dialog stays open since those gifts
                // are sent with alert box callbacks

                if (dialog != null && requestType != SocialRequestType.SendLife) {
                    dialog.Close();
                }

                if (button != null) {
                    button.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sends one life to one friend, with a localized confirmation as the alert. The
        /// ask-for-life prompt flag is attached only when it was requested and CanRequestLifeToday
        /// allows it; otherwise the flag is NONE.
        /// </summary>
        public static void SendLife(SocialUser friend, TaskList workflow, bool promptAskLife = false, Dialog dlg = null, Button button = null) {
            if (promptAskLife) {
                promptAskLife = The.ApplicationData.CanRequestLifeToday();
            }
		
            string msg = "[5761]You sent a life to {0}!".Localize(friend.Name);
		
            LocalNoteFlag flag = promptAskLife ? LocalNoteFlag.PROMPT_ASK_FOR_LIFE : LocalNoteFlag.NONE;
		
	        SendLocalRequest(SocialRequestType.SendLife, new SocialUser[] {friend}, msg, workflow, new LocalNoteFlag[] {flag}, dlg, button);
        }

        /// <summary>
        /// The coroutine yields the social manager's request once; whichever task list it is added
        /// to drives it.
        /// </summary>
        private static IEnumerator<object> SendRequestToFacebook(SocialRequestType requestType, string userId) {
            // Send a Facebook App Request
            yield return The.SocialManager.SendRequest(requestType, 1, userId, null);
        }

        private static IEnumerator<object> SendRequestToFacebook(SocialRequestType requestType, string[] userIds) {
            yield return The.SocialManager.SendGroupRequest(requestType, userIds);
        }

        /// <summary>
        /// Adds the ".google" suffix to every event name, for example "mark_as_read" becomes
        /// "mark_as_read.google".
        /// </summary>
        private static string GetEventName(string eventName) {
            eventName += ".google";
            return eventName;
        }

        /// <summary>
        /// Picks the service address: a configured local server URL wins, then the QA and Stage
        /// environments, and any other environment gets the default address.
        /// </summary>
        private string GetGummyDropServiceURL() {

            // The GSF service is the game's server on this machine (GAME_SERVER_URL), as RemoteStorage's.
            if (!string.IsNullOrEmpty(RemoteStorage.LocalServerUrl)) {
                return RemoteStorage.LocalServerUrl;
            } else if (Toolbox.GetExecutionEnvironment() == ExecutionEnvironment.QA) {
                return "https://f2p-qa.gifting-backend.example/java191";
            } else if (Toolbox.GetExecutionEnvironment() == ExecutionEnvironment.Stage) {
                return "https://f2p-st.gifting-backend.example/java19";
            } else {
                return "https://f2p.gifting-backend.example/java19";
            }
        }

        /// <summary>
        /// Case-insensitive substring test: a reply containing "Success" or "SUCCESS" passes, and a
        /// null reply fails.
        /// </summary>
        private bool IsSuccessResponse(string response) {
            bool res = false;
            if (response != null && response.ToLower().Contains("success")) {
                res = true;
            }
            return res;
        }

        /// <summary>
        /// Stores the switch in config as 1 or 0; the constructor calls it with false when no
        /// service URL is available.
        /// </summary>
        private void ToggleBFGGifting(bool enabled) {
            int enabledInt = enabled ? 1 : 0;

            if (enabled == true) {
                Logger.Write("BRADEREN: Enabling BFG Gifting");
            } else {
                Logger.Write("BRADEREN: Disabling BFG Gifting");
            }

            The.Config.BFGGiftingEnabledGoogle = enabledInt;
        }
	
	


#region Debug code

		/// <summary>
		/// Builds a fake inbox request from a random friend, so the friend list must be non-empty.
		/// Of 20 equally likely values, 0–6 give SendLife, 7–13 AskForLife, 14 Send500Coins and
		/// 15–19 Send300Coins.
		/// </summary>
		private static SocialRequest CreateDummyRequest()
		{
			Random random = new Random();
			SocialUser friend = The.SocialDatabase.Users[random.Next(The.SocialDatabase.Users.Count)];

			SocialRequest request = new SocialRequest();

			int rnd = random.Next(20);
			SocialRequestType requestType;
			if (rnd < 7)
				requestType = SocialRequestType.SendLife;
			else if (rnd < 14)
				requestType = SocialRequestType.AskForLife;
			else if (rnd < 15)
				requestType = SocialRequestType.Send500Coins;
			else
				requestType = SocialRequestType.Send300Coins;

			request.CreationDateTime = TimeServer.GetTime(false);
			request.FriendId = friend.RaveId;
			request.Type = requestType.GetId();
			request.Message = requestType.GetMessage();
			
			// The id is marker, a random whole number below 100000, then the dummy suffix, so
			// MarkAsRead always skips it.
			request.Id = String.Format("{0}{1}{2}", BFG_REQUEST_ID, Math.Floor(random.NextDouble() * 100000), DUMMY_REQUEST);

			return request;
		}

		private static void ResetRequestExpiration(TimeSpan timeSpan)
		{
			DateTime expiration = TimeServer.GetTime(false).Add(timeSpan);

			foreach (SocialRequest request in The.SocialDatabase.Requests)
				if (request.FriendId != "@Helper")
					request.ExpirationDateTime = expiration;

			The.SocialDatabase.Save();
		}

		/// <summary>
		/// Adds debug actions that reset counters, change server and client expiry, fill or clear
		/// the inbox, and show login and URL state.
		/// </summary>
		public static void AddBFGGiftingDebugMenu(RainbowDash.Menu menu)
		{
            var section = menu.Section("BFG Gifting...");

			section.Item("Reset shared lives counter", delegate() { The.ApplicationData.SharedLivesCounter = 0; } );
			section.Item("Reset requested lives counter", delegate() { The.ApplicationData.RequestedLivesCounter = 0; } );
			// Putting the timestamp 25 hours in the past lets the player ask friends for resources
			// again right away.
			section.Item("Reset request resources flag", delegate() { The.Progress.LatestAskFriendsForResourcesTimeStamp = TimeServer.GetTime(false).Subtract(new TimeSpan(25, 0, 0)); });
			section.Item("Help stuck friends", delegate() { The.Application.CommandLineArguments.Set("--ShowAllFriendsAsStuck"); HelpStuckFriends.ShowIfNecessary(); });
			section.Item("Toggle message queing", delegate() { The.Config.ShowRequestsFromSameFriend = The.Config.ShowRequestsFromSameFriend == 0 ? 1 : 0; });
			// These items change the expiry only for notes sent afterwards; requests already in
			// the inbox keep their times.
			section.Item("Server Expire 10 seconds", delegate() { TimeToExpire = new TimeSpan(0, 0, 0, 10); });
			section.Item("Server Expire 1 minute", delegate() { TimeToExpire = new TimeSpan(0, 0, 1, 0); });
			section.Item("Server Expire 1 hour", delegate() { TimeToExpire = new TimeSpan(0, 1, 0, 0); });
			section.Item("Server Expire 1 day", delegate() { TimeToExpire = new TimeSpan(1, 0, 0, 0); });
			section.Item("Check for new messages", delegate() { CheckLocalNotes(); });
			// Adds InboxGiftLimit dummy requests, saving once at the end; the guard ensures
			// CreateDummyRequest has friends to pick from.
			section.Item("Fill Inbox", delegate() {
				if (The.SocialDatabase == null || The.SocialDatabase.Users == null || The.SocialDatabase.Users.Count == 0) {
					new AlertDialog("You must be logged into Facebook and have FB friends to use this cheat!");
					return;
				}

				for (int i = 0; i < The.Config.InboxGiftLimit; i++) {
					The.SocialDatabase.AddRequest(CreateDummyRequest());
				}
			
				The.SocialDatabase.Save();
			});
			// Server-backed requests are marked read in batches of 50, the rest are deleted
			// through the social manager, and then the local list is cleared and saved.
			section.Item("Clear Inbox", delegate() {
				List<string> markAsRead = new List<string>();

				foreach (SocialRequest request in The.SocialDatabase.Requests) {
					if (request.Id != null) {
						if (request.Id.StartsWith(BFG_REQUEST_ID)) {
							markAsRead.Add(request.Id);
							// After each full batch of 50 the ids are sent and the list reset; the
							// final call after the loop sends the remainder.
							if (markAsRead.Count == 50) {
								The.BFGManager.MarkAsRead(markAsRead.ToArray());
								markAsRead.Clear();
							}
						} else {
							The.SocialManager.DoDeleteObject(request.Id);
						}
					}
				}

				// MarkAsRead drops dummy ids and needs messaging enabled; the local inbox is
				// cleared even if nothing reaches the server.
				The.BFGManager.MarkAsRead(markAsRead.ToArray());

				The.SocialDatabase.Requests.Clear();
				The.SocialDatabase.Save();
			});

			section.Item("Client Expire 1 minute", delegate() { ResetRequestExpiration(new TimeSpan(0, 0, 1, 0)); }); 
			section.Item("Client Expire 1 hour", delegate() { ResetRequestExpiration(new TimeSpan(0, 1, 0, 0)); });
			section.Item("Client Expire 1 day", delegate() { ResetRequestExpiration(new TimeSpan(1, 0, 0, 0)); });
			section.Item("Client Expire 2 day", delegate() { ResetRequestExpiration(new TimeSpan(2, 0, 0, 0)); });
			// The label is built when the menu is created and names the action a click will take.
			section.Item((The.Config.ShowTimeToExpire == 0 ? "Show" : "Hide") + " Time to Expire", delegate() { The.Config.ShowTimeToExpire = The.Config.ShowTimeToExpire == 0 ? 1 : 0; });
			// The label shows the state the click switches to: "OFF" while gifting is enabled,
			// "ON" while it is disabled.
			section.Item("Toggle BFG Gifting: " + (Toolbox.IsBFGGiftingEnabled() ? "OFF" : "ON"), delegate() { The.BFGManager.ToggleBFGGifting(!Toolbox.IsBFGGiftingEnabled()); });

			section.Item("Show GummyDropJava Url", delegate { new AlertDialog(The.BFGManager.GetGummyDropServiceURL()); });
            section.Item("BFG Server login status ", delegate { new AlertDialog(The.BFGManager.IsLoggedIn ? "Logged In" : "Not Logged in"); });
        }

        /// <summary>
        /// Debug access to the user segment: shows the segment name, or runs the segment check with
        /// callRedemption false.
        /// </summary>
        public static void AddBFGUserInfoDebugMenu(RainbowDash.Menu menu) {
            var section = menu.Section("BFG UserInfo...");
            section.Item("Segment Name for user", delegate { new AlertDialog(GetSegmentName()); });
            // Because callRedemption is false, nothing is redeemed; the alert runs only through
            // onTrueResponse.
            section.Item("See if user belongs to Segment", delegate { CheckIsPartOfSegmentAndRedeem(GetSegmentName(), false, delegate { new AlertDialog("User is not part of segment"); }); });
            
        }

#endregion


    }
}
