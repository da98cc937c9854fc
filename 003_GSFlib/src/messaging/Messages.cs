/*
 * Defines the request and response shapes for the messaging service, plus helpers that build them.
 * Recipients turns plain user ids into suffixed ids, and SendMessageResponse strips that suffix
 * off again for unregistered users. UpdateMessageRequest and DeleteMessageRequest share
 * MessageListRequest, which collects message ids from UserMessage objects or from raw strings.
 * GetMessageResponse.GetMessageIDs produces an array that can feed it.
 */
using System;
using System.Collections.Generic;
using GSF.lib.tracking;

//Container class for GSF Messaging Services
namespace GSF.lib.messaging
{
    public enum EMessageStatus
    {
        UNREAD,
        READ
    }

    public enum MessageType
    {
        PUSH,
        PERSISTENT,
        PUSHPERSISTENT,
        LOCALNOTE
    }

    public class RegisterUserRequest
    {
        public Device deviceDetail { get; set; }
        public string email { get; set; }
        public string timeZone { get; set; }
        public TrackingEvent trackingEvent { get; set; }

        public RegisterUserRequest(string email, string timeZone, Device device)
        {
            this.email = email;
            this.timeZone = timeZone;
            this.deviceDetail = device;

            // Every registration carries a fixed RegisterUser user event, while SendMessageRequest
            // leaves its tracking event to the caller.
            trackingEvent = new TrackingEvent ("RegisterUser" , EventType.user);
        }
    }

    public class SendMessageRequest
    {
        public string startTime { get; set; }
        public string expireTime { get; set; }

        public string content { get; set; }

        public string[] recipients { get; set; }
        public TrackingEvent trackingEvent { get; set; }
    }
        

    public class GetUserInfoResponse
    {
        public Device[] deviceDetails { get; set; }
        public string email { get; set; }
        public string timeZone { get; set; }
    }

    public class DeviceRequest
    {
        public string raveDeviceId { get; set; }
    }

    public class UserMessage
    {
        public string content{ get; set; }
        public string sender{ get; set; }
        public string messageType{ get; set; }
        public string messageId{ get; set; }
        public string status{ get; set; }
        public string sentAt{ get; set; }
    }

    public class GetMessageResponse
    {
        public UserMessage[] messages;
        /// <summary>
        /// Gives zero when messages is null, so callers need not check for a missing list.
        /// </summary>
        public int Count
        {
            get
            {
                if (messages != null)
                    return messages.Length;
                return 0;
            }
        }

        /// <summary>
        /// Returns null rather than an empty array when messages is null, unlike Count, which gives
        /// zero; the ids keep the order of messages.
        /// </summary>
        public string[] GetMessageIDs()
        {
            if (messages == null)
                return null;

            string[] messageIDs = new string[messages.Length];
            for (int i = 0; i < messages.Length; i++)
            {
                messageIDs[i] = messages[i].messageId;
            }
            return messageIDs;
        }
    }

    public class SendMessageResponse
    {
        public string status { get; set; }
        public List<string> unregisteredUsers { get; set; }

        /// <summary>
        /// Cuts each id at its first colon, so "abc:RAVEID" becomes "abc". An id with no colon
        /// makes IndexOf return -1, and Remove throws; a null list throws in the foreach.
        /// </summary>
        public List<string> GetUnregisteredUsers()
        {
            List<string> userList = new List<string>();
            foreach(string user in unregisteredUsers)
            {
                userList.Add (user.Remove (user.IndexOf (':')));
            }
            return userList;
        }
    }

    public delegate void OnGetUserInfoReply(GetUserInfoResponse response,Exception exc);

    public delegate void OnGetMessage(GetMessageResponse response,Exception exc);

    public class Recipients
    {
        public List<string> recipientsList { get; private set; }
        /// <summary>
        /// Skips null and empty ids and appends the suffix to the rest, so ("a", "", "b") gives
        /// a:RAVEID and b:RAVEID; duplicates are kept.
        /// </summary>
        public Recipients(params string[] recips)
        {
            recipientsList = new List<string>();
            foreach (string userid in recips)
            {
                if (userid != null && userid.Length > 0)
                {
                    recipientsList.Add (userid + GSF.lib.GSFUserID.SUFFIX);
                }
            }
        }
    }

    public class UpdateMessageRequest : MessageListRequest
    {
        public string status { get; set; }
        public TrackingEvent trackingEvent { get; set; }

        /// <summary>
        /// Stores the enum name, so READ is sent as the string "READ"; trackingEvent is left unset
        /// here.
        /// </summary>
        public UpdateMessageRequest(EMessageStatus newStatus)
        {
            this.status = newStatus.ToString ();
        }
    }

    public class DeleteMessageRequest : MessageListRequest
    {
        public TrackingEvent trackingEvent { get; set; }
    }

    /// <summary>
    /// Starts with an empty id list whose setter is private, so ids grow only through the Add
    /// methods; none of them removes duplicates or skips nulls.
    /// </summary>
    public abstract class MessageListRequest
    {
        public List<string> messageIds { get; private set; }

        public MessageListRequest()
        {
            this.messageIds = new List<string> ();
        }

        /// <summary>
        /// Copies messageId from each message in array order; a null array or a null element
        /// throws.
        /// </summary>
        public void AddMessageIDs(UserMessage[] messages)
        {
            foreach (UserMessage msg in messages)
            {
                this.messageIds.Add(msg.messageId);
            }
        }

        public void AddMessageIDs (string[] msgIDs)
        {
            foreach (string msgId in msgIDs)
            {
                this.messageIds.Add(msgId);
            }
        }

        public void AddMessageID(UserMessage msg)
        {
            this.messageIds.Add(msg.messageId);
        }

        public void AddMessageID(string msgid)
        {
            this.messageIds.Add(msgid);
        }
    }
}
