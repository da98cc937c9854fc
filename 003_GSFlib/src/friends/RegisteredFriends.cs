/*
 * Asks the game server which of the given friend ids are registered. getRegisteredFriends wraps
 * the ids with a user-type tracking event, posts them as JSON to friends/registered through the
 * shared HTTPClient, and deserializes the reply before calling the caller's callback. The callback
 * gets either a response with a null exception, or a null response with the error.
 */
using System;
using GSF.lib.tracking;
using Newtonsoft.Json;

namespace GSF.lib.friends
{
    public delegate void OnGetRegisteredFriends(RegistredFriendsResponse response, Exception exc);

    public class RegisteredFriendsRequest
    {
        public string[] friendIds { get; set; }
        public TrackingEvent trackingEvent { get; set; }
    }

    public class RegistredFriendsResponse
    {
        public string[] registeredFriends {get;set;}

    }
    public class GSFFriendsClient
    {
        private HTTPClient _gameServerHTTPClient;

        public GSFFriendsClient(HTTPClient gameServerHTTP)
        {
            this._gameServerHTTPClient = gameServerHTTP;
        }

        public void getRegisteredFriends(string[] friendIds, string eventName, OnGetRegisteredFriends usercallback)
        {
            RegisteredFriendsRequest request = new RegisteredFriendsRequest ();
            request.friendIds = friendIds;
            request.trackingEvent = new TrackingEvent(eventName,EventType.user);

            OnServerReply serverReply = (string response, Exception ex) => 
            {
                // A null reply with no exception also falls to the else branch, so the callback
                // can receive two nulls.
                if(response != null && ex ==null)
                {
                    RegistredFriendsResponse raveRegisteredFriends = JsonConvert.DeserializeObject<RegistredFriendsResponse>(response);
                    usercallback.Invoke(raveRegisteredFriends,null);
                }
                else
                {
                    usercallback.Invoke(null, ex);
                }
            };

            this._gameServerHTTPClient.SendRequestPostJson("friends/registered", request, serverReply, false);
        }
    }
}
