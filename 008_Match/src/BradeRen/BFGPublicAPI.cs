/*
 * Declares callbacks for a completed login and for an unregistered user's id, plus string keys
 * naming operations: login, segment status, reward redemption, local notes, marking read and
 * registered friends.
 */
using System.Linq;
using Lime;

namespace Match.BradeRen
{
    public delegate void OnLoginComplete();
    public delegate void OnUnregisteredUser(string userId);

    public static class BradeRenConstants
    {
        public const string LOGIN = "login";
        /// <summary>
        /// Check out segments status from server.
        /// </summary>
        public const string GET_USER_SEGMENT_STATUS = "get_user_segment_status";
        public const string REDEEM_USER_REWARD = "redeem_user_reward";
        public const string GET_LOCAL_NOTE = "get_local_note";
        public const string GET_LOCAL_NOTE_BG = "get_local_note_bg";
        public const string MARK_AS_READ = "mark_as_read";
        public const string REGISTERED_FRIENDS = "registered_friends";
    }
}
