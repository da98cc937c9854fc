/*
 * Builds messaging requests and sends them through the HTTPClient shared with GSFServer, which
 * carries the session headers once login has added them. Send methods format their times as UTC
 * strings and copy the recipients into an array. They attach a TrackingEvent of type message when
 * an event name is given. Get methods deserialize the reply into a response object only when there
 * is text and no exception; otherwise they pass the exception on. All callbacks run later, inside
 * the HTTPClient's Update.
 */
using Newtonsoft.Json;

using System;

using GSF.lib;
using GSF.lib.exception;
using GSF.lib.tracking;

namespace GSF.lib.messaging
{
    public class GSFMessageClient
    {
        /// <summary>
        /// This is the same instance GSFServer holds, so headers added there after login apply to
        /// every request sent from here.
        /// </summary>
        private HTTPClient _gameServerHTTPClient;

        public GSFMessageClient(HTTPClient gameServerHTTP)
        {
            _gameServerHTTPClient = gameServerHTTP;
        }

        /// <summary>
        /// Encodes UTF-8 bytes as base64, for example "ab" becomes "YWI=".
        /// </summary>
        private string btoa(string str)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Local times are converted to UTC first: 14:30 local at UTC+2 becomes "...T12:30:00Z".
        /// The quoted separators stay literal whatever the culture.
        /// </summary>
        private string FormatTime(DateTime dt)
        {
            // We send UTC time to server
            return dt.ToUniversalTime().ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'");
        }

        /*
         * Register user
         */
        public void registerUser(string email, string timeZone, string raveDeviceID, string platform, string pushToken, OnServerReply usercallback, string eventName = null)
        {
            // The device detail is attached only when pushToken is non-null; without a token the
            // request carries no device at all.
            RegisterUserRequest registrationRequest = new RegisterUserRequest(email, timeZone, null);
            if (pushToken != null)
            {
                registrationRequest.deviceDetail = new Device(raveDeviceID, platform, pushToken);
            }

            // Registration events use type user, unlike the message type used by the send and
            // update methods below.
            if (eventName != null)
            {
                registrationRequest.trackingEvent = new TrackingEvent(eventName, EventType.user);
            }
            _gameServerHTTPClient.SendRequestPostJson("messages/user", registrationRequest, usercallback);
        }

        public void getUserInfo(OnGetUserInfoReply usercallback)
        {
            // HTTPClient can deliver both the reply text and an exception for server error
            // replies. This handler then takes the error branch and passes only the exception.
            OnServerReply regResponse = (string response, Exception ex) =>
            {
                if (response != null && ex == null)
                {
                    var serverResponse = JsonConvert.DeserializeObject<GetUserInfoResponse>(response);
                    usercallback(serverResponse, null);
                }
                else
                {
                    usercallback(null, ex);
                }
            };
            _gameServerHTTPClient.SendRequestGet("messages/user", regResponse);
        }

        /// <summary>
        /// Sends only the device id to messages/deletedevice; the reply is passed to the callback
        /// unparsed.
        /// </summary>
        public void deleteDevice(string raveDeviceId, OnServerReply usercallback)
        {
            DeviceRequest deviceRequest = new DeviceRequest();
            deviceRequest.raveDeviceId = raveDeviceId;
            _gameServerHTTPClient.SendRequestPostJson("messages/deletedevice", deviceRequest, usercallback);
        }

        /*
         *     MESSAGES
         */

        public void sendPush(string content, Recipients recipients, OnServerReply usercallback, string eventName = null)
        {
            SendMessageRequest sendRequest = new SendMessageRequest();
            // A push starts now and expires 24 hours later: sent at 10:00 UTC, it expires at 10:00
            // UTC the next day.
            sendRequest.startTime = FormatTime(DateTime.Now);
            sendRequest.expireTime = FormatTime(DateTime.Now + TimeSpan.FromDays(1)); // expire in 1 day
            sendRequest.content = content;
            sendRequest.recipients = recipients.recipientsList.ToArray();
            if (eventName != null)
            {
                sendRequest.trackingEvent = new TrackingEvent(eventName, EventType.message);
            }
            _gameServerHTTPClient.SendRequestPostJson("messages/send/push", sendRequest, usercallback);
        }

        public void sendPersistent(string content, Recipients recipients, DateTime startTime, DateTime expireTime, OnServerReply usercallback, string eventName = null)
        {
            SendMessageRequest sendRequest = new SendMessageRequest();
            sendRequest.startTime = FormatTime(startTime);
            sendRequest.expireTime = FormatTime(expireTime);
            sendRequest.content = content;
            sendRequest.recipients = recipients.recipientsList.ToArray();
            if (eventName != null)
            {
                sendRequest.trackingEvent = new TrackingEvent(eventName, EventType.message);
            }
            _gameServerHTTPClient.SendRequestPostJson("messages/send/persistent", sendRequest, usercallback);
        }

