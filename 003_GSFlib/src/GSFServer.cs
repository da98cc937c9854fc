/*
 * Wraps the game server API. The constructor aims an HTTPClient at serverUrl plus "/v1/". Login
 * posts credentials, then its reply handler stores the session, derives the shared HMAC key, adds
 * session headers, registers for messaging and creates the friends and UIS clients. The user
 * callback fires only after the messaging registration replies, and on success it gets the string
 * {"success":true}. Replies run only inside Update, so Update must be called regularly.
 * MessageClient, FriendsClient and UISClient stay null until a login reply has been handled.
 */
using System;
using System.Security.Cryptography;
using System.Text;

using Newtonsoft.Json.Linq;

using GSF.lib.login;
using GSF.lib.tracking;
using GSF.lib.messaging;
using GSF.lib.friends;
using GSF.lib.uis;
using System.Net.Sockets;
using Newtonsoft.Json;
using GSF.lib;
using GSF.lib.rave;
using GSF.lib.exception;

namespace GSF.lib
{
    public class GSFServer
    {
        // API version this library supports
        public const int version = 1;

        public HTTPClient _httpClient { get; private set; }

        public string sessionId { get; private set; }
        public string sessionKey { get; private set; }
        public string raveUserId { get; private set; }
        public string raveAppId { get; private set; }
        public string gameName { get; private set; }
        /// <summary>
        /// This is static because SecurityUtils reads it to sign and verify payloads. A login on
        /// any GSFServer instance replaces the key for all of them.
        /// </summary>
        public static string HashKey { get; private set; }

        public ServiceDetails MessageServiceDetails { get; private set; }
        public ServiceDetails GroupServiceDetails { get; private set; }

        protected GSFConfiguration configuration { get; private set; }
        public string serverUrl { get { return configuration.serverUrl; } }

        public GSFServer(GSFConfiguration config)
        {
            configuration = config;
            // For example, a serverUrl of "S" becomes "S/v1/", so endpoints such as
            // "login/session" are appended without a leading slash.
            string apiUrl = config.serverUrl + "/v" + version + "/";
            _httpClient = new HTTPClient(apiUrl);
        }

        public void Login(string raveUserID, string raveAccessToken, string raveAppID, OnServerReply usercallback, string eventName = null)
        {
            raveUserId = raveUserID;
            raveAppId = raveAppID;

            TrackingEvent trackingEventLogin = new TrackingEvent(eventName, EventType.user);
            JObject loginRequest = new JObject(
                new JProperty("raveUserID", raveUserID),
                new JProperty("raveAccessToken", raveAccessToken),
                new JProperty("raveAppID", raveAppID),
                new JProperty("trackingEvent", JToken.FromObject(trackingEventLogin))
                );

            // Runs when the messaging registration replies. An error is passed straight on, and a
            // reply with neither text nor exception does not reach the user callback.
            OnServerReply onMsgInitComplete = (string reply, Exception exc) =>
            {
                if (exc != null)
                {
                    usercallback(null, exc);
                    return;
                }
                if( reply != null )
                {
                    JObject jsonReply = new JObject(new JProperty("success", true));
                    usercallback(jsonReply.ToString(Newtonsoft.Json.Formatting.None), null);
                }
            };

            // Order matters here: sessionId and sessionKey must be set before CreateHashKey reads
            // them. The session headers must also be added before InitMessaging, so that the
            // registration request carries them.
            OnServerReply serverLoginResponse = (string reply, Exception exc) =>
            {
                if (exc != null)
                {
                    usercallback(null, exc);
                    return;
                }
                if( reply != null )
                {
                    GSFLoginResponse lr = JsonConvert.DeserializeObject<GSFLoginResponse>(reply);

                    sessionId = lr.sessionID.ToString();
                    sessionKey = lr.sessionKey;
                    gameName = lr.gameName;
                    HashKey = CreateHashKey(lr.serverTime);

                    MessageServiceDetails = lr.serviceMessage;
                    GroupServiceDetails = lr.serviceGroups;

                    // addHeader
                    _httpClient.AddHeader("sessionid", sessionId);
                    _httpClient.AddHeader("sessionkey", sessionKey);

                    // Only the second dot-separated part is used: "login.daily" gives
                    // "init_messaging.daily" and "a.b.c" gives "init_messaging.b". A name without
                    // a dot leaves "init_messaging.".
                    string messageEvent = "init_messaging.";
                    if (eventName != null && eventName.Contains("."))
                    {
                        messageEvent = messageEvent + eventName.Split('.')[1];
                    }
                    InitMessaging(onMsgInitComplete, messageEvent);

                    // Init friends
                    FriendsClient = new GSFFriendsClient(_httpClient);
                    UISClient = new UISClient(_httpClient);
                }
            };

            _httpClient.SendRequestPostJson("login/session", loginRequest, serverLoginResponse);
        }

        /// <summary>
        /// HMAC-SHA256 is keyed with the UTF-8 bytes of the base64 of sessionKey. It hashes hex
        /// sessionId, hex timestamp and sessionKey, all lowercased: sessionId 255, timestamp 16 and
        /// key "K" hash "ff10k". The result is returned as base64. sessionId must parse as a long,
        /// or long.Parse throws inside the login reply handler.
        /// </summary>
        private string CreateHashKey(long timestamp)
        {
            HMACSHA256 encryptor = new HMACSHA256(Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(sessionKey))));
            string hashByte = string.Format("{0:X}{1:X}{2}", long.Parse(sessionId), timestamp, sessionKey).ToLower();

            return Convert.ToBase64String(encryptor.ComputeHash(Encoding.UTF8.GetBytes(hashByte))).Trim();
        }

        /// <summary>
        /// Posts the email and password to bfid/login and hands the deserialized RaveUserData to
        /// the callback. It sets none of the session state that Login sets.
        /// </summary>
        public void lorvozaLogin( string bfidEmail, string bfidPassword, OnRaveUserDataReply usercallback )
        {
            JObject json = new JObject(
                new JProperty("userEMail", bfidEmail),
                new JProperty("password", bfidPassword)
            );

            OnServerReply onLORVOZALogin = ( reply, exc ) =>
            {
                if( exc != null )
                {
                    usercallback( null, exc );
                    return;
                }
                if ( reply != null )
                {
                    RaveUserData raveUserData = JsonConvert.DeserializeObject<RaveUserData>(reply);
                    usercallback(raveUserData, null);
                }
            };

            _httpClient.SendRequestPostJson("bfid/login", json, onLORVOZALogin );
        }

        /// <summary>
        /// Drains the HTTP callback queue; every reply handler above, including the login chain,
        /// runs on the thread that calls this.
        /// </summary>
        public void Update()
        {
            _httpClient.Update();
        }

        public GSFMessageClient MessageClient { get; private set; }

        /// <summary>
        /// Replaces MessageClient on each call and registers using the configuration values with
        /// the session headers already set.
        /// </summary>
        private void InitMessaging(OnServerReply onReply, string eventName = null)
        {
            MessageClient = new GSFMessageClient(_httpClient);
            MessageClient.registerUser(configuration.email, configuration.timeZone, configuration.raveDeviceId, configuration.platform, configuration.pushToken, onReply, eventName);
        }

        public GSFFriendsClient FriendsClient { get; private set; }

        // GSFUISClient. This client is used for offer code claims.
        public UISClient UISClient { get; private set; }
    }
}