        public void sendPushPersistent(string content, Recipients recipients, DateTime startTime, DateTime expireTime, OnServerReply usercallback, string eventName = null)
        {
            SendMessageRequest sendRequest = new SendMessageRequest();
            sendRequest.startTime = FormatTime(startTime);
            sendRequest.expireTime = FormatTime(expireTime);
            sendRequest.content = content;
            sendRequest.recipients = recipients.recipientsList.ToArray();
            if (eventName != null)
            {
                sendRequest.trackingEvent = new TrackingEvent(eventName, EventType.message);
            }
            _gameServerHTTPClient.SendRequestPostJson("messages/send/pushpersistent", sendRequest, usercallback);
        }

        /// <summary>
        /// The body is built the same way as in sendPersistent and sendPushPersistent; only the
        /// endpoint differs.
        /// </summary>
        public void sendLocalNote(string content, Recipients recipients, DateTime startTime, DateTime expireTime, OnServerReply usercallback, string eventName = null, int eventValue = 0)
        {
            SendMessageRequest sendRequest = new SendMessageRequest();
            sendRequest.startTime = FormatTime(startTime);
            sendRequest.expireTime = FormatTime(expireTime);
            sendRequest.content = content;
            sendRequest.recipients = recipients.recipientsList.ToArray();
            if (eventName != null)
            {
                sendRequest.trackingEvent = new TrackingEvent(eventName, EventType.message);
            }
            _gameServerHTTPClient.SendRequestPostJson("messages/send/localnote", sendRequest, usercallback);
        }

        public void getLocalNote(OnGetMessage usercallback, string tracking = null)
        {
            OnServerReply messagesResponse = (string resp, Exception ex) =>
            {
                if (resp != null && ex == null)
                {
                    var serverResponse = JsonConvert.DeserializeObject<GetMessageResponse>(resp);
                    usercallback(serverResponse, null);
                }
                else
                {
                    usercallback(null, ex);
                }
            };

            // The tracking value is appended to the query as given, for example "note1" gives
            // "messages/localnote?tracking=note1".
            string endpoint = "messages/localnote";
            if (tracking != null)
            {
                endpoint = String.Format("{0}?tracking={1}", endpoint, tracking);
            }
            _gameServerHTTPClient.SendRequestGet(endpoint, messagesResponse);
        }

        public void getInbox(OnGetMessage usercallback)
        {
            OnServerReply messageResponse = (string resp, Exception ex) =>
            {
                if (resp != null && ex == null)
                {
                    GetMessageResponse serverResponse = JsonConvert.DeserializeObject<GetMessageResponse>(resp);
                    usercallback(serverResponse, null);
                }
                else
                {
                    usercallback(null, ex);
                }
            };
            _gameServerHTTPClient.SendRequestGet("messages/inbox", messageResponse);
        }

        // MessageIDs comes from GetMessageResponse -> "gamemessages" List<string>
        public void markAsRead(string[] messageIDs, OnServerReply usercallback, string eventName = null)
        {
            // A null or empty array throws right away on the caller's thread instead of arriving
            // through the callback.
            if (messageIDs == null || messageIDs.Length == 0)
            {
                throw new InvalidParametersException("Invalid MessageID");
            }
            // The status is fixed to READ; all the given ids are sent in one request.
            UpdateMessageRequest updateMessageRequest = new UpdateMessageRequest(EMessageStatus.READ);
            updateMessageRequest.AddMessageIDs(messageIDs);
            if (eventName != null)
            {
                updateMessageRequest.trackingEvent = new TrackingEvent(eventName, EventType.message);
            }
            _gameServerHTTPClient.SendRequestPostJson("messages/updatemessage", updateMessageRequest, usercallback);
        }

        // MessageIDs comes from GetMessageResponse -> "gamemessages" List<string>
        public void deleteMessages(string[] messageIDs, OnServerReply usercallback, string eventName = null)
        {
            if (messageIDs == null || messageIDs.Length == 0)
            {
                throw new InvalidParametersException("Invalid MessageId");
            }
            DeleteMessageRequest deleteMessageRequest = new DeleteMessageRequest();
            deleteMessageRequest.AddMessageIDs(messageIDs);
            if (eventName != null)
            {
                deleteMessageRequest.trackingEvent = new TrackingEvent(eventName, EventType.message);
            }
            _gameServerHTTPClient.SendRequestPostJson("messages/deletemessage", deleteMessageRequest, usercallback);
        }
    }
    /// <summary>
    /// The device payload nested in a registration request; the empty constructor lets a serializer
    /// create it before setting its properties.
    /// </summary>
    public class Device
    {
        public string deviceID { get; set; }
        public string platform { get; set; }
        public string pushToken { get; set; }

        public Device(string raveDeviceID, string plat, string push)
        {
            deviceID = raveDeviceID;
            platform = plat;
            pushToken = push;
        }

        public Device() 
        {

        }
    }
}
